/*
 * Declares the data-access contract for SCardDownloadInfo records, adding two DataSet queries and
 * a create step. Both queries take every filter as a separate string, so numeric or date filters
 * arrive unparsed.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ISCardDownload 的摘要说明
    /// </summary>
    public interface ISCardDownload : IBaseDAL<SCardDownloadInfo>
    {
        #region 业务方法
        /// <summary>
        /// Fourteen string filters in fixed order; since all share one type, a swapped position
        /// still compiles.
        /// </summary>
        DataSet GetCommisionDownList(string PutCommsionType, string TakeDate, string BankName, string CardNum, string CompanyCardSN, string CompanyCardSW, string StationCardSN, string StationCardSW, string BaseCommision, string HNProvinceid, string BillCount, string PutObject, string BillId, string MemberId);

        /// <summary>
        /// Takes two DataTables, dt and dtC, beside the record, event and dictionary.
        /// </summary>
        string CreateCommisionDown(Dictionary<string, string> dict, FreightEventInfo evenInfo, SCardDownloadInfo objInfo, DataTable dt, DataTable dtC);

        /// <summary>
        /// Thirteen string filters, again all one type and matched only by position.
        /// </summary>
        DataSet GetCommisionStation(string StarStation, string EndStation, string State, string BillID, string SName, string Sphone, string Sdate, string Edate, string BaseCommision, string StationCardSN, string StationCardSW, string HNProvinceid, string PutState);
        #endregion

    }
}
