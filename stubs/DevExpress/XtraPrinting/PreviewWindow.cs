// Stands in for DevExpress: the print preview, a modal window listing a document's text.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Internal
{
    /// <summary>
    /// Shows the document as plain monospaced text with a Close button; DevExpress's preview
    /// renders the laid-out pages with print and export tools.
    /// </summary>
    internal sealed class PreviewWindow : Form
    {
        private PreviewWindow(string title, string text)
        {
            Name = "PrintPreview";
            Text = string.IsNullOrEmpty(title) ? "Print Preview" : "Print Preview - " + title;
            Size = new Size(1000, 750);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            MinimizeBox = false;
            var listing = new TextBox
            {
                Name = "txtDocument",
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                BackColor = SystemColors.Window,
                Font = new Font(FontFamily.GenericMonospace, 9f),
                Lines = (text ?? "").Replace("\r", "").Split('\n')
            };
            var close = new Button { Name = "btnClose", Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(listing);
            Controls.Add(close);
            CancelButton = close;
            Shown += (s, e) =>
            {
                listing.Select(0, 0);
                listing.ScrollToCaret();
            };
        }

        // Modal; with no owner WinForms uses the active window.
        internal static void ShowText(IWin32Window owner, string title, string text)
        {
            using (var window = new PreviewWindow(title, text))
            {
                window.ShowDialog(owner);
            }
        }
    }
}
