/*
 * Business-layer class for OfficeDetailInfo records. It adds no methods, so everything comes from
 * BaseBLL, set up by the constructor's Init call.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类OfficeDetail
    /// </summary>
    public class OfficeDetail : BaseBLL<OfficeDetailInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public OfficeDetail()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法

        #endregion

    }
}
