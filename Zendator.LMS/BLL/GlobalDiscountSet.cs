/*
 * Business-layer class for global discount settings with no methods of its own; its behaviour is
 * whatever BaseBLL<GlobalDiscountSetInfo> provides after the constructor's Init call.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类GlobalDiscountSet
    /// </summary>
    public class GlobalDiscountSet : BaseBLL<GlobalDiscountSetInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public GlobalDiscountSet()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法

        #endregion

    }
}
