/*
 * Serves CitySavingAccountInfo in-process by passing the BLLFactory<CitySavingAccount> instance to
 * BaseLocalService, behind the same ICitySavingAccountService as the remote caller.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class CitySavingAccountCaller : BaseLocalService<CitySavingAccountInfo>, ICitySavingAccountService
  {
      private CitySavingAccount bll = null;

       public CitySavingAccountCaller()
            : base(BLLFactory<CitySavingAccount>.Instance)
        { 
         // The as cast gives null rather than throwing on a type mismatch.
         bll = baseBLL as CitySavingAccount;
        }
    }
}
