/*
 * Business-layer class for MonthDownDetailInfo records. It declares no methods, so all behaviour
 * comes from BaseBLL after the constructor's Init call.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类MonthDownDetail
    /// </summary>
    public class MonthDownDetail : BaseBLL<MonthDownDetailInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MonthDownDetail()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法

        #endregion

    }
}
