/*
 * Declares the data-access contract for ConsumeListInfo records, adding one operation to the
 * inherited IBaseDAL members.
 */
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IConsumeList 的摘要说明
    /// </summary>
    public interface IConsumeList : IBaseDAL<ConsumeListInfo>
    {

        #region 业务方法
        bool AddConsume(ConsumeListInfo info);
        #endregion
    }
}
