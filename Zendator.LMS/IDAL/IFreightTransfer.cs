/*
 * Declares the data-access contract for FreightTransferInfo records, adding two operations that
 * take a new date as a string with a FreightEventInfo; one takes a single billpkid, the other a
 * billpkids string.
 */
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IFreightTransfer 的摘要说明
    /// </summary>
    public interface IFreightTransfer : IBaseDAL<FreightTransferInfo>
    {
        #region 业务方法

        bool DelayHQOutDate(string billpkid, string newHQOutDate, FreightEventInfo eventinfo);

        bool DelayTransTakeDate(string billpkids, string newTransTakeDate, FreightEventInfo eventinfo);

        #endregion

    }
}
