using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using JalteLio.AstigmatismCalc.Forms;
using JalteLio.Common.Classes;

namespace JalteLio.AstigmatismCalc
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The language chosen in the language dialog applies from the next start.
            if (!string.IsNullOrEmpty(Statics.Language))
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Statics.Language);
            Application.Run(new Calculator());
        }
    }
}
