/*
 * Backs the SMS-config facade with the local business object. The BLLFactory instance goes to the
 * base class, and a typed reference is kept in bll.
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
	/// SMSConfigCaller
	/// </summary>
    public class SMSConfigCaller : BaseLocalService<SMSConfigInfo>, ISMSConfigService
    {
         private Zendator.LMS.BLL.SMSConfig bll=null;
         public SMSConfigCaller()
            : base(BLLFactory<Zendator.LMS.BLL.SMSConfig>.Instance)
        {
            // The as-cast produces null rather than throwing when the type does not match.
            bll = baseBLL as Zendator.LMS.BLL.SMSConfig;
        }



    } 
}
