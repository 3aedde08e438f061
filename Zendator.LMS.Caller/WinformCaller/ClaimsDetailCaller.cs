/*
 * Implements IClaimsDetailService for ClaimsDetailInfo records. The constructor gives the
 * ClaimsDetail object from BLLFactory to the BaseLocalService base and keeps a typed reference to
 * it.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ÀíÅâ¼øÑéÃ÷Ï¸
    /// </summary>
    public class ClaimsDetailCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<ClaimsDetailInfo>, IClaimsDetailService
    {
        private ClaimsDetail bll = null;
        public ClaimsDetailCaller()
            : base(BLLFactory<ClaimsDetail>.Instance)
        {
            bll = baseBLL as ClaimsDetail;
        }
    }
}
