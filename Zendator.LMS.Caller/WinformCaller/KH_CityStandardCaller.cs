/*
 * Local KH_CityStandardInfo service with two extra operations. Both forward their arguments to the
 * KH_CityStandard business object that the constructor obtains from BLLFactory.
 */
using System.Collections.Generic;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Collections.Generic;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// 类KH_CityStandard。
    /// </summary>
    public class KH_CityStandardCaller : BaseLocalService<KH_CityStandardInfo>, IKH_CityStandardService
    {
        private KH_CityStandard bll = null;

        public KH_CityStandardCaller()
            : base(BLLFactory<KH_CityStandard>.Instance)
        {
            this.bll = baseBLL as KH_CityStandard;
        }

        public DataTable GetCityStandard(string StationID, string Stype, string EBelong, string year)
        {
            // All four filters, year included, are strings passed through unchanged; the DataTable
            // comes straight from the business object.
            return bll.GetCityStandard(StationID, Stype, EBelong, year);
        }

        public bool SetStationTask(List<KH_CityStandardInfo> list)
        {
            // The success flag is the business object's own.
            return bll.SetStationTask(list);
        }
    }
}
