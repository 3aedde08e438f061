/*
 * Declares the data-access contract for LostListInfo records, adding one operation taking a bill
 * Id, the record, an event record and a type.
 */
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ILostList 的摘要说明
    /// </summary>
    public interface ILostList : IBaseDAL<LostListInfo>
    {

        int BillLost(string Id, LostListInfo info, FreightEventInfo evenInfo, string type);
    }
}
