/*
 * Runs on an STA thread, turns on visual styles and GDI-based text rendering, and keeps frmIRT
 * open as the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace RALMEREL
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
            Application.Run(new frmIRT());
        }
    }
}
