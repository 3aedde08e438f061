/*
 * Implements IMemberSService over the local MemberS BLL. The factory instance goes to
 * BaseLocalService; AddMembers, EditMembers and ImportMembers forward their arguments unchanged
 * through the typed bll field.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 客户表调用方法(BLL)
	/// </summary>
	public class MemberSCaller : BaseLocalService<MemberSInfo>, IMemberSService
	{
	   private Zendator.LMS.BLL.MemberS bll = null;
	   public MemberSCaller():base(BLLFactory<Zendator.LMS.BLL.MemberS>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.MemberS;
        }
		/// <summary>
		/// The member record and its MemberSNameInfo list go to the BLL together in one call.
		/// </summary>
		public string AddMembers(MemberSInfo info,List<MemberSNameInfo> list)
		{
		    return bll.AddMembers(info,list);
		}	
		public string EditMembers(MemberSInfo info,List<MemberSNameInfo> list)
		{
		    return bll.EditMembers(info,list);
		}	
		public string ImportMembers(DataTable memberdt,string OperName)
		{
		    return bll.ImportMembers(memberdt, OperName);
		}	
	}
}
