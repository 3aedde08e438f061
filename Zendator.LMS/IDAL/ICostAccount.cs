/*
 * Declares the data-access contract for CostAccountInfo records, adding an import that takes a
 * whole DataTable of rows and returns a string.
 */
using Zendator.LMS.Entity;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ICostAccount 的摘要说明
    /// </summary>
    public interface ICostAccount : IBaseDAL<CostAccountInfo>
    {
        #region 业务方法
        string ImportCostAccount(DataTable costdt);
        #endregion

    }
}
