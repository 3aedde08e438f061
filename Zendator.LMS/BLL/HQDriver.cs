/*
 * Business-layer class for HQDriverInfo records with no methods of its own; all operations come
 * from BaseBLL after the constructor's Init call.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类HQDriver
    /// </summary>
    public class HQDriver : BaseBLL<HQDriverInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public HQDriver()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法

        #endregion

    }
}
