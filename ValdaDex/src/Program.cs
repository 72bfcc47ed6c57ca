/*
 * Starts the app by running the login form as the main form; closing that form ends the
 * application.
 */
using System;
using System.Windows.Forms;

namespace ValdaDex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先登录
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmLogin());
        }
    }
}
