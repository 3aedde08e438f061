/*
 * Provides IMemberRelationService locally: the MemberRelation BLL from BLLFactory becomes the base
 * service's BLL, and bll keeps a typed reference to it.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 客户关系表调用方法(BLL)
	/// </summary>
	public class MemberRelationCaller : BaseLocalService<MemberRelationInfo>, IMemberRelationService
	{
	   private Zendator.LMS.BLL.MemberRelation bll = null;
	   public MemberRelationCaller():base(BLLFactory<Zendator.LMS.BLL.MemberRelation>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.MemberRelation;
        }
	}
}
