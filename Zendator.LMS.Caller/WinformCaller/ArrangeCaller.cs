/*
 * Runs Arrange operations in-process: the BLLFactory instance goes to BaseLocalService, and
 * ConfirmArrange forwards its three arguments unchanged to that same BLL through a typed
 * reference.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 代收货款运单表调用方法(BLL)
	/// </summary>
	public class ArrangeCaller : BaseLocalService<ArrangeInfo>, IArrangeService
	{
	   private Zendator.LMS.BLL.Arrange bll = null;
	   public ArrangeCaller():base(BLLFactory<Zendator.LMS.BLL.Arrange>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.Arrange;
        }
		public bool ConfirmArrange(string ID,string HQStationID,string OperName)
		{
		    return bll.ConfirmArrange(ID,HQStationID,OperName);
		}	
	}
}
