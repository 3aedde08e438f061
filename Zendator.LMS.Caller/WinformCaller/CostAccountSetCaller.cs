/*
 * Local ICostAccountSetService implementation: it gives BaseLocalService the CostAccountSet
 * instance from BLLFactory and keeps a typed copy of that reference, adding no operations of its
 * own.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
namespace Zendator.LMS.WinformCaller
{public class
CostAccountSetCaller:BaseLocalService<CostAccountSetInfo>,ICostAccountSetService
    {
    BLL.CostAccountSet bll=null;
    public CostAccountSetCaller() : base(BLLFactory<CostAccountSet>.Instance)
    {
      
        bll = baseBLL as CostAccountSet;
    }
    }
}
