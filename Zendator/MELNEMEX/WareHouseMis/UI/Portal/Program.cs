/*
 * Starts the desktop client: an exception on the UI thread only shows an error box, settings and
 * the thread culture are set before any form opens, and FrmMain runs only after the login dialog
 * closes with OK.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.WareHouseMis.UI.Portal
{
    /// <summary>
    /// 程序入口：读取 App.config，登录，打开主窗体
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // This call must come before any window is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += Application_ThreadException;

            gc.ReadConfig();

            using (FrmLogin login = new FrmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new FrmMain());
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageDxUtil.ShowError(e.Exception.Message);
        }
    }
}
