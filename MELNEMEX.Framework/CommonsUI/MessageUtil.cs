using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 标准WinForms消息框
    /// </summary>
    public static class MessageUtil
    {
        /// <summary>
        /// 显示提示信息
        /// </summary>
        public static DialogResult ShowTips(string message)
        {
            return MessageBox.Show(message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
