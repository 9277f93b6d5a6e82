/*
 * Exercises the calculator window end to end by invoking its private event handlers through Driver
 * with reflection and then reading its private fields back to see what it shows. A test usually
 * picks a product picture, fills the spectacle prescriptions with Fill and runs Calculate, whose
 * message boxes Driver answers and records. Shown and Rows flatten a contact lens control and a
 * result list into single strings, so expected values can be written inline. The print and
 * brochure tests reach out to the operating system and poll for the files it produces.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using JalteLio.AstigmatismCalc.Controls;
using JalteLio.AstigmatismCalc.Forms;
using JalteLio.Common.Classes;
using JalteLio.Common.Forms;
using Microsoft.Win32;
using Xunit;

namespace JalteLio.AstigmatismCalc.Tests
{
    /// <summary>
    /// The calculator's jobs, each through the window's own handlers.
    /// </summary>
    public class CalculatorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own window.
        /// Driver.Open shows it and pumps pending events so its Shown setup has already run.
        /// </summary>
        private readonly Calculator mForm = Driver.Open();

        public void Dispose()
        {
            // The brochure test closes the window itself to trigger its temp-file cleanup, so a
            // window that is already disposed is not closed again.
            if (!mForm.IsDisposed)
                mForm.Close();
        }

        private T Get<T>(string field)
        {
            return Driver.Get<T>(mForm, field);
        }

        /// <summary>
        /// Sets the four inputs a prescription needs. RulesTests shows that an axis of 0 or 181
        /// still leaves the prescription incomplete.
        /// </summary>
        private static void Fill(SpectacleRxControl rx, double sphere, double cylinder, int axis, int bvd)
        {
            rx.SpectacleSphere = sphere;
            rx.SpectacleCylinder = cylinder;
            rx.SpectacleAxis = axis;
            rx.BVD = bvd;
        }

        /// <summary>
        /// The values a contact lens control shows, blank ones included.
        /// </summary>
        private static string Shown(ContactRxControl rx)
        {
            // Only the bordered labels are value boxes. Blank ones are still joined, so a lens
            // with only BOZR and TD set reads "8.50 14.50" followed by three spaces, one for each
            // blank sphere, cylinder and axis.
            return string.Join(" ", rx.Controls.OfType<Label>().Where(l => l.BorderStyle == BorderStyle.FixedSingle).Select(l => l.Text));
        }

        private static string[] Rows(ListView list)
        {
            // Each row becomes its subitem texts joined by spaces: product, sphere, cylinder and
            // axis, or a lone message row reduced to just its text.
            return list.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        private void Pick(string picture)
        {
            // The picture goes in as the sender, as a real double-click on it would pass it.
            Driver.Raise(mForm, "ProductImage_DoubleClick", Get<PictureBox>(picture));
        }

        private string[] Calculate(DialogResult answer = DialogResult.OK)
        {
            // Calculating can open modal message boxes that would block the test. Driver.Answer
            // closes each one with the given result and returns its caption and text, so an empty
            // array means no box appeared.
            return Driver.Answer(answer, () => Driver.Raise(mForm, "btnCalculateInitial_Click")).ToArray();
        }

        [Fact]
        public void SearchListsStockingLensesForEachEyeAndClearEmptiesIt()
        {
            // With nothing typed, the default prescription of sphere 0.00, cylinder -0.75 and axis
            // 180 lists three stocking products for each eye.
            SpectacleRxControl right = Get<SpectacleRxControl>("SearchRightSpectacleRx");
            ListView list = Get<ListView>("RightLenses");
            Driver.Raise(mForm, "btnSearchRight_Click");
            Assert.Equal(new[] { "Moist +0.00 -0.75 180", "Oasys +0.00 -0.75 180", "Advance +0.00 -0.75 180" }, Rows(list));
            Assert.Equal(3, Get<ListView>("LeftLenses").Items.Count);

            // Sphere -1.00 with cylinder -1.75 is stocked by one product only, so the list stays
            // enabled and the selection prompt shows.
            Fill(right, -1.00, -1.75, 180, 12);
            Driver.Raise(mForm, "btnSearchRight_Click");
            Assert.Equal(new[] { "Oasys -1.00 -1.75 180" }, Rows(list));
            Assert.True(list.Enabled && Get<Label>("lblSelectRightProduct").Visible);

            // At -2.25 nothing is stocked. The list holds only the no-lens message and is
            // disabled, and the prompt is hidden.
            Fill(right, -1.00, -2.25, 180, 12);
            Driver.Raise(mForm, "btnSearchRight_Click");
            Assert.Equal(new[] { CalculatorResource.msgNoLensAvailable }, Rows(list));
            Assert.False(list.Enabled || Get<Label>("lblSelectRightProduct").Visible);

            // A -0.50 cylinder is too low for these lenses, so the spherical-lens hint replaces
            // the results.
            Fill(right, 0, -0.50, 180, 12);
            Driver.Raise(mForm, "btnSearchRight_Click");
            Assert.Equal(new[] { CalculatorResource.msgTrySphericalLens }, Rows(list));

            // Clear empties both the result list and the right prescription.
            Driver.Raise(mForm, "btnClearRight_Click");
            Assert.Empty(list.Items);
            Assert.False(right.IsComplete);
        }

        [Fact]
        public void PickingAResultOrAPictureOpensTheInitialTabWithThatLens()
        {
            Driver.Raise(mForm, "btnSearchLeft_Click");
            Get<ListView>("LeftLenses").Items[1].Selected = true;
            // Double-clicking the selected second row takes that result's product and powers to
            // the initial tab.
            Driver.Raise(mForm, "LeftLenses_DoubleClick");
            Assert.Same(Get<TabPage>("tabInitial"), Get<TabControl>("tabControl1").SelectedTab);
            // 8.60 and 14.50 are the product's BOZR and TD, followed by sphere, cylinder and axis.
            // The BVD of 12 typed for the search is carried over.
            Assert.Equal("8.60 14.50 +0.00 -0.75 180", Shown(Get<ContactRxControl>("LeftInitialContactRx")));
            Assert.Equal(12, Get<SpectacleRxControl>("LeftSpectacleRx").BVD);

            // Picking a picture instead adds the calculation tabs, four in all, and shows that
            // product's image. It fills only BOZR and TD and clears the prescription so it must be
            // typed in.
            Pick("picMoist");
            Assert.Equal(4, Get<TabControl>("tabControl1").TabCount);
            Assert.Same(Get<PictureBox>("picMoist").Image, Get<PictureBox>("picProductImage").Image);
            Assert.Equal("8.50 14.50   ", Shown(Get<ContactRxControl>("LeftInitialContactRx")));
            Assert.False(Get<SpectacleRxControl>("LeftSpectacleRx").IsComplete);
        }

        [Fact]
        public void CalculateShowsBothEyesInitialLensesAndEnablesPrint()
        {
            Pick("picMoist");
            Fill(Get<SpectacleRxControl>("RightSpectacleRx"), -1.00, -0.75, 180, 11);
            Fill(Get<SpectacleRxControl>("LeftSpectacleRx"), -2.00, -1.25, 90, 11);
            // No message box is expected, and each initial lens keeps the sphere, cylinder and
            // axis that were typed.
            Assert.Empty(Calculate());
            Assert.Equal("8.50 14.50 -1.00 -0.75 180", Shown(Get<ContactRxControl>("RightInitialContactRx")));
            Assert.Equal("8.50 14.50 -2.00 -1.25 90", Shown(Get<ContactRxControl>("LeftInitialContactRx")));
            Assert.True(Get<Button>("btnPrint").Enabled);
        }

        [Theory]
        [InlineData(null, "Calculate: Enter the sphere, cylinder, axis and BVD of the right or left eye.")]
        [InlineData(-0.50, "Warning: The cylinder of the RIGHT eye is too low: try the spherical lens Moist (spherical).")]
        [InlineData(-3.00, "Warning: No lens is available for the RIGHT eye.")]
        public void CalculateWarnsOfMissingValuesLowCylinderAndNoLens(double? cylinder, string warning)
        {
            Pick("picMoist");
            // A null cylinder leaves the right eye blank, which gives the missing-values warning.
            // -0.50 and -3.00 are the cylinders RulesTests marks as spherical and as not
            // available.
            if (cylinder.HasValue)
                Fill(Get<SpectacleRxControl>("RightSpectacleRx"), 0, cylinder.Value, 180, 11);
            Assert.Equal(new[] { warning }, Calculate());
        }

        [Theory]
        [InlineData(DialogResult.Yes, "8.50 14.50 +0.00 -0.75 180")]
        [InlineData(DialogResult.No, "8.50 14.50   ")]
        public void NearestStockLensIsOfferedYesShowsItNoClears(DialogResult answer, string shown)
        {
            Pick("picMoist");
            // Axis 170 has no stock match, so a confirm box offers the nearest lens at axis 180.
            // Yes fills that lens in; No leaves only BOZR and TD.
            Fill(Get<SpectacleRxControl>("RightSpectacleRx"), 0, -0.75, 170, 11);
            Assert.Equal(new[] { "Confirm: No lens is available for the RIGHT eye.\n\nThe nearest stock lens +0.00 / -.75 X 180 is.\n\nDo you want to select this lens?" }, Calculate(answer));
            Assert.Equal(shown, Shown(Get<ContactRxControl>("RightInitialContactRx")));
        }

        [Fact]
        public void EditingAFieldClearsTheResultsAndClearEmptiesTheInputs()
        {
            Pick("picMoist");
            SpectacleRxControl right = Get<SpectacleRxControl>("RightSpectacleRx");
            Fill(right, -1.00, -0.75, 180, 11);
            Calculate();
            // Typing into the Axis box raises its change event. This is expected to wipe the
            // results and disable Print even though nothing was recalculated.
            right.Controls.OfType<TextBox>().Single(t => t.Name == "Axis").Text = "90";
            Assert.Equal("8.50 14.50   ", Shown(Get<ContactRxControl>("RightInitialContactRx")));
            Assert.False(Get<Button>("btnPrint").Enabled);

            Calculate();
            // Clear empties the prescription but keeps the picked product's BOZR and TD.
            Driver.Raise(mForm, "btnClear_Click");
            Assert.False(right.IsComplete);
            Assert.Equal("8.50 14.50   ", Shown(Get<ContactRxControl>("RightInitialContactRx")));
        }

        /// <summary>
        /// Sets the rotation in degrees and the radio button whose text starts with the direction,
        /// then runs the compensated calculation.
        /// </summary>
        private void Orientate(string eye, int degrees, string direction)
        {
            Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>("tabOrientationAdjustment");
            OrientationAdjustmentControl adjustment = Get<OrientationAdjustmentControl>(eye + "OrientationAdjustment");
            adjustment.Controls.OfType<NumericUpDown>().Single().Value = degrees;
            adjustment.Controls.OfType<RadioButton>().Single(r => r.Text.StartsWith(direction)).Checked = true;
            Driver.Raise(mForm, "btnCalculateCompensated_Click");
        }

        [Theory]
        [InlineData("Left", 10)]
        [InlineData("Right", 170)]
        public void OrientationGivesTheCompensatedAxis(string direction, int axis)
        {
            Pick("picMoist");
            Fill(Get<SpectacleRxControl>("RightSpectacleRx"), -1.00, -0.75, 180, 11);
            Calculate();
            // With axis 180 and 10 degrees, Left gives 180 + 10 = 190, which wraps to 10, and
            // Right gives 180 - 10 = 170.
            Orientate("Right", 10, direction);
            Assert.Equal("8.50 14.50 -1.00 -0.75 " + axis, Shown(Get<ContactRxControl>("RightCompensatedContactRx")));
            // The left eye had no prescription, so its compensated lens stays blank.
            Assert.Equal("8.50 14.50   ", Shown(Get<ContactRxControl>("LeftCompensatedContactRx")));
            Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>("tabInitial");
            // Back on the initial tab, the form is expected to have no accept button.
            Assert.Null(mForm.AcceptButton);
        }

        [Fact]
        public void PrintPutsBothEyesOnOnePageOfTheDefaultPrinter()
        {
            Pick("picOasys");
            Fill(Get<SpectacleRxControl>("RightSpectacleRx"), -1.00, -0.75, 180, 11);
            Fill(Get<SpectacleRxControl>("LeftSpectacleRx"), -2.00, -1.25, 90, 11);
            Calculate();
            Orientate("Left", 20, "Right");
            // The default printer is expected to write the printout as a PDF into HOME/PDF. The
            // files already there are recorded so the new one can be told apart.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder);
            Driver.Raise(mForm, "btnPrint_Click");

            string page = null;
            // Polls every half second, for up to a minute, for a new non-empty PDF. It then waits
            // one second more so the file can be finished.
            for (int i = 0; i < 120 && page == null; i++)
            {
                Thread.Sleep(500);
                page = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault(f => new FileInfo(f).Length > 0);
            }
            Assert.NotNull(page);
            Thread.Sleep(1000);
            // With "-" as its output, pdftotext writes the page text to standard output.
            // Collapsing whitespace lets the assertions ignore the page layout.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + page + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = Regex.Replace(pdftotext.StandardOutput.ReadToEnd(), @"\s+", " ");
            Assert.Contains("Oasys Right Spectacles: -1.00 / -0.75 x 180 BVD 11 Initial lens: BOZR 8.60 TD 14.50 -1.00 / -0.75 x 180 Rotation: 0 Compensated lens: BOZR 8.60 TD 14.50 -1.00 / -0.75 x 180", text);
            // The left lens turned 20 degrees to the right prints as rotation -20 and moves the
            // axis from 90 to 70.
            Assert.Contains("Left Spectacles: -2.00 / -1.25 x 90 BVD 11 Initial lens: BOZR 8.60 TD 14.50 -2.00 / -1.25 x 90 Rotation: -20 Compensated lens: BOZR 8.60 TD 14.50 -2.00 / -1.25 x 70", text);
        }

        [Fact]
        public void BrochuresOpenInTheViewerAndTheirTempFilesGoOnExit()
        {
            // A fake xdg-open, put first on PATH, appends the path of each file it is asked to
            // open to the opened list instead of starting a viewer.
            string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string opened = Path.Combine(bin, "opened");
            string path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            // chmod makes the script runnable, and waiting for it ensures this is done before the
            // brochure button is used.
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            try
            {
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                // No product is picked yet, so there is no brochure to open.
                Assert.False(Get<Button>("btnBrochure").Enabled);
                Pick("picOasys");
                Driver.Raise(mForm, "btnBrochure_Click");
                // Waits up to ten seconds for two opened files. Each must be a real PDF, beginning
                // with %PDF.
                for (int i = 0; i < 100 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); i++)
                    Thread.Sleep(100);
                string[] files = File.ReadAllLines(opened);
                Assert.Equal(2, files.Length);
                Assert.All(files, file => Assert.StartsWith("%PDF", File.ReadAllText(file)));

                Driver.Raise(mForm, "btnSearchRight_Click");
                // The third result's product is expected to have no brochure, so picking it turns
                // the button off.
                Get<ListView>("RightLenses").Items[2].Selected = true;
                Driver.Raise(mForm, "RightLenses_DoubleClick");
                Assert.False(Get<Button>("btnBrochure").Enabled);

                // Closing the window must delete the temporary brochure files.
                mForm.Close();
                Assert.All(files, file => Assert.False(File.Exists(file)));
            }
            finally
            {
                // PATH is restored and the fake script removed even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }

            PDFHelper pdf = new PDFHelper();
            // ShowPDF reports a failure by returning an empty string and keeping the exception in
            // LastException, rather than throwing.
            Assert.Equal("", pdf.ShowPDF(null));
            Assert.IsType<ArgumentNullException>(pdf.LastException);
        }

        [Fact]
        public void AboutKeepsItsOwnTextsWithoutALanguageAndShowsTheLocalEntityWithOne()
        {
            try
            {
                // Removing the stored settings means no language has been chosen. The false
                // argument keeps the call from throwing when the key is absent.
                Registry.CurrentUser.DeleteSubKeyTree(Statics.RegistryKey, false);
                // ShowAbout, invoked with false, returns the About form so its texts can be read,
                // and using disposes it.
                using (About about = (About)Driver.Call(mForm, "ShowAbout", false))
                {
                    Assert.Equal(mForm.Text, about.Text);
                    Assert.Equal("Copyright © JalteLio. All rights reserved.", about.CopyrightText);
                }
                Statics.Language = "nl-NL";
                using (About about = (About)Driver.Call(mForm, "ShowAbout", false))
                    Assert.Equal(new[] { "Copyright © JalteLio Nederland B.V.", "Moist, Oasys en Advance zijn handelsmerken van hun eigenaars.", "https://www.example.com/nl-nl" },
                        new[] { about.CopyrightText, about.TradeMarkText, about.HyperlinkText });
            }
            finally
            {
                // The key is removed again so later tests start with no language stored.
                Registry.CurrentUser.DeleteSubKeyTree(Statics.RegistryKey, false);
            }
        }
    }
}
