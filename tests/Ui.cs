using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share the program's static state (licence, selection), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExchangeMailBoxCleaner.Tests
{
    /// <summary>
    /// Runs form code on a thread of its own, as the program's UI thread, and closes each message
    /// box that comes up there, as a user would, keeping "caption: text" in Messages.
    /// </summary>
    class Ui
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>Called while a message box is still open.</summary>
        public Action OnMessage = delegate { };
        /// <summary>A form type that is closed as soon as it is open; its name goes into Messages.</summary>
        public Type CloseOnSight;

        public static Ui Run(Action<Ui> body)
        {
            Ui ui = new Ui();
            ExceptionDispatchInfo error = null;
            Thread thread = new Thread(delegate ()
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += delegate { ui.closeOpenForms(); };
                timer.Start();
                try
                {
                    body(ui);
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
                timer.Dispose();
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    form.Close();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "the UI thread did not finish");
            if (error != null)
            {
                error.Throw();
            }
            return ui;
        }

        private void closeOpenForms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(form.Text + ": " + text.GetValue(form));
                    OnMessage();
                    form.Close();
                }
                else if (form.GetType() == CloseOnSight)
                {
                    Messages.Add(form.GetType().Name);
                    form.Close();
                }
            }
        }

        /// <summary>Raises a control's Click event, as a mouse click does.</summary>
        public static void Click(Form form, string control)
        {
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            onClick.Invoke(form.Controls[control], new object[] { EventArgs.Empty });
        }

        /// <summary>Lets the message loop run until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, "timed out waiting for the forms");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
