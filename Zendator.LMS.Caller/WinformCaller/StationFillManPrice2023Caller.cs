/*
 * Serves StationFillManPrice2023Info in-process through BaseLocalService, built on the
 * StationFillManPrice2023 instance that BLLFactory provides.
 */
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// 类StationFillManPrice2023。
    /// </summary>
    public class StationFillManPrice2023Caller : BaseLocalService<StationFillManPrice2023Info>, IStationFillManPrice2023Service
    {
        private StationFillManPrice2023 bll = null;

        public StationFillManPrice2023Caller()
            : base(BLLFactory<StationFillManPrice2023>.Instance)
        {
            // The base constructor has already run, so baseBLL holds the factory instance when it
            // is cast here.
            this.bll = baseBLL as StationFillManPrice2023;
        }
    }
}
