/*
 * In-process IStationSetService implementation. Beyond the base class it offers VoteSet and
 * AddVoteResult, each passing a DataTable straight to the StationSet business object from
 * BLLFactory and returning its bool.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
    public class StationSetCaller : BaseLocalService<StationSetInfo>, Zendator.LMS.Facade.IStationSetService
    {
        private Zendator.LMS.BLL.StationSet bll= null;
        public StationSetCaller()
            : base(BLLFactory<Zendator.LMS.BLL.StationSet>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.StationSet;
        }


        public bool VoteSet(DataTable dt)  { return bll.VoteSet(dt); }

        public bool AddVoteResult(DataTable dt)  { return bll.AddVoteResult(dt); }
    }
}
