/*
 * Implements the same interface as the WCF StationTruckDetailCaller, but in-process.
 * BaseLocalService serves every operation over the StationTruckDetail business object, and no
 * methods are added.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class StationTruckDetailCaller : BaseLocalService<StationTruckDetailInfo>, IStationTruckDetailService
    {
        StationTruckDetail bll = null;
        
        public StationTruckDetailCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<StationTruckDetail>.Instance)
        {
            bll = baseBLL as StationTruckDetail;
        }
    }
}
