/*
 * Declares the data-access contract for FreightBill_PreInfo records, with insert, update and
 * delete operations; delete is keyed by both a billid and a BID string.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IFreightBill_Pre 的摘要说明
    /// </summary>
    public interface IFreightBill_Pre : IBaseDAL<FreightBill_PreInfo>
    {
        #region 业务方法

        string PreBillInsert(FreightBill_PreInfo obj, Dictionary<string, string> dict);

        bool PreBillUpdate(FreightBill_PreInfo info);

        int PreBillDelete(string billid, string BID);

        #endregion

    }
}
