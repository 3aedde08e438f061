/*
 * Declares the data-access contract for StationSetInfo records, adding two bool operations that
 * each take a whole DataTable.
 */
using Zendator.LMS.Entity;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IStationSet 的摘要说明
    /// </summary>
    public interface IStationSet : IBaseDAL<StationSetInfo>
    {
        #region 业务方法
        /// <summary>
        /// 投票发起
        /// </summary>
        bool VoteSet(DataTable dt);

        #endregion

        bool AddVoteResult(DataTable dt);
    }
}
