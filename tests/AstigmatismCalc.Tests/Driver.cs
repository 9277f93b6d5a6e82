using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using JalteLio.AstigmatismCalc.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalteLio.AstigmatismCalc.Tests
{
    /// <summary>
    /// Drives the calculator window the way its own events do, and answers its message boxes.
    /// </summary>
    public static class Driver
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The window shown as Program shows it: Shown runs Setup.
        /// </summary>
        public static Calculator Open()
        {
            Calculator form = new Calculator();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Members).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] arguments)
        {
            return owner.GetType().GetMethod(method, Members).Invoke(owner, arguments);
        }

        /// <summary>
        /// Raises a handler of the window as its control would, e.g. Raise(form, "btnPrint_Click").
        /// </summary>
        public static void Raise(Form form, string handler, object sender = null)
        {
            Call(form, handler, sender, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action and answers each message box it shows.
        /// </summary>
        /// <returns>The caption and text of each message box</returns>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                    {
                        shown.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", Members).GetValue(box));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>
        /// Starts the program as its entry point does, checks its window and closes it.
        /// </summary>
        public static void RunProgram(Action<Calculator> check)
        {
            Thread program = new Thread(() => typeof(Calculator).Assembly.EntryPoint.Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Calculator form = null;
            for (int i = 0; i < 200 && (form == null || !form.Text.Contains("1.0")); i++)
            {
                Thread.Sleep(50);
                form = Application.OpenForms.OfType<Calculator>().FirstOrDefault();
            }
            Assert.NotNull(form);
            try
            {
                form.Invoke(check, form);
            }
            finally
            {
                form.Invoke(new Action(form.Close));
                Assert.True(program.Join(10000));
            }
        }
    }
}
