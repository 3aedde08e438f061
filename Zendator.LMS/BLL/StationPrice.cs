/*
 * Reads and saves StationPriceInfo prices through IStationPrice. The query returns a DataTable,
 * the save takes a list, and both take a strType string.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 站间价格 业务逻辑类StationPrice
    /// StationPrice
    /// </summary>
    public class StationPrice : BaseBLL<StationPriceInfo>
    {
        public StationPrice()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// strType is forwarded here and in SetStationPrice, and this layer does not check its
        /// value.
        /// </summary>
        public DataTable GetStationPrice( string EndStationID,string Stationtype, string EBelong, string IsOutSide, string strType)
        {
            IStationPrice idal = baseDal as IStationPrice;
            return idal.GetStationPrice(EndStationID, Stationtype, EBelong, IsOutSide, strType);
        }
        /// <summary>
        /// The list and strType reach the data layer together, which returns the bool passed back
        /// here.
        /// </summary>
        public bool SetStationPrice(List<StationPriceInfo> list, string strType)
        {
            IStationPrice idal = baseDal as IStationPrice;
            return idal.SetStationPrice(list,strType);
        }
    }
}
