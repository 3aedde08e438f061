/*
 * Declares the data-access contract for ReceiverInfo records, adding a delete taking an Id, an
 * EndStation and a Tel as strings.
 */
using Zendator.LMS.Entity;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IReceiver 的摘要说明
    /// </summary>
    public interface IReceiver : IBaseDAL<ReceiverInfo>
    {

        #region 业务方法

        bool DeleteTel(string Id,string EndStation,string Tel);

        #endregion
    }
}
