/*
 * Local service for CorpRatio2022Info that adds two operations on top of the base class. Each one
 * forwards its arguments unchanged to the CorpRatio2022 object taken from BLLFactory.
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
    /// 类CorpRatio2022。
    /// </summary>
    public class CorpRatio2022Caller : BaseLocalService<CorpRatio2022Info>, ICorpRatio2022Service
    {
        private CorpRatio2022 bll = null;

        public CorpRatio2022Caller()
            : base(BLLFactory<CorpRatio2022>.Instance)
        {
            this.bll = baseBLL as CorpRatio2022;
        }

        public bool SetCorpRatio2022(string type, string stationid, string endstation, string stationlist, List<CorpRatio2022Info> list)
        {
            // Adds no checks: the list and station arguments reach the business object exactly as
            // given, and its boolean comes back unchanged.
            return bll.SetCorpRatio2022(type, stationid, endstation, stationlist, list);
        }

        public string ImportFCBL2022(DataTable dt, string userName)
        {
            return bll.ImportFCBL2022(dt, userName);
        }
    }
}
