/*
 * Implements ICommisionFreezeNameService for CommisionFreezeNameInfo records. The constructor
 * passes the CommisionFreezeName object from BLLFactory to the BaseLocalService base and keeps it
 * in bll.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ¿ÉÒ·ÕûÀí µÄÐÕÃû
    /// </summary>
    public class CommisionFreezeNameCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<CommisionFreezeNameInfo>, ICommisionFreezeNameService
    {
        private CommisionFreezeName bll = null;
        public CommisionFreezeNameCaller()
            : base(BLLFactory<CommisionFreezeName>.Instance)
        {
            bll = baseBLL as CommisionFreezeName;
        }
    }
}
