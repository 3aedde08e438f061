/*
 * In-process IHQTruckService implementation. The constructor passes the HQTruck business object
 * from BLLFactory to the base class and keeps a typed reference to it. Each truck operation
 * forwards its arguments unchanged to the same-named HQTruck method and returns that method's
 * result.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
    public class HQTruckCaller : BaseLocalService<HQTruckInfo>, Zendator.LMS.Facade.IHQTruckService
    {
        private Zendator.LMS.BLL.HQTruck bll= null;
        public HQTruckCaller()
            : base(BLLFactory<Zendator.LMS.BLL.HQTruck>.Instance)
        {
            // Typed reference used by the forwarding methods; if the cast fails it stays null and
            // every call below throws.
            bll = baseBLL as Zendator.LMS.BLL.HQTruck;
        }

        /// <summary>
        /// A null dict, the default, is passed on as null rather than replaced with an empty
        /// dictionary.
        /// </summary>
        public int HqLoadOperation(HQTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type, DataTable dt, Dictionary<string, string> dict = null)
        {
            return bll.HqLoadOperation(info, evenInfo, trucknum, type, dt, dict);
        }

        public int HQLoadSign(DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string str1, string str2, int isSMs, int isWX = 0)
        {
            return bll.HQLoadSign(dt, evenInfo, trucknum, str1, str2, isSMs, isWX);
        }

        public bool HQRemainder(StationTruckInfo stationinfo, HQTruckInfo info, DataTable dt, FreightDirectsInfo directs, FreightDirectsInfo directs2, string State = null)
        {
            return bll.HQRemainder(stationinfo, info, dt, directs, directs2, State);
        }

        public bool HqTruckDelay(string truckNum, Dictionary<string, string> dict)
        {
            return bll.HqTruckDelay(truckNum, dict);
        }
    }
}
