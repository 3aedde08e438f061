/*
 * Implements IFreightPicGUIDService for FreightPicGUIDInfo records. The constructor passes the
 * FreightPicGUID object from BLLFactory to the BaseLocalService base and also stores it in bll.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// »õÔËÍ¼Æ¬Ö¸¶¨´æ´¢¼Ç¼±í
    /// </summary>
    public class FreightPicGUIDCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<FreightPicGUIDInfo>, IFreightPicGUIDService
    {
        private FreightPicGUID bll = null;
        public FreightPicGUIDCaller()
            : base(BLLFactory<FreightPicGUID>.Instance)
        {
            bll = baseBLL as FreightPicGUID;
        }
    }
}
