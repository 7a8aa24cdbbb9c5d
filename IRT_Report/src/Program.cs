/*
 * Starts the app with visual styles on and runs the IRT_Reports form until it is closed.
 */
using System;
using System.Windows.Forms;

namespace IRT_Report
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new IRT_Reports());
        }
    }
}
