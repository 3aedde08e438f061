/*
 * Implements IBillDetailService for BillDetailInfo records. The BillDetail object from BLLFactory
 * is passed to the BaseLocalService base and also kept under its own type in bll.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ²É¹º±êÇ©¶ÔÕÊ²éÕÒ±í
    /// </summary>
    public class BillDetailCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<BillDetailInfo>, IBillDetailService
    {
        private BillDetail bll = null;
        public BillDetailCaller()
            : base(BLLFactory<BillDetail>.Instance)
        {
            bll = baseBLL as BillDetail;
        }
    }
}
