/*
 * Sets up Windows Forms and runs the message loop on the disclaimer window until it closes.
 */
using System;
using System.Windows.Forms;

namespace 志愿参谋
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：从免责说明开始。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must come before any window is created, so it stays ahead of Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new 免责说明());
        }
    }
}
