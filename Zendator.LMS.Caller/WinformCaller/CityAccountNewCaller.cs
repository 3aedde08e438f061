/*
 * Implements ICityAccountNewService for CityAccountNewInfo records. The constructor passes the
 * CityAccountNew object from BLLFactory to the base and casts baseBLL back so UpdateAudit can
 * reach it.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ³ÇÊÐ×ÔÓÐÕËÎñ
    /// </summary>
    public class CityAccountNewCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<CityAccountNewInfo>, ICityAccountNewService
    {
        private CityAccountNew bll = null;
        public CityAccountNewCaller()
            : base(BLLFactory<CityAccountNew>.Instance)
        {
            bll = baseBLL as CityAccountNew;
        }

        /// <summary>
        /// Ïú¼üÊýÄ¿¸üÐÂ
        /// </summary>
        public bool UpdateAudit(DataTable dt, Dictionary<string, string> dict)
        {
            // Passes the table and dictionary unchanged and returns the object's bool result. If
            // baseBLL is not a CityAccountNew, the `as` cast leaves bll null and this call throws
            // NullReferenceException.
            return bll.UpdateAudit(dt, dict);
        }
    }
}
