/*
 * Serves CityCreditInfo in-process by passing the BLLFactory<CityCredit> instance to
 * BaseLocalService and exposing it as ICityCreditService.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class CityCreditCaller : BaseLocalService<CityCreditInfo>, ICityCreditService
  {
      private CityCredit bll = null;

       public CityCreditCaller()
            : base(BLLFactory<CityCredit>.Instance)
        { 
         // The as cast gives null, not an exception, if baseBLL is not a CityCredit.
         bll = baseBLL as CityCredit;
        }
    }
}
