/*
 * Serves ProvinceInfo in-process by passing the BLLFactory<Province> instance to BaseLocalService,
 * behind the same IProvinceService as the remote caller.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class ProvinceCaller : BaseLocalService<ProvinceInfo>, IProvinceService
  {
      private Province bll = null;

       public ProvinceCaller()
            : base(BLLFactory<Province>.Instance)
        { 
         // The as cast gives null rather than throwing on a type mismatch.
         bll = baseBLL as Province;
        }
    }
}
