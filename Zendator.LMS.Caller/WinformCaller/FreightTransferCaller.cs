/*
 * In-process counterpart of the service caller. It implements the same IFreightTransferService but
 * forwards both delay operations straight to the FreightTransfer business object obtained from
 * BLLFactory, with no channel involved.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class FreightTransferCaller : BaseLocalService<FreightTransferInfo>, Zendator.LMS.Facade.IFreightTransferService
    {
        private Zendator.LMS.BLL.FreightTransfer bll = null;
        public FreightTransferCaller()
            : base(BLLFactory<Zendator.LMS.BLL.FreightTransfer>.Instance)
        {
            // 'as' yields null if baseBLL is of another type, and both delay methods would then
            // throw NullReferenceException.
            bll = baseBLL as Zendator.LMS.BLL.FreightTransfer;
        }

        public bool DelayHQOutDate(string billpkid, string newHQOutDate, FreightEventInfo eventinfo)
        {
            return bll.DelayHQOutDate(billpkid, newHQOutDate, eventinfo);
        }

        public bool DelayTransTakeDate(string billpkids, string newTransTakeDate, FreightEventInfo eventinfo)
        {
            return bll.DelayTransTakeDate(billpkids, newTransTakeDate, eventinfo);
        }
    }
}
