/*
 * Declares the data-access contract for JZTakeRecordInfo records, adding item insertion and an
 * update.
 */
using Zendator.LMS.Entity;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IJZTakeRecord 的摘要说明
    /// </summary>
    public interface IJZTakeRecord : IBaseDAL<JZTakeRecordInfo>
    {
        #region 业务方法

        /// <summary>
        /// Takes an open DbTransaction from the caller, so its work can join a transaction the
        /// caller controls.
        /// </summary>
        bool AddJZRecordItems(string BillPKIDS, JZTakeRecordInfo info, DbTransaction tran);

        bool JZRecordUpdate(string ids, FreightEventInfo eventinfo, string opertype, string fullname);

        #endregion

    }
}
