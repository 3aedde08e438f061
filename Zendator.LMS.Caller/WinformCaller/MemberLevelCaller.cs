/*
 * Implements IMemberLevelService over the local MemberLevel BLL: the factory instance is passed to
 * BaseLocalService, then cast back into the typed bll field.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 会员级别表调用方法(BLL)
	/// </summary>
	public class MemberLevelCaller : BaseLocalService<MemberLevelInfo>, IMemberLevelService
	{
	   private Zendator.LMS.BLL.MemberLevel bll = null;
	   public MemberLevelCaller():base(BLLFactory<Zendator.LMS.BLL.MemberLevel>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.MemberLevel;
        }
	}
}
