/*
 * Serves CostCategroyInfo in-process by passing the BLLFactory<CostCategroy> instance to
 * BaseLocalService, behind the same ICostCategroyService as the remote caller.
 */
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class CostCategroyCaller : BaseLocalService<CostCategroyInfo>, ICostCategroyService
  {
        private CostCategroy bll = null;

        public CostCategroyCaller()
            : base(BLLFactory<CostCategroy>.Instance)
        { 
         // The as cast gives null rather than throwing on a type mismatch.
         bll = baseBLL as CostCategroy;
        }
    }
}
