/*
 * Implements IMemberPointListService in-process by giving the MemberPointList BLL to
 * BaseLocalService and forwarding both point methods to the same instance through the typed bll
 * field.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 会员积分变动表调用方法(BLL)
	/// </summary>
	public class MemberPointListCaller : BaseLocalService<MemberPointListInfo>, IMemberPointListService
	{
	   private Zendator.LMS.BLL.MemberPointList bll = null;
	   public MemberPointListCaller():base(BLLFactory<Zendator.LMS.BLL.MemberPointList>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.MemberPointList;
        }
		public string MemberPoints(MemberPointListInfo info)
		{
		    return bll.MemberPoints(info);
		}	
		/// <summary>
		/// tran is passed through as given; this class neither commits, rolls back nor disposes it,
		/// so the caller owns the transaction's lifetime.
		/// </summary>
		public string MemberPointsManage(string type,string billid,MemberPointListInfo info, DbTransaction tran)
		{
		    return bll.MemberPointsManage(type, billid,info, tran);
		}	
	}
}
