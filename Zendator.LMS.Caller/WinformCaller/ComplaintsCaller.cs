/*
 * Implements IComplaintsService for ComplaintsInfo records. The constructor hands the Complaints
 * object from BLLFactory to the BaseLocalService base and keeps a typed reference to it.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// Í¶Ëß±í£¬ÊÕ·½¶Ô¿Í·þµÄÒâ¼û
    /// </summary>
    public class ComplaintsCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<ComplaintsInfo>, IComplaintsService
    {
        private Complaints bll = null;
        public ComplaintsCaller()
            : base(BLLFactory<Complaints>.Instance)
        {
            bll = baseBLL as Complaints;
        }
    }
}
