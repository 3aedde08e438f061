/*
 * Implements IStationPriceRouter2023Service for StationPriceRouter2023Info records. The
 * constructor passes the StationPriceRouter2023 object from BLLFactory to the BaseLocalService
 * base and keeps it in bll.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ·Ö¹«Ë¾¼Ç¼µÄ×ªÊ¹·µ¸¶·Ñ
    /// </summary>
    public class StationPriceRouter2023Caller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<StationPriceRouter2023Info>, IStationPriceRouter2023Service
    {
        private StationPriceRouter2023 bll = null;
        public StationPriceRouter2023Caller()
            : base(BLLFactory<StationPriceRouter2023>.Instance)
        {
            bll = baseBLL as StationPriceRouter2023;
        }
    }
}
