/*
 * Resolves the first sheet name of the workbook named by an OLE DB style connection string. It
 * reads the file through AsposeExcelTools, not through a database connection.
 */
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// Excel辅助类
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// 取Excel文件第一个工作表的表名（形如 "Sheet1$"），文件由连接串的 Data Source 指定
        /// </summary>
        public static string GetExcelFirstTableName(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object file;
            // The builder matches keys without regard to case. A string without a Data Source key
            // returns an empty string.
            if (!builder.TryGetValue("Data Source", out file))
            {
                return string.Empty;
            }
            // The "$" suffix gives the sheet's table name in the form that Excel connection
            // strings use.
            return AsposeExcelTools.GetFirstSheetName(file.ToString()) + "$";
        }
    }
}
