/*
 * Backs ISWSpecialBasePriceRatioService with the SWSpecialBasePriceRatio business object in the
 * same process. Every operation comes from BaseLocalService, because the class adds no methods of
 * its own.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class SWSpecialBasePriceRatioCaller : BaseLocalService<SWSpecialBasePriceRatioInfo>, ISWSpecialBasePriceRatioService
    {
        SWSpecialBasePriceRatio bll = null;
        
        public SWSpecialBasePriceRatioCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<SWSpecialBasePriceRatio>.Instance)
        {
            bll = baseBLL as SWSpecialBasePriceRatio;
        }
    }
}
