/*
 * Implements IThirdAllocationService locally. BaseLocalService supplies every operation, working
 * on the ThirdAllocation business object passed to its constructor.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class ThirdAllocationCaller : BaseLocalService<ThirdAllocationInfo>, IThirdAllocationService
    {
        ThirdAllocation bll = null;
        
        public ThirdAllocationCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<ThirdAllocation>.Instance)
        {
            bll = baseBLL as ThirdAllocation;
        }
    }
}
