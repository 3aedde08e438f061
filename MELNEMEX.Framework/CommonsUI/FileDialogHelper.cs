/*
 * Wraps the WinForms save and open dialogs for Excel files. Each call returns the chosen path, or
 * an empty string on cancel. Dialogs are disposed after each call and must be shown from an STA UI
 * thread.
 */
using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 文件对话框辅助类：选择Excel文件的保存或打开路径，取消时返回空字符串
    /// </summary>
    public static class FileDialogHelper
    {
        /// <summary>
        /// Filter indices are 1-based: 1 is .xls, 2 is .xlsx and 3 is all files.
        /// </summary>
        private const string ExcelFilter = "Excel(*.xls)|*.xls|Excel(*.xlsx)|*.xlsx|All File(*.*)|*.*";

        /// <summary>
        /// 选择Excel的保存路径
        /// </summary>
        /// <param name="defaultFileName">默认文件名</param>
        public static string SaveExcel(string defaultFileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = ExcelFilter;
                dialog.Title = "保存Excel文件";
                dialog.FileName = defaultFileName;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so relative paths elsewhere are unaffected.
                dialog.RestoreDirectory = true;
                // The .xls filter is the default; a default name ending in ".xlsx", in any letter
                // case, preselects the second filter instead.
                if (!string.IsNullOrEmpty(defaultFileName) && defaultFileName.ToLower().EndsWith(".xlsx"))
                {
                    dialog.FilterIndex = 2;
                }
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }

        /// <summary>
        /// 选择要打开的Excel文件
        /// </summary>
        public static string OpenExcel()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = ExcelFilter;
                dialog.Title = "打开Excel文件";
                dialog.RestoreDirectory = true;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }
    }
}
