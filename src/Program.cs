/*
 * Starts the Windows Forms application on an STA thread with visual styles and runs MainForm until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace StructureLab
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
