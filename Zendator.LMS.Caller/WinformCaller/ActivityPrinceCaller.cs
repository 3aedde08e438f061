/*
 * Serves ActivityPrinceInfo in-process by passing the BLLFactory<ActivityPrince> instance to
 * BaseLocalService, behind the same IActivityPrinceService as the remote caller.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class ActivityPrinceCaller : BaseLocalService<ActivityPrinceInfo>, IActivityPrinceService
  {
      private ActivityPrince bll = null;

       public ActivityPrinceCaller()
            : base(BLLFactory<ActivityPrince>.Instance)
        { 
         // The as cast gives null instead of throwing if baseBLL is not an ActivityPrince.
         bll = baseBLL as ActivityPrince;
        }
    }
}
