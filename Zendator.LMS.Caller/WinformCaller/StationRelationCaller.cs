/*
 * In-process IStationRelationService implementation backed by the StationRelation business object
 * from BLLFactory, adding only a bll field that holds baseBLL cast to that type.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class StationRelationCaller : BaseLocalService<StationRelationInfo>, Zendator.LMS.Facade.IStationRelationService
    {
        private Zendator.LMS.BLL.StationRelation bll= null;
        public StationRelationCaller()
            : base(BLLFactory<Zendator.LMS.BLL.StationRelation>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.StationRelation;
        }


    }
}
