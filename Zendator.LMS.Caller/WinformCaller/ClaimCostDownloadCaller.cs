/*
 * Implements IClaimCostDownloadService for ClaimCostDownloadInfo records. The constructor passes
 * the ClaimCostDownload object to the base and keeps a typed copy of the reference so
 * CreateClaimCostDown can reach a method the base type does not expose.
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
    /// ÀíÅâµÄ·¢·Å¡¢¹é´Ë¡¢µ÷Õû·ÑÓÃÏÂÓÎ
    /// </summary>
    public class ClaimCostDownloadCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<ClaimCostDownloadInfo>, IClaimCostDownloadService
    {
        private ClaimCostDownload bll = null;
        public ClaimCostDownloadCaller()
            : base(BLLFactory<ClaimCostDownload>.Instance)
        {
            bll = baseBLL as ClaimCostDownload;
        }

        /// <summary>
        /// £»´´½¨ÏÂÓÎ  ¼°¹ã²¥ÏÂÓÎ
        /// </summary>
        public string CreateClaimCostDown(Dictionary<string, string> dict, FreightClaimDirectsInfo evenInfo, ClaimCostDownloadInfo objInfo, DataTable dt, DataTable dtC)
        {
            // Forwards the dictionary, event info, record and both tables in the same order and
            // returns the object's string result unchanged.
            return bll.CreateClaimCostDown(dict, evenInfo, objInfo, dt, dtC);
        }
    }
}
