/*
 * Gives IOfficeService over the local Office BLL that BLLFactory supplies, handed to the base
 * class and held again as bll.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 下屬公司表調用方法(BLL)
	/// </summary>
	public class OfficeCaller : BaseLocalService<OfficeInfo>, IOfficeService
	{
	   private Zendator.LMS.BLL.Office bll = null;
	   public OfficeCaller():base(BLLFactory<Zendator.LMS.BLL.Office>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.Office;
        }
	}
}
