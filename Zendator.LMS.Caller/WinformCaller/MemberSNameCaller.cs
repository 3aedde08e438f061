/*
 * Implements IMemberSNameService over the MemberSName BLL from BLLFactory, passing it to the base
 * class and keeping a typed bll reference.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 客户子账号表调用方法(BLL)
	/// </summary>
	public class MemberSNameCaller : BaseLocalService<MemberSNameInfo>, IMemberSNameService
	{
	   private Zendator.LMS.BLL.MemberSName bll = null;
	   public MemberSNameCaller():base(BLLFactory<Zendator.LMS.BLL.MemberSName>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.MemberSName;
        }
	}
}
