/*
 * Implements the sys-seq facade in-process. The BLLFactory instance goes to the base class, and a
 * typed reference is kept in bll.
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
	/// SysSeqCaller
	/// </summary>
    public class SysSeqCaller : BaseLocalService<SysSeqInfo>, ISysSeqService
    {
         private Zendator.LMS.BLL.SysSeq bll=null;
         public SysSeqCaller()
            : base(BLLFactory<Zendator.LMS.BLL.SysSeq>.Instance)
        {
            // The as-cast gives null if the instance is not a SysSeq.
            bll = baseBLL as Zendator.LMS.BLL.SysSeq;
        }



    } 
}
