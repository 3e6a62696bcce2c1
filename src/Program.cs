/*
 * Starts the application: enables visual styles and sets the main thread's culture and UI culture
 * to clsUtil.ci before any form exists, then runs FrmMain until it closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace SydeTia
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
            Thread.CurrentThread.CurrentCulture = clsUtil.ci;
            Thread.CurrentThread.CurrentUICulture = clsUtil.ci;

            Application.Run(new FrmMain());
        }
    }
}
