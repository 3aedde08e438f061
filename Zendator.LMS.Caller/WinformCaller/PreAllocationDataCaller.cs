/*
 * Serves PreAllocationDataInfo in-process by passing the BLLFactory<PreAllocationData> instance to
 * BaseLocalService, behind the same IPreAllocationDataService as the remote caller.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class PreAllocationDataCaller : BaseLocalService<PreAllocationDataInfo>, IPreAllocationDataService
  {
      private PreAllocationData bll = null;

       public PreAllocationDataCaller()
            : base(BLLFactory<PreAllocationData>.Instance)
        { 
         // The as cast gives null rather than throwing on a type mismatch.
         bll = baseBLL as PreAllocationData;
        }
    }
}
