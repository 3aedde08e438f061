/*
 * Business-layer class for OfficeInfo records with no methods of its own; all operations come from
 * BaseBLL once Init has run.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类Office
    /// </summary>
    public class Office : BaseBLL<OfficeInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Office()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法

        #endregion

    }
}
