/*
 * Backs ILostListService with the LostList BLL from BLLFactory. The base class receives that
 * instance, and BillLost hands the id, lost-list record, freight event and type to it in the same
 * order.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 丢失货物单信息表调用方法(BLL)
	/// </summary>
	public class LostListCaller : BaseLocalService<LostListInfo>, ILostListService
	{
	   private Zendator.LMS.BLL.LostList bll = null;
	   public LostListCaller():base(BLLFactory<Zendator.LMS.BLL.LostList>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.LostList;
        }
		public int BillLost(string Id,LostListInfo info,FreightEventInfo evenInfo, string type)
		{
		    return bll.BillLost(Id, info, evenInfo, type);
		}	
	}
}
