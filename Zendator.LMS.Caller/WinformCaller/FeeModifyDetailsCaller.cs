/*
 * Serves FeeModifyDetailsInfo in-process by passing the BLLFactory<FeeModifyDetails> instance to
 * BaseLocalService, behind the same IFeeModifyDetailsService as the remote caller.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class FeeModifyDetailsCaller : BaseLocalService<FeeModifyDetailsInfo>, IFeeModifyDetailsService
  {
      private FeeModifyDetails bll = null;

       public FeeModifyDetailsCaller()
            : base(BLLFactory<FeeModifyDetails>.Instance)
        { 
         // The as cast gives null rather than throwing on a type mismatch.
         bll = baseBLL as FeeModifyDetails;
        }
    }
}
