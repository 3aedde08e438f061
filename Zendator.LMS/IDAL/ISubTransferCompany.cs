/*
 * Declares the data-access contract for SubTransferCompanyInfo records, adding a delete keyed by
 * an ID string.
 */
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ISubTransferCompany 的摘要说明
    /// </summary>
    public interface ISubTransferCompany : IBaseDAL<SubTransferCompanyInfo>
    {
        #region 业务方法

        bool DeleteCompany(string ID);

        #endregion

    }
}
