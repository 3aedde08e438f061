/*
 * Gives IOilCardService over the OilCard BLL from BLLFactory, handed to the base class and held
 * again as bll.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 加油卡表调用方法(BLL)
	/// </summary>
	public class OilCardCaller : BaseLocalService<OilCardInfo>, IOilCardService
	{
	   private Zendator.LMS.BLL.OilCard bll = null;
	   public OilCardCaller():base(BLLFactory<Zendator.LMS.BLL.OilCard>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.OilCard;
        }
	}
}
