/*
 * Implements IStationVoteResultService in-process, relying entirely on BaseLocalService and the
 * StationVoteResult business object it receives at construction.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class StationVoteResultCaller : BaseLocalService<StationVoteResultInfo>, IStationVoteResultService
    {
        StationVoteResult bll = null;
        
        public StationVoteResultCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<StationVoteResult>.Instance)
        {
            bll = baseBLL as StationVoteResult;
        }
    }
}
