/*
 * Implements IClaimCostDownloadDetailService for ClaimCostDownloadDetailInfo records. The
 * constructor passes the ClaimCostDownloadDetail object from BLLFactory to the BaseLocalService
 * base and keeps a typed reference to it.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ÀíÅâÏÂÓÎ¼Ç¼Ã÷Ï¸±í
    /// </summary>
    public class ClaimCostDownloadDetailCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<ClaimCostDownloadDetailInfo>, IClaimCostDownloadDetailService
    {
        private ClaimCostDownloadDetail bll = null;
        public ClaimCostDownloadDetailCaller()
            : base(BLLFactory<ClaimCostDownloadDetail>.Instance)
        {
            bll = baseBLL as ClaimCostDownloadDetail;
        }
    }
}
