/*
 * Implements the notice facade locally. The BLLFactory instance is handed to the base class, and a
 * typed copy of that reference is kept in bll.
 */
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// NoticeCaller
	/// </summary>
    public class NoticeCaller : BaseLocalService<NoticeInfo>, INoticeService
    {
         private Zendator.LMS.BLL.Notice bll=null;
         public NoticeCaller()
            : base(BLLFactory<Zendator.LMS.BLL.Notice>.Instance)
        {
            // If baseBLL is not a Notice, the as-cast yields null.
            bll = baseBLL as Zendator.LMS.BLL.Notice;
        }



    } 
}
