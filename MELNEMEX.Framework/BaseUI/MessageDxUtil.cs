using System.Linq;
using System.Windows.Forms;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 统一的消息提示框
    /// </summary>
    public static class MessageDxUtil
    {
        /// <summary>
        /// MessageBox.Show; the box is disposed when answered. Mono's box keeps the active form as its owner and is never
        /// disposed: the garbage collector's thread would then lay out that owner and GDI+ fails there, ending the program.
        /// </summary>
        private static DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            try
            {
                return MessageBox.Show(message, caption, buttons, icon);
            }
            finally
            {
                // the box answered is closed but still among its owner's owned forms
                foreach (Form owner in Application.OpenForms.Cast<Form>().ToList())
                {
                    foreach (Form box in owner.OwnedForms.Where(f => f.GetType().Name == "MessageBoxForm" && !f.Visible && !f.IsDisposed).ToList())
                    {
                        box.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        public static DialogResult ShowTips(string message)
        {
            return Show(message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示警告信息
        /// </summary>
        public static DialogResult ShowWarning(string message)
        {
            return Show(message, "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 显示错误信息
        /// </summary>
        public static DialogResult ShowError(string message)
        {
            return Show(message, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 显示询问用户信息（是/否），并显示提示标志
        /// </summary>
        public static DialogResult ShowYesNoAndTips(string message)
        {
            return Show(message, "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示询问用户信息（是/否），并显示警告标志
        /// </summary>
        public static DialogResult ShowYesNoAndWarning(string message)
        {
            return Show(message, "警告信息", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }
    }
}
