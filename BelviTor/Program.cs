using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BelviTor
{
    public static class Program
    {
        /// <summary>
        /// Set by frmMain after new program files are installed: the program starts again once the
        /// main form has closed, so that the new files are loaded.
        /// </summary>
        public static bool RunMeAgain = false;

        [STAThread]
        static void Main()
        {
            // The log folder is relative to the working directory: keep it beside the program.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new frmMain());
            }
            catch (ObjectDisposedException)
            {
                // Under Mono, a start that ends at the registration dialog (Application.Exit in
                // Load) leaves Run showing the disposed form: the program ends there.
            }
            if (RunMeAgain)
                Process.Start(Application.ExecutablePath);
        }
    }
}
