/*
 * Business-layer class for FreightClaimDirectsInfo records that adds no methods of its own;
 * everything it offers comes from BaseBLL, set up by the Init call in the constructor.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类FreightClaimDirects
    /// </summary>
    public class FreightClaimDirects : BaseBLL<FreightClaimDirectsInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FreightClaimDirects()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法

        #endregion

    }
}
