/*
 * Serves ISavingsChgService in-process, handing the SavingsChg BLL from BLLFactory to the base
 * class and keeping a typed bll reference.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 储值变动表调用方法(BLL)
	/// </summary>
	public class SavingsChgCaller : BaseLocalService<SavingsChgInfo>, ISavingsChgService
	{
	   private Zendator.LMS.BLL.SavingsChg bll = null;
	   public SavingsChgCaller():base(BLLFactory<Zendator.LMS.BLL.SavingsChg>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.SavingsChg;
        }
	}
}
