/*
 * Serves ILogisticsEnterpriseService from the LogisticsEnterprise BLL instance that BLLFactory
 * supplies; DeleteEnterprise passes the enterprise code straight through and returns the BLL's
 * string result unchanged.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 物流公司表（物流公司信息）调用方法(BLL)
	/// </summary>
	public class LogisticsEnterpriseCaller : BaseLocalService<LogisticsEnterpriseInfo>, ILogisticsEnterpriseService
	{
	   private Zendator.LMS.BLL.LogisticsEnterprise bll = null;
	   public LogisticsEnterpriseCaller():base(BLLFactory<Zendator.LMS.BLL.LogisticsEnterprise>.Instance)
        {
        // The as cast leaves bll null if baseBLL holds another type.
        bll = baseBLL as Zendator.LMS.BLL.LogisticsEnterprise;
        }
		public string DeleteEnterprise(string enterpriseCode)
		{
		    return bll.DeleteEnterprise(enterpriseCode);
		}	
	}
}
