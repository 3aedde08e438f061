/*
 * Implements IKFOperFeeService for KFOperFeeInfo records. The constructor gives the KFOperFee
 * object from BLLFactory to the BaseLocalService base and keeps a typed reference.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ¿Í·þÔËÓªÑÐ²¹
    /// </summary>
    public class KFOperFeeCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<KFOperFeeInfo>, IKFOperFeeService
    {
        private KFOperFee bll = null;
        public KFOperFeeCaller()
            : base(BLLFactory<KFOperFee>.Instance)
        {
            bll = baseBLL as KFOperFee;
        }
    }
}
