/*
 * Declares the data-access contract for OilCardConsumeInfo records, adding one insert that returns
 * a string rather than a bool or count.
 */
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IOilCardConsume 的摘要说明
    /// </summary>
    public interface IOilCardConsume : IBaseDAL<OilCardConsumeInfo>
    {
        #region 业务方法

        string OilCardConsumeInsert(OilCardConsumeInfo info);
        #endregion

    }
}
