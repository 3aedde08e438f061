/*
 * Declares the data-access contract for LogisticsEnterpriseInfo records, adding a delete keyed by
 * an enterprise code string that returns a string.
 */
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ILogisticsEnterprise 的摘要说明
    /// </summary>
    public interface ILogisticsEnterprise : IBaseDAL<LogisticsEnterpriseInfo>
    {
        #region 业务方法

        string DeleteEnterprise(string enterpriseCode);

        #endregion

    }
}
