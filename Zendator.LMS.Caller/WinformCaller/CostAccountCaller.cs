/*
 * Serves CostAccountInfo in-process: the constructor passes the BLLFactory<CostAccount> instance
 * to BaseLocalService, and ImportCostAccount forwards the DataTable to bll.
 */
using System.Data;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class CostAccountCaller : BaseLocalService<CostAccountInfo>, ICostAccountService
  {
      private CostAccount bll = null;

      public CostAccountCaller()
            : base(BLLFactory<CostAccount>.Instance)
        { 
         // A failed cast leaves bll null, making ImportCostAccount throw NullReferenceException.
         bll = baseBLL as CostAccount;
        }

      public string ImportCostAccount(DataTable costdt)
      {
          return bll.ImportCostAccount(costdt);
      }
    }
}
