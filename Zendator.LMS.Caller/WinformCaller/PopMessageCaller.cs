/*
 * Provides IPopMessageService in-process, giving the PopMessage BLL from BLLFactory to
 * BaseLocalService and keeping a typed bll reference.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 弹出信息表调用方法(BLL)
	/// </summary>
	public class PopMessageCaller : BaseLocalService<PopMessageInfo>, IPopMessageService
	{
	   private Zendator.LMS.BLL.PopMessage bll = null;
	   public PopMessageCaller():base(BLLFactory<Zendator.LMS.BLL.PopMessage>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.PopMessage;
        }
	}
}
