/*
 * In-process IProvincesTruckService implementation backed by the ProvincesTruck business object
 * from BLLFactory, adding no members beyond the base class and a typed bll reference.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class ProvincesTruckCaller : BaseLocalService<ProvincesTruckInfo>, Zendator.LMS.Facade.IProvincesTruckService
    {
        private Zendator.LMS.BLL.ProvincesTruck bll= null;
        public ProvincesTruckCaller()
            : base(BLLFactory<Zendator.LMS.BLL.ProvincesTruck>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.ProvincesTruck;
        }


    }
}
