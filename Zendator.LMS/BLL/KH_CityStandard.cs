/*
 * Business-logic class for KH_CityStandardInfo records that adds GetCityStandard, which reads a
 * DataTable by station, type, belonging and year, and SetStationTask, which saves a list. Both go
 * through IKH_CityStandard.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using Zendator.LMS.Entity;
using System.Reflection;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class KH_CityStandard : BaseBLL<KH_CityStandardInfo>
    {
        public KH_CityStandard()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        public DataTable GetCityStandard(string StationID, string Stype, string EBelong, string year)
        {
            IKH_CityStandard dal = baseDal as IKH_CityStandard;
            // All four filters, including year, are plain strings passed unchanged, and the
            // returned table comes straight from the data layer.
            return dal.GetCityStandard(StationID, Stype, EBelong, year);
        }

        public bool SetStationTask(List<Zendator.LMS.Entity.KH_CityStandardInfo> list)
        {
            IKH_CityStandard dal = baseDal as IKH_CityStandard;
            // The whole list is handed over in one call, and a single bool reports the outcome.
            return dal.SetStationTask(list);
        }
    }
}
