/*
 * Backs IMonthDownService with the MonthDown BLL from BLLFactory. The base class gets the
 * instance, and DownYJ, HQYJ and PutYJ forward their arguments unchanged to it through the typed
 * bll field.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Collections.Generic;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 月结表调用方法(BLL)
	/// </summary>
	public class MonthDownCaller : BaseLocalService<MonthDownInfo>, IMonthDownService
	{
	   private Zendator.LMS.BLL.MonthDown bll = null;
	   public MonthDownCaller():base(BLLFactory<Zendator.LMS.BLL.MonthDown>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.MonthDown;
        }
		public string DownYJ(MonthDownInfo info,List<MonthDownDetailInfo> list,FreightEventInfo eventinfo)
		{
		    return bll.DownYJ(info,list,eventinfo);
		}	
		/// <summary>
		/// eventinfo and eventinfo2 are passed in the same positions they arrive in, so swapping
		/// them at the call site swaps them in the BLL.
		/// </summary>
		public bool HQYJ(Dictionary<string ,string > dict,FreightEventInfo eventinfo, FreightEventInfo eventinfo2)
		{
		    return bll.HQYJ(dict,eventinfo, eventinfo2);
		}	
		public bool PutYJ(DataTable dt, FreightEventInfo eventinfo)
		{
		    return bll.PutYJ(dt, eventinfo);
		}	
	}
}
