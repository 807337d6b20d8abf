using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The screens share one database and one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NortaBex.Tests
{
    /// <summary>Drives a screen as a user would: reads its designer fields, clicks, answers its dialogs.</summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, Any).GetValue(form);

        /// <summary>Raises the control's Click through the handlers its form wired up.</summary>
        public static void Click(object form, string field) => Click(Get<Control>(form, field));

        public static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// Runs act; each window that opens meanwhile (a modal dialog or message box) is passed to
        /// answer, which must close it. Message boxes are answered with their first button unless
        /// answer closes them. Returns the texts of the message boxes shown.
        /// </summary>
        public static List<string> Dialogs(Action act, Action<Form> answer = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    if (!seen.Add(form)) continue;
                    if (form.Name == "XtraMessageBox")
                    {
                        messages.Add(form.Controls["lblMessage"].Text);
                        answer?.Invoke(form);
                        if (form.DialogResult == DialogResult.None) Click(form.AcceptButton as Control ?? form.Controls.OfType<FlowLayoutPanel>().First().Controls[0]);
                    }
                    else answer?.Invoke(form);
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return messages;
        }

        /// <summary>The first control of this type and text inside the control, e.g. a ribbon button.</summary>
        public static T Find<T>(Control parent, string text) where T : Control =>
            parent.Controls.OfType<T>().FirstOrDefault(c => c.Text == text)
            ?? parent.Controls.Cast<Control>().Select(c => Find<T>(c, text)).FirstOrDefault(c => c != null);

        /// <summary>Lets the screen's message loop run until done holds (about half a minute at most).</summary>
        public static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 3000 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>Clicks the message box button with this text (e.g. "Yes", "No", "OK", "Cancel").</summary>
        public static void Press(Form messageBox, string button) =>
            Click(messageBox.Controls.OfType<FlowLayoutPanel>().First().Controls.Cast<Control>().First(b => b.Text == button));
    }
}
