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
            // Must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the Test_Arm form closes.
            Application.Run(new Test_Arm());
        }
    }
}
