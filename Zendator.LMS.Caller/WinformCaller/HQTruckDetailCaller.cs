/*
 * In-process IHQTruckDetailService implementation over the HQTruckDetail business object from
 * BLLFactory; it defines no operations of its own and keeps baseBLL cast to that type.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class HQTruckDetailCaller : BaseLocalService<HQTruckDetailInfo>, Zendator.LMS.Facade.IHQTruckDetailService
    {
        private Zendator.LMS.BLL.HQTruckDetail bll = null;
        public HQTruckDetailCaller()
            : base(BLLFactory<Zendator.LMS.BLL.HQTruckDetail>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.HQTruckDetail;
        }


    }
}
