/*
 * Provides ITransferAccountService without a remote call, with all operations inherited from
 * BaseLocalService over the TransferAccount business object.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class TransferAccountCaller : BaseLocalService<TransferAccountInfo>, ITransferAccountService
    {
        TransferAccount bll = null;
        
        public TransferAccountCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<TransferAccount>.Instance)
        {
            bll = baseBLL as TransferAccount;
        }
    }
}
