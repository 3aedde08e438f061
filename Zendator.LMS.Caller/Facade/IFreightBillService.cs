/*
 * Declares the WCF service contract for freight bills, built on the generic IBaseService
 * operations for FreightBillInfo. It adds the bill lifecycle: insertion together with directs,
 * event, ratio, consumption and member-point records, then updates, deletes, field-level
 * modifications, state changes, back-ticket handling and batch state updates. Most writes take a
 * FreightEventInfo or FreightDirectsInfo next to the change, so the caller builds the matching
 * record for each call. Batch operations pass several IDs packed into one string rather than a
 * list, so client and service must agree on the separator.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data.Common;
using Zendator.LMS.DALSQL;
using System.Data;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// 业务登记表的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IFreightBillService : IBaseService<FreightBillInfo>
    {
        /// <summary>
        /// Returns a string rather than a count. detail and prebillid default to null, so a C#
        /// caller that leaves them out sends null for both.
        /// </summary>
        [OperationContract]
        string BillInsert(FreightBillInfo obj, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio, ConsumeListInfo consume, MemberPointListInfo point,string upType,int loginstype, Dictionary<string, string> dict, List<BillDetailInfo> detail = null, string prebillid = null);
        /// <summary>
        /// This overload returns an int and takes the bill's ID apart from the entity. It also
        /// takes a list of consumption records, where BillInsert takes a single one.
        /// </summary>
        [OperationContract]
        int BillUpdate(FreightBillInfo obj, FreightEventInfo evenInfo,int ID,CorpRatioInfo ratio,List<ConsumeListInfo> list,MemberPointListInfo point);
        /// <summary>
        /// WCF needs a distinct name for every operation in a contract, so this overload of
        /// BillUpdate is published as BillUpdateInfo; remote clients see two separate operations.
        /// </summary>
        [OperationContract(Name = "BillUpdateInfo")]
        bool BillUpdate(FreightBillInfo info, FreightEventInfo evenInfo);
        /// <summary>
        /// Takes both the current and the prior (…Old) event and directs records, together with the
        /// bill id.
        /// </summary>
        [OperationContract]
        int BillDelete(string billid, FreightEventInfo evenInfo,FreightDirectsInfo directs,string loginId,string type,FreightEventInfo evenInfoOld, FreightDirectsInfo directsOld,string billproperty,MemberPointListInfo point);
        /// <summary>
        /// Differs from BillDelete by an extra IDs string next to billid, and it carries no old
        /// event or directs records.
        /// </summary>
        [OperationContract]
        int HQBillDelete(string billid,string IDs, FreightEventInfo evenInfo,FreightDirectsInfo directs,string loginId,string type,MemberPointListInfo point);
        /// <summary>
        /// CmdType selects the kind of edit, and oldValue and newValue travel together with the
        /// event record.
        /// </summary>
        [OperationContract]
        int FreightBillModify(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue, Dictionary<string, string> dict);
        [OperationContract]
        int FreightSWBillModify(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string oldValue, Dictionary<string, string> dict);
        /// <summary>
        /// IDs is a single string, not a list. bQuick defaults to false when a C# caller omits it.
        /// </summary>
        [OperationContract]
        int FreightSWZFBillModify(string IDs, FreightEventInfo evenInfo, string newValue, bool bQuick = false);
        /// <summary>
        /// Changes two values in one call, each with its own old/new pair and its own event record.
        /// </summary>
        [OperationContract]
        int FreightBillModifyWeightBulk(int ID, FreightEventInfo evenInfo, FreightEventInfo evenInfo2, string oldValue, string newValue, string oldValue2, string newValue2, Dictionary<string, string> dict);
        [OperationContract]
        int FreightBillModifySpecial(int ID, FreightEventInfo evenInfo, Dictionary<string, string> dict);
        /// <summary>
        /// Same parameters as FreightBillModify plus a MemberPointListInfo.
        /// </summary>
        [OperationContract]
        int FreightBillModifyPoint(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue,MemberPointListInfo point, Dictionary<string, string> dict);
        [OperationContract]
        int BillStateChange(string Id, FreightEventInfo evenInfo,string type, string recorder);
        [OperationContract]
        bool BillMonthConfirmChange(string bills, string fullname, FreightEventInfo evenInfo);
        [OperationContract]
        bool BillXXFPut(string bills, XXFPutoutInfo xxfinfo, FreightEventInfo evenInfo);
        [OperationContract]
        bool BillHYXXFPut(string billIDs, FreightEventInfo evenInfo, string OperName);
        /// <summary>
        /// Receives both old and new bill entities and both old and new directs records, along with
        /// the new bill id.
        /// </summary>
        [OperationContract]
        bool AddBackTicket(string newbillid,FreightBillInfo oldinfo,FreightBillInfo newinfo,FreightDirectsInfo oldevent,FreightDirectsInfo directs,FreightEventInfo eventinfo,CorpRatioInfo ratio);        
        [OperationContract]
        bool EditBackTicket(string billpkid, string statevalue, string oldstate, string operators, string type,FreightDirectsInfo eventinfo);        
        [OperationContract]
        bool EditNewBackTicket(string BillPkid, FreightTakeBalanceInfo Takeinfo, string oldstate, string statevalue, FreightDirectsInfo directs, string billid,string OperType);
        [OperationContract]
        string FreightSCUpdate(string scid, List<string> listid, List<string> listcheck, List<string> listmemo,decimal money);
        [OperationContract]
        string FreightSCCF(string scid, string stationid, string opername);
        [OperationContract]
        bool PutSWYJ(DataTable dt, FreightEventInfo info);
        [OperationContract]
        bool CXBackTicket(string BillPkid, string endstation, FreightDirectsInfo directs, Dictionary<string, string> dict);
        [OperationContract]
        bool QXBackTicket(string Billid, FreightDirectsInfo directs);
        [OperationContract]
        bool FFJKUpdate(string ids, FreightEventInfo eventinfo, string opertype);

        [OperationContract]
        bool FFCXPSFUpdate(string ids, FreightEventInfo eventinfo, string opertype);
        /// <summary>
        /// ids, idsYF, fcids and czids are separate ID strings and dtCollect is a table, all sent
        /// in one call. bnBack defaults to false.
        /// </summary>
        [OperationContract]
        int BackStateUpdateNew(string ids, string idsYF,string fcids, string czids, FreightEventInfo eventinfo, string opertype,string endstation, DataTable dtCollect, bool bnBack=false);

        [OperationContract]
        int ZZHKStateUpdateNew(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids);
        [OperationContract]
        int ZZYFStateUpdateNew(string ids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation);

        [OperationContract]
        int UndoHQStock(string id, FreightDirectsInfo directinfo, string belongName, string state);

        /// <summary>
        /// Same shape as BillXXFPut, but with an SHFPutOutInfo in place of the XXFPutoutInfo.
        /// </summary>
        [OperationContract]
        bool BillSHFPut(string bills, SHFPutOutInfo shfinfo, FreightEventInfo evenInfo);
    }
}
