/*
 * Serves IOilTypeService from the OilType BLL that BLLFactory supplies, passed to the base class
 * and kept as bll.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 油号类型表调用方法(BLL)
	/// </summary>
	public class OilTypeCaller : BaseLocalService<OilTypeInfo>, IOilTypeService
	{
	   private Zendator.LMS.BLL.OilType bll = null;
	   public OilTypeCaller():base(BLLFactory<Zendator.LMS.BLL.OilType>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.OilType;
        }
	}
}
