/*
 * Reads and saves StationFillManPriceInfo prices through IStationFillManPrice: a filtered
 * DataTable query and a list save, each returning the data layer's result.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 站点补款人员价格 业务逻辑类StationFillManPrice
    /// StationFillManPrice
    /// </summary>
    public class StationFillManPrice:BaseBLL<StationFillManPriceInfo>
    {
        public StationFillManPrice()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// All three filters, IsValid included, are strings and are forwarded unchanged.
        /// </summary>
        public DataTable GetStationFillManPrice(string StartStationID,string CostFPType,string IsValid)
        {
            IStationFillManPrice idal = baseDal as IStationFillManPrice;
            return idal.GetStationFillManPrice(StartStationID,CostFPType,IsValid);
        }
        /// <summary>
        /// Forwards the whole list in one call, and a null or empty list is not checked here.
        /// </summary>
        public bool SetStationFillManPrice(List<StationFillManPriceInfo> list )
        {
            IStationFillManPrice idal = baseDal as IStationFillManPrice;
            return idal.SetStationFillManPrice(list);
        }

    }
}
