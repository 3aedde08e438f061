using System.Data.Common;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 数据访问层写操作（增加、修改、删除）完成后的日志事件
    /// </summary>
    /// <param name="userId">操作用户（实体的 CurrentLoginUserId）</param>
    /// <param name="tableName">表名</param>
    /// <param name="operationType">操作类型：增加 / 修改 / 删除</param>
    /// <param name="note">操作内容</param>
    /// <param name="trans">执行写操作所在的事务（可为 null）</param>
    public delegate void OperationLogEventHandler(string userId, string tableName, string operationType, string note, DbTransaction trans);
}
