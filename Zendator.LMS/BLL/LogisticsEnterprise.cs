/*
 * Business-layer entry for logistics enterprise records. It adds a delete call on top of BaseBLL
 * that forwards an enterprise code to ILogisticsEnterprise.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类LogisticsEnterprise
    /// </summary>
    public class LogisticsEnterprise : BaseBLL<LogisticsEnterpriseInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public LogisticsEnterprise()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 更新网点状态
        /// </summary>
        /// <param name="enterpriseCode">物流网点编码</param>
        /// <returns>1为删除成功，0为删除失败，-1为有订单无法删除</returns>
        public string DeleteEnterprise(string enterpriseCode)
        {
            ILogisticsEnterprise idal = this.baseDal as ILogisticsEnterprise;
            // The result is a string, so callers must compare the codes listed in the doc comment
            // as text, not as numbers.
            return idal.DeleteEnterprise(enterpriseCode);
        }
        #endregion

    }
}
