/*
 * Wraps XtraMessageBox and XtraInputBox so screens can show an information, error, yes/no or
 * text-input dialog with one call, each owned by the given window. Error sorts exceptions by type
 * to pick the wording and icon, and Ask returns the entered text or null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MelvinixDataLib.Accounting;

namespace NortaBex.Classes
{
    /// <summary>
    /// Common DevExpress dialogs for the desktop module.
    /// Validation and errors (AccSetupException / AccPostingException)
    /// are shown as readable messages; anything else as "something went wrong".
    /// </summary>
    internal static class AccUi
    {
        public static void Info(IWin32Window owner, string title, string message)
        {
            XtraMessageBox.Show(owner, message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Error(IWin32Window owner, string title, Exception ex)
        {
            // Only AccSetupException and AccPostingException count as expected rule failures.
            // Their message is shown unchanged with a warning icon, while any other exception gets
            // the prefix and an error icon.
            bool domain = ex is AccSetupException || ex is AccPostingException;
            string msg = domain ? ex.Message : "Something went wrong: " + ex.Message;
            XtraMessageBox.Show(owner, msg, title, MessageBoxButtons.OK,
                domain ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
        }

        public static bool Confirm(IWin32Window owner, string title, string message)
        {
            return XtraMessageBox.Show(owner, message, title, MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>Text input box; returns null when cancelled.</summary>
        public static string Ask(IWin32Window owner, string title, string prompt,
                                 string initial = "", bool password = false)
        {
            var args = new XtraInputBoxArgs
            {
                Caption = title,
                Prompt = prompt,
                DefaultResponse = initial,
                Owner = owner
            };
            // With password set, a TextEdit that masks input with the system password character
            // replaces the input box's default editor.
            if (password)
            {
                var editor = new TextEdit();
                editor.Properties.UseSystemPasswordChar = true;
                args.Editor = editor;
            }
            object result = XtraInputBox.Show(args);
            // A null result from the box is passed through as the cancel signal, and any other
            // result is converted with Convert.ToString.
            return result == null ? null : Convert.ToString(result);
        }
    }
}
