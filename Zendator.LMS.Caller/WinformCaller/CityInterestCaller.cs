/*
 * Serves CityInterestInfo in-process by passing the BLLFactory<CityInterest> instance to
 * BaseLocalService, behind the same ICityInterestService as the remote caller.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class CityInterestCaller : BaseLocalService<CityInterestInfo>, ICityInterestService
  {
      private CityInterest bll = null;

       public CityInterestCaller()
            : base(BLLFactory<CityInterest>.Instance)
        { 
         // The as cast gives null rather than throwing on a type mismatch.
         bll = baseBLL as CityInterest;
        }
    }
}
