/*
 * Implements ITransAcountDetailService locally by passing the TransAcountDetail business object to
 * BaseLocalService, which supplies the operations.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class TransAcountDetailCaller : BaseLocalService<TransAcountDetailInfo>, ITransAcountDetailService
    {
        TransAcountDetail bll = null;
        
        public TransAcountDetailCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<TransAcountDetail>.Instance)
        {
            bll = baseBLL as TransAcountDetail;
        }
    }
}
