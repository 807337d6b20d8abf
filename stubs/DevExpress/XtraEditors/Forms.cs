// Stands in for DevExpress: XtraForm, XtraUserControl, XtraMessageBox and XtraInputBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
            MessageBoxIcon icon)
        {
            return Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        // A form of its own rather than MessageBox, so that its text is a label that can be read.
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
            MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // The icon argument goes unused, so no icon is shown, unlike the DevExpress message
            // box, which draws it beside the text.
            DialogResult[] answers =
                buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                : buttons == MessageBoxButtons.RetryCancel ? new[] { DialogResult.Retry, DialogResult.Cancel }
                : buttons == MessageBoxButtons.AbortRetryIgnore ? new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }
                : new[] { DialogResult.OK };
            using (var form = new Form { Name = "XtraMessageBox", Text = caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, Padding = new Padding(12),
                StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent })
            {
                var message = new Label { Name = "lblMessage", Text = text ?? "", AutoSize = true, MaximumSize = new Size(480, 0),
                    Dock = DockStyle.Top, Padding = new Padding(0, 0, 0, 12) };
                var row = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft };
                for (int i = answers.Length - 1; i >= 0; i--)
                {
                    var button = new Button { Text = answers[i].ToString(), DialogResult = answers[i] };
                    row.Controls.Add(button);
                    if (i == (int)defaultButton / 256 % answers.Length) form.AcceptButton = button;
                    if (i == answers.Length - 1) form.CancelButton = button;
                }
                form.Controls.Add(message);
                form.Controls.Add(row);
                // Sized from the text, as Mono's AutoSize does not size a form.
                Size needed = message.GetPreferredSize(new Size(480, 0));
                // Nor does it grow the label for wrapped lines, which then stay hidden.
                message.AutoSize = false;
                message.Height = needed.Height;
                form.ClientSize = new Size(Math.Max(needed.Width, 90 * answers.Length) + 24, needed.Height + 72);
                // Closing the window without a button gives the last answer (Cancel or No), or OK.
                DialogResult result = owner == null ? form.ShowDialog() : form.ShowDialog(owner);
                return Array.IndexOf(answers, result) >= 0 ? result : answers[answers.Length - 1];
            }
        }
    }

    public class XtraInputBoxArgs
    {
        public string Caption { get; set; }

        public string Prompt { get; set; }

        public object DefaultResponse { get; set; }

        public IWin32Window Owner { get; set; }

        public TextEdit Editor { get; set; }
    }

    public static class XtraInputBox
    {
        // The entered text on OK, null on Cancel.
        public static object Show(XtraInputBoxArgs args)
        {
            TextEdit editor = args.Editor ?? new TextEdit();
            editor.Text = Convert.ToString(args.DefaultResponse);
            using (var form = new Form())
            {
                var prompt = new Label { Text = args.Prompt ?? "", AutoSize = false, Dock = DockStyle.Top, Height = 36,
                    TextAlign = ContentAlignment.BottomLeft };
                editor.Dock = DockStyle.Top;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Width = 80 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Width = 80 };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                var body = new Panel { Dock = DockStyle.Fill, Padding = new Padding(12, 0, 12, 0) };
                body.Controls.Add(editor);
                body.Controls.Add(prompt);
                form.Text = args.Caption ?? "";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = args.Owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(360, 110);
                form.Controls.Add(body);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.Shown += (s, e) => editor.Focus();
                DialogResult result = args.Owner == null ? form.ShowDialog() : form.ShowDialog(args.Owner);
                string text = editor.Text;
                body.Controls.Remove(editor);
                if (args.Editor == null)
                {
                    editor.Dispose();
                }
                return result == DialogResult.OK ? text : null;
            }
        }
    }
}
