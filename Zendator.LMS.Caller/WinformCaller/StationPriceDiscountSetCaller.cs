/*
 * In-process IStationPriceDiscountSetService implementation over the StationPriceDiscountSet
 * business object from BLLFactory; it defines no operations of its own, only the typed bll
 * reference taken from baseBLL.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class StationPriceDiscountSetCaller : BaseLocalService<StationPriceDiscountSetInfo>, Zendator.LMS.Facade.IStationPriceDiscountSetService
    {
        private Zendator.LMS.BLL.StationPriceDiscountSet bll= null;
        public StationPriceDiscountSetCaller()
            : base(BLLFactory<Zendator.LMS.BLL.StationPriceDiscountSet>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.StationPriceDiscountSet;
        }


    }
}
