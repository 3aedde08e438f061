/*
 * In-process IStationPriceService implementation that forwards a five-filter DataTable query and a
 * list save to the StationPrice business object from BLLFactory.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
    public class StationPriceCaller : BaseLocalService<StationPriceInfo>, Zendator.LMS.Facade.IStationPriceService
    {
        private Zendator.LMS.BLL.StationPrice bll= null;
        public StationPriceCaller()
            : base(BLLFactory<Zendator.LMS.BLL.StationPrice>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.StationPrice;
        }
        public DataTable GetStationPrice(string EndStationID, string Stationtype, string EBelong, string IsOutSide, string strType)
        {
            return bll.GetStationPrice(EndStationID, Stationtype, EBelong, IsOutSide,strType);
        }
        /// <summary>
        /// strType is passed unchanged to both the query and the save; this class adds no checks on
        /// it or on list.
        /// </summary>
        public bool SetStationPrice(List<StationPriceInfo> list, string strType)
        {
            return bll.SetStationPrice(list, strType);
        }
    }
}
