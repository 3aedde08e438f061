/*
 * In-process IProvincesTruckDetailService implementation that hands the ProvincesTruckDetail
 * business object from BLLFactory to the base class and stores baseBLL cast to that type; no
 * further operations are defined.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class ProvincesTruckDetailCaller : BaseLocalService<ProvincesTruckDetailInfo>, Zendator.LMS.Facade.IProvincesTruckDetailService
    {
        private Zendator.LMS.BLL.ProvincesTruckDetail bll = null;
        public ProvincesTruckDetailCaller()
            : base(BLLFactory<Zendator.LMS.BLL.ProvincesTruckDetail>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.ProvincesTruckDetail;
        }


    }
}
