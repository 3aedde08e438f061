/*
 * Serves CityPaymentInfo in-process by passing the BLLFactory<CityPayment> instance to
 * BaseLocalService, behind the same ICityPaymentService as the remote caller.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class CityPaymentCaller : BaseLocalService<CityPaymentInfo>, ICityPaymentService
  {
      private CityPayment bll = null;

        public CityPaymentCaller()
            : base(BLLFactory<CityPayment>.Instance)
        { 
         // The as cast gives null rather than throwing on a type mismatch.
         bll = baseBLL as CityPayment;
        }
    }
}
