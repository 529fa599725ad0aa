using System;
using System.Windows.Forms;

namespace taltaFen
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

            // Set before Application.Run, so the flag is already true while the main form loads.
            global.gApplicationRunning = true;
            Application.Run(new acme());
        }
    }
}
