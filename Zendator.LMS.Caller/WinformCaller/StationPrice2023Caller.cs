/*
 * Implements IStationPrice2023Service for StationPrice2023Info records. The constructor shares the
 * StationPrice2023 object between the base and bll, and both extra methods forward to it.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ·Ö¹«Ë¾¼Ç¼µÄ×ªÊ¹·µ¸¶·Ñ
    /// </summary>
    public class StationPrice2023Caller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<StationPrice2023Info>, IStationPrice2023Service
    {
        private StationPrice2023 bll = null;
        public StationPrice2023Caller()
            : base(BLLFactory<StationPrice2023>.Instance)
        {
            bll = baseBLL as StationPrice2023;
        }

        /// <summary>
        /// Forwards the table, user name and type unchanged and returns the import's string result
        /// as is.
        /// </summary>
        public string ImportWDCB2023(DataTable dt, string userName, string type)
        {
            return bll.ImportWDCB2023(dt, userName, type);
        }

        /// <summary>
        /// The six string filters are passed in the same order. The caller must keep that order,
        /// since all of them are strings and the compiler cannot catch swaps.
        /// </summary>
        public DataTable GetStationPrice2023(string EndStationID, string Stationtype, string EBelong, string IsOutSide, string strType, string isvalid)
        {
            return bll.GetStationPrice2023(EndStationID, Stationtype, EBelong, IsOutSide, strType, isvalid);
        }
    }
}
