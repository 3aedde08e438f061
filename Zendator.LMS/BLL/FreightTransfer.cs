/*
 * Business-layer entry for FreightTransferInfo with two date changes. Each casts baseDal to
 * IFreightTransfer and returns that layer's flag.
 */
using System.Reflection;

using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class FreightTransfer : BaseBLL<FreightTransferInfo>
    {
        public FreightTransfer()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        //修改总部出发时间
        public bool DelayHQOutDate(string billpkid, string newHQOutDate, FreightEventInfo eventinfo)
        {
            Zendator.LMS.IDAL.IFreightTransfer transferIDAL = baseDal as Zendator.LMS.IDAL.IFreightTransfer;
            return transferIDAL.DelayHQOutDate(billpkid, newHQOutDate, eventinfo);
        }
        //修改多个货运单的预计提货时间
        public bool DelayTransTakeDate(string billpkids, string newTransTakeDate, FreightEventInfo eventinfo)
        {
            // billpkids is one string covering several bills, while DelayHQOutDate takes a single
            // billpkid; both pass the new date as a string, not a DateTime.
            Zendator.LMS.IDAL.IFreightTransfer transferIDAL = baseDal as Zendator.LMS.IDAL.IFreightTransfer;
            return transferIDAL.DelayTransTakeDate(billpkids,newTransTakeDate,eventinfo);
        }
    }
}
