/*
 * Starts the real program through its entry point and checks the window it opens. It also checks
 * that a language chosen in the SetLanguage dialog is stored, switches the resources at once and
 * is used again at the next start.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using JalteLio.AstigmatismCalc.Forms;
using JalteLio.Common.Classes;
using JalteLio.Common.DataLayer;
using JalteLio.Common.Forms;
using Microsoft.Win32;
using Xunit;

namespace JalteLio.AstigmatismCalc.Tests
{
    /// <summary>
    /// The program's start and the language it starts in.
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void StartShowsTitleWithSearchAndProductTabsOnly()
        {
            // RunProgram runs this check on the window's own thread.
            Driver.RunProgram(form =>
            {
                Assert.Equal("Astigmatism Calculator 1.0.0.0", form.Text);
                Assert.Equal(new[] { "tabSearch", "tabSelectProduct" }, Driver.Get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Name));
                // Each product picture carries its Lens in Tag.
                Assert.Equal(4, ((Lens)Driver.Get<PictureBox>(form, "picMoist").Tag).Id);
                Assert.Equal(5, ((Lens)Driver.Get<PictureBox>(form, "picOasys").Tag).Id);
            });
        }

        [Fact]
        public void ChosenLanguageIsStoredAppliedAndUsedAtNextStart()
        {
            // The UI culture is saved because choosing a language changes it for this thread.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Registry.CurrentUser.DeleteSubKeyTree(Statics.RegistryKey, false);
                using (SetLanguage dialog = new SetLanguage())
                {
                    dialog.Show();
                    Driver.Get<RadioButton>(dialog, "rbDutch").Checked = true;
                    // OK stores the choice and applies it at once, so the resource below already
                    // reads Dutch.
                    Driver.Get<Button>(dialog, "btnOK").PerformClick();
                }
                Assert.Equal("nl-NL", Statics.Language);
                Assert.Equal("Waarschuwing", CalculatorResource.msgWarning);
                Driver.RunProgram(form => Assert.Equal("Afsluiten", Driver.Get<Button>(form, "btnExit").Text));
            }
            finally
            {
                // Restoring the culture and removing the key let other tests run in their default
                // language.
                Thread.CurrentThread.CurrentUICulture = culture;
                Registry.CurrentUser.DeleteSubKeyTree(Statics.RegistryKey, false);
            }
        }
    }
}
