/*
 * In-process IStationFillManPriceService implementation. It offers a DataTable query with three
 * string filters and a list-based save, and forwards both to the StationFillManPrice business
 * object from BLLFactory.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
    public class StationFillManPriceCaller : BaseLocalService<StationFillManPriceInfo>, Zendator.LMS.Facade.IStationFillManPriceService
    {
        private Zendator.LMS.BLL.StationFillManPrice bll= null;
        public StationFillManPriceCaller()
            : base(BLLFactory<Zendator.LMS.BLL.StationFillManPrice>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.StationFillManPrice;
        }
        public DataTable GetStationFillManPrice(string StartStationID, string CostFPType, string IsValid)
        {
            return bll.GetStationFillManPrice(StartStationID, CostFPType, IsValid);
        }
        /// <summary>
        /// Returns the business object's bool as it is; a null or empty list is not checked here.
        /// </summary>
        public bool SetStationFillManPrice(List<StationFillManPriceInfo> list)
        {
            return bll.SetStationFillManPrice(list);
        }


    }
}
