/*
 * Declares the data-access contract for freight bills, extending IBaseDAL<FreightBillInfo> with
 * insert, update, delete, field-modify, state-change and related operations. Most operations take
 * a FreightEventInfo or FreightDirectsInfo beside the bill identifiers, so a change is passed
 * together with an event or directs record. Several also take a string dictionary. The CmdType
 * used by the modify methods comes from CommonFunction in the DALSQL namespace, which is why that
 * namespace is imported.
 */
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IFreightBill 的摘要说明
    /// </summary>
    public interface IFreightBill : IBaseDAL<FreightBillInfo>
    {
        #region 业务方法

        /// <summary>
        /// Carries the bill with its directs, event, ratio, consume and point records in one call;
        /// detail and prebillid are optional and default to null when omitted.
        /// </summary>
        string BillInsert(FreightBillInfo obj, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio, ConsumeListInfo consume, MemberPointListInfo point, string upType, int loginstype, Dictionary<string, string> dict, List<BillDetailInfo> detail = null, string prebillid = null);

        /// <summary>
        /// This overload returns an int and also takes the row ID, a ratio, a list of
        /// ConsumeListInfo and a point record; the two-argument overload below returns a bool.
        /// </summary>
        int BillUpdate(FreightBillInfo obj, FreightEventInfo evenInfo, int ID, CorpRatioInfo ratio, List<ConsumeListInfo> list, MemberPointListInfo point);

        bool BillUpdate(FreightBillInfo info, FreightEventInfo evenInfo);

        /// <summary>
        /// Takes both the new event and directs records and the old ones (evenInfoOld, directsOld),
        /// plus billproperty and a point record.
        /// </summary>
        int BillDelete(string billid, FreightEventInfo evenInfo, FreightDirectsInfo directs, string loginId, string type, FreightEventInfo evenInfoOld, FreightDirectsInfo directsOld, string billproperty, MemberPointListInfo point);

        /// <summary>
        /// Unlike BillDelete, this takes an IDs string beside the billid and has no old event or
        /// directs arguments.
        /// </summary>
        int HQBillDelete(string billid, string IDs, FreightEventInfo evenInfo, FreightDirectsInfo directs, string loginId, string type, MemberPointListInfo point);

        /// <summary>
        /// Old and new values are passed as strings together with a CommonFunction.CmdType, not as
        /// typed fields.
        /// </summary>
        int FreightBillModify(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue, Dictionary<string, string> dict);

        /// <summary>
        /// Same shape as FreightBillModify without the type argument.
        /// </summary>
        int FreightSWBillModify(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string oldValue, Dictionary<string, string> dict);

        /// <summary>
        /// Takes a string of IDs rather than one int ID; bQuick defaults to false when omitted.
        /// </summary>
        int FreightSWZFBillModify(string IDs, FreightEventInfo evenInfo, string newValue, bool bQuick = false);

        /// <summary>
        /// Takes two event records and two old/new value pairs, so two values change in one call.
        /// </summary>
        int FreightBillModifyWeightBulk(int ID, FreightEventInfo evenInfo, FreightEventInfo evenInfo2, string oldValue, string newValue, string oldValue2, string newValue2, Dictionary<string, string> dict);

        int FreightBillModifySpecial(int ID, FreightEventInfo evenInfo, Dictionary<string, string> dict);

        /// <summary>
        /// Same arguments as FreightBillModify plus a MemberPointListInfo.
        /// </summary>
        int FreightBillModifyPoint(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue, MemberPointListInfo point, Dictionary<string, string> dict);

        /// <summary>
        /// Id is a string here, unlike the int ID of the modify methods.
        /// </summary>
        int BillStateChange(string Id, FreightEventInfo evenInfo, string type, string recorder);

        bool BillMonthConfirmChange(string bills, string fullname, FreightEventInfo evenInfo);

        /// <summary>
        /// BillXXFPut and BillSHFPut share a shape: a bills string, an XXFPutoutInfo or
        /// SHFPutOutInfo record and an event record.
        /// </summary>
        bool BillXXFPut(string bills, XXFPutoutInfo xxfinfo, FreightEventInfo evenInfo);

        bool BillHYXXFPut(string billIDs, FreightEventInfo evenInfo, string OperName);

        /// <summary>
        /// Takes both old and new FreightBillInfo, an old directs record named oldevent and the new
        /// bill ID string.
        /// </summary>
        bool AddBackTicket(string newbillid, FreightBillInfo oldinfo, FreightBillInfo newinfo, FreightDirectsInfo oldevent, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio);

        /// <summary>
        /// The FreightDirectsInfo argument here is named eventinfo although its type is the directs
        /// record.
        /// </summary>
        bool EditBackTicket(string billpkid, string statevalue, string oldstate, string operators, string type, FreightDirectsInfo eventinfo);

        bool EditNewBackTicket(string BillPkid, FreightTakeBalanceInfo Takeinfo, string oldstate, string statevalue, FreightDirectsInfo directs, string billid, string OperType);

        string FreightSCUpdate(string scid, List<string> listid, List<string> listcheck, List<string> listmemo, decimal money);

        string FreightSCCF(string scid, string stationid, string opername);

        bool PutSWYJ(DataTable dt, FreightEventInfo info);

        bool CXBackTicket(string BillPkid, string endstation, FreightDirectsInfo directs, Dictionary<string, string> dict);

        bool QXBackTicket(string Billid, FreightDirectsInfo directs);

        /// <summary>
        /// FFJKUpdate and FFCXPSFUpdate share one signature: an ids string, an event record and an
        /// opertype string.
        /// </summary>
        bool FFJKUpdate(string ids, FreightEventInfo eventinfo, string opertype);
        bool FFCXPSFUpdate(string ids, FreightEventInfo eventinfo, string opertype);

        /// <summary>
        /// bnBack is optional and defaults to false; dtCollect supplies a DataTable alongside the
        /// several ID strings.
        /// </summary>
        int BackStateUpdateNew(string ids, string idsYF, string fcids, string czids, FreightEventInfo eventinfo, string opertype, string endstation, DataTable dtCollect, bool bnBack = false);

        int ZZHKStateUpdateNew(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids);

        /// <summary>
        /// Takes the same values as ZZHKStateUpdateNew but in another order (billpkids third here,
        /// last there), so arguments must be matched by position with care.
        /// </summary>
        int ZZYFStateUpdateNew(string ids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation);

        int UndoHQStock(string id, FreightDirectsInfo directinfo, string belongName, string state);

        bool BillSHFPut(string bills, SHFPutOutInfo shfinfo, FreightEventInfo evenInfo);

        #endregion

    }
}
