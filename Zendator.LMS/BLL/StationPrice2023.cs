/*
 * Business-logic class for StationPrice2023Info records that adds ImportWDCB2023, which imports a
 * DataTable, and GetStationPrice2023, which reads a DataTable by six string filters. Both pass
 * through to the IStationPrice2023 data layer.
 */
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using Zendator.LMS.Entity;
using System.Reflection;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class StationPrice2023 : BaseBLL<StationPrice2023Info>
    {
        public StationPrice2023()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        /// <summary>
        /// 导入网点成本2023
        /// </summary>
        public string ImportWDCB2023(DataTable dt, string userName,string type)
        {
            IStationPrice2023 dal = baseDal as IStationPrice2023;
            // The import's type argument is forwarded with the table and userName, and the string
            // result is returned unchanged.
            return dal.ImportWDCB2023(dt, userName, type);
        }
        /// <summary>
        /// 获取网点成本2023
        /// </summary>
        public DataTable GetStationPrice2023(string EndStationID, string Stationtype, string EBelong, string SubCity, string strType, string isvalid)
        {
            IStationPrice2023 dal = baseDal as IStationPrice2023;
            // The six filters go through in their declared order, isvalid included as a string
            // rather than a bool, and none of them is checked here.
            return dal.GetStationPrice2023(EndStationID, Stationtype, EBelong, SubCity, strType, isvalid);
        }
    }
}
