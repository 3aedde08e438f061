/*
 * Serves SavingAccountChgInfo in-process by passing the BLLFactory<SavingAccountChg> instance to
 * BaseLocalService, behind the same ISavingAccountChgService as the remote caller.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class SavingAccountChgCaller : BaseLocalService<SavingAccountChgInfo>, ISavingAccountChgService
  {
      private SavingAccountChg bll = null;

       public SavingAccountChgCaller()
            : base(BLLFactory<SavingAccountChg>.Instance)
        { 
         // The as cast gives null rather than throwing on a type mismatch.
         bll = baseBLL as SavingAccountChg;
        }
    }
}
