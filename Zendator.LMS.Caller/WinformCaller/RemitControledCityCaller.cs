/*
 * Implements IRemitControledCityService in-process: the RemitControledCity BLL from BLLFactory
 * goes to BaseLocalService, and the constructor keeps a typed bll reference to it.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 汇款受限城市表调用方法(BLL)
	/// </summary>
	public class RemitControledCityCaller : BaseLocalService<RemitControledCityInfo>, IRemitControledCityService
	{
	   private Zendator.LMS.BLL.RemitControledCity bll = null;
	   public RemitControledCityCaller():base(BLLFactory<Zendator.LMS.BLL.RemitControledCity>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.RemitControledCity;
        }
	}
}
