/*
 * Sets the WinForms rendering defaults and runs the message loop until frmMapviewer closes.
 */
using System;
using System.Windows.Forms;

namespace MapViewerV2
{
    static class Program
    {
        // the start: runs the main window
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This call has to come before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Forms.frmMapviewer());
        }
    }
}
