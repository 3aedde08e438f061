/*
 * Writes audit rows for insert, update and delete operations when the per-table setting asks for
 * them. The setting is looked up by table name on every call, and the row is written through the
 * data layer with the caller's transaction.
 */
using System;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 操作日志业务类（T_ACL_OperationLog）
    /// </summary>
    public class OperationLog : SecurityBLL<OperationLogInfo>
    {
        /// <summary>
        /// 数据访问层 OnOperationLog 事件的处理方法：按 T_ACL_OperationLogSetting 的设置写操作日志
        /// （在写操作所在的事务中写入）
        /// </summary>
        public static void OnOperationLog(string userId, string tableName, string operationType, string note, DbTransaction trans)
        {
            OperationLogSettingInfo setting = BLLFactory<OperationLogSetting>.Instance.FindByTableName(tableName);
            // No setting row, or a setting with Forbid 1, means nothing is logged.
            if (setting == null || setting.Forbid == 1) return;
            // operationType must equal one of the three literal strings exactly; any other value
            // logs nothing.
            bool need = (operationType == "增加" && setting.InsertLog == 1)
                || (operationType == "修改" && setting.UpdateLog == 1)
                || (operationType == "删除" && setting.DeleteLog == 1);
            if (!need) return;
            OperationLogInfo info = new OperationLogInfo
            {
                User_ID = userId,
                TableName = tableName,
                OperationType = operationType,
                Note = note,
                CreateTime = DateTime.Now
            };
            BLLFactory<OperationLog>.Instance.baseDal.Insert(info, trans);
        }
    }
}
