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
            Application.Run(new frmMain());
            if (RunMeAgain)
                Process.Start(Application.ExecutablePath);
        }
    }
}
