/*
 * Backs IReceiverService with the local Receiver BLL. The factory instance goes to the base class,
 * and DeleteTel forwards id, EndStation and Tel in order through bll.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 会员信息表调用方法(BLL)
	/// </summary>
	public class ReceiverCaller : BaseLocalService<ReceiverInfo>, IReceiverService
	{
	   private Zendator.LMS.BLL.Receiver bll = null;
	   public ReceiverCaller():base(BLLFactory<Zendator.LMS.BLL.Receiver>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.Receiver;
        }
		/// <summary>
		/// Returns whatever bool the BLL reports, without changing it.
		/// </summary>
		public bool DeleteTel(string id,string EndStation,string Tel)
		{
		    return bll.DeleteTel(id,EndStation,Tel);
		}	
	}
}
