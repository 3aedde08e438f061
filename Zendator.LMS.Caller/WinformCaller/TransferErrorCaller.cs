/*
 * Implements ITransferErrorService for TransferErrorInfo records. The constructor passes the
 * TransferError object from BLLFactory to the BaseLocalService base and also stores it in bll.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ÏßÂ·×ªÊ½Í¬²½´íÎó
    /// </summary>
    public class TransferErrorCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<TransferErrorInfo>, ITransferErrorService
    {
        private TransferError bll = null;
        public TransferErrorCaller()
            : base(BLLFactory<TransferError>.Instance)
        {
            bll = baseBLL as TransferError;
        }
    }
}
