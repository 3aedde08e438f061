/*
 * Implements IOfficeDetailService locally by passing the OfficeDetail BLL from BLLFactory to
 * BaseLocalService and keeping a typed bll reference to it.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 下屬公司明細表调用方法(BLL)
	/// </summary>
	public class OfficeDetailCaller : BaseLocalService<OfficeDetailInfo>, IOfficeDetailService
	{
	   private Zendator.LMS.BLL.OfficeDetail bll = null;
	   public OfficeDetailCaller():base(BLLFactory<Zendator.LMS.BLL.OfficeDetail>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.OfficeDetail;
        }
	}
}
