/*
 * Implements IMonthDownDetailService in-process: the MonthDownDetail BLL from BLLFactory goes to
 * BaseLocalService and is cast back into the typed bll field.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 月结表明细调用方法(BLL)
	/// </summary>
	public class MonthDownDetailCaller : BaseLocalService<MonthDownDetailInfo>, IMonthDownDetailService
	{
	   private Zendator.LMS.BLL.MonthDownDetail bll = null;
	   public MonthDownDetailCaller():base(BLLFactory<Zendator.LMS.BLL.MonthDownDetail>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.MonthDownDetail;
        }
	}
}
