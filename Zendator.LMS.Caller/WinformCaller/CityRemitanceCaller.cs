/*
 * Serves CityRemitanceInfo in-process: the constructor passes the BLLFactory<CityRemitance>
 * instance to BaseLocalService, and Audit and Import forward unchanged to the CityRemitance-typed
 * bll.
 */
using System.Collections.Generic;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class CityRemitanceCaller : BaseLocalService<CityRemitanceInfo>, ICityRemitanceService
  {
        private CityRemitance bll = null;

        public CityRemitanceCaller()
            : base(BLLFactory<CityRemitance>.Instance)
        { 
         // If baseBLL is not a CityRemitance, bll is null and Audit and Import throw
         // NullReferenceException.
         bll = baseBLL as CityRemitance;
        }
 
        public bool Audit(string id, string fullname, string stationid, string money)
        {
            return bll.Audit(id,fullname,stationid,money);
        }

        public bool Import(List<CityRemitanceInfo> list)
        {
            return bll.Import(list);
        }
    }
}
