using System;
using System.Windows.Forms;

namespace NortaBex
{
    internal static class Program
    {
        // The start the module lacked: runs the main window, which signs the user in as it loads.
        [STAThread]
        private static void Main()
        {
            Application.Run(new frmMainAccountingN());
        }
    }
}
