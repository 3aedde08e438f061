/*
 * Exposes the waybill operations of IFreightBillService in-process by forwarding each call to a
 * FreightBill business object obtained from BLLFactory. The constructor hands the factory instance
 * to BaseLocalService and keeps a typed reference in bll, which is the only state the methods
 * share. No method here validates, converts or catches anything. Null arguments, failures and
 * exceptions therefore come from the business layer and reach the caller unchanged.
 */
using System.Collections.Generic;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.DataAccess;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.DALSQL;
using FreightBill = Zendator.LMS.BLL.FreightBill;
using CommonFunction = Zendator.LMS.DALSQL.CommonFunction;


namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// Local implementation of the waybill service. Every member passes its arguments straight to
    /// the FreightBill business object in the same order and returns its result unchanged.
    /// </summary>
    public class FreightBillCaller : BaseLocalService<FreightBillInfo>, MELNEMEX.Framework.ControlUtil.Facade.IBaseService<FreightBillInfo>, IFreightBillService
    {
        /// <summary>
        /// Typed view of the same object the base class holds as baseBLL. It is assigned only in
        /// the constructor, so every forwarding method depends on that one assignment.
        /// </summary>
        private FreightBill bll = null;
        /// <summary>
        /// The base constructor runs first and stores the factory instance. bll can only be derived
        /// from baseBLL after that point.
        /// </summary>
        public FreightBillCaller()
            : base(BLLFactory<FreightBill>.Instance)
        {
            // The 'as' cast yields null if the factory instance is not a FreightBill. Every method
            // below would then throw NullReferenceException on first use.
            bll = baseBLL as FreightBill;
        }

        /// <summary>
        /// detail and prebillid default to null for calls typed as this class. A call made through
        /// the IFreightBillService type uses the defaults that interface declares, because C# binds
        /// optional values from the static type at compile time.
        /// </summary>
        public string BillInsert(FreightBillInfo obj, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio, ConsumeListInfo consume, MemberPointListInfo point, string upType, int loginstype, Dictionary<string, string> dict, List<BillDetailInfo> detail = null, string prebillid = null)
        {
            // Argument order must stay aligned with the business method, because several adjacent
            // parameters share a type and a swap would still compile.
            return bll.BillInsert(obj, directs, eventinfo, ratio, consume, point, upType, loginstype, dict, detail, prebillid);
        }

        /// <summary>
        /// This BillUpdate overload, with ID, ratio, consume list and point, returns an int. The
        /// two-argument overload returns a bool. Overload resolution picks by argument count and
        /// types, so dropping arguments silently switches to the other business method.
        /// </summary>
        public int BillUpdate(FreightBillInfo obj, FreightEventInfo evenInfo, int ID, CorpRatioInfo ratio, List<ConsumeListInfo> list, MemberPointListInfo point)
        {
            return bll.BillUpdate(obj, evenInfo, ID, ratio, list, point);
        }

        public bool BillUpdate(FreightBillInfo info, FreightEventInfo evenInfo)
        {
            return bll.BillUpdate(info, evenInfo);
        }

        /// <summary>
        /// evenInfo/directs and evenInfoOld/directsOld are two pairs of the same types in
        /// neighbouring positions. Swapping new and old still compiles, so keep them in the order
        /// the business method expects.
        /// </summary>
        public int BillDelete(string billid, FreightEventInfo evenInfo, FreightDirectsInfo directs, string loginId, string type, FreightEventInfo evenInfoOld, FreightDirectsInfo directsOld, string billproperty, MemberPointListInfo point)
        {
            return bll.BillDelete(billid, evenInfo, directs, loginId, type, evenInfoOld, directsOld, billproperty, point);
        }

        /// <summary>
        /// billid and IDs are both plain strings forwarded untouched. Any list format inside IDs is
        /// not parsed or checked here.
        /// </summary>
        public int HQBillDelete(string billid, string IDs, FreightEventInfo evenInfo, FreightDirectsInfo directs, string loginId, string type, MemberPointListInfo point)
        {
            return bll.HQBillDelete(billid, IDs, evenInfo, directs, loginId, type, point);
        }

        /// <summary>
        /// newValue, type and oldValue are three adjacent strings, so the compiler cannot catch an
        /// exchange between them. FreightBillModifyPoint repeats the same sequence with an added
        /// point argument.
        /// </summary>
        public int FreightBillModify(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue, Dictionary<string, string> dict)
        {
            return bll.FreightBillModify(ID, cmdtype, evenInfo, newValue, type, oldValue, dict);
        }

        //修改输错单号运费
        public int FreightSWBillModify(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string oldValue, Dictionary<string, string> dict)
        {
            return bll.FreightSWBillModify(ID, cmdtype, evenInfo, newValue, oldValue, dict);
        }

        //批量修改输错单号付款方式
        public int FreightSWZFBillModify(string IDs, FreightEventInfo evenInfo, string newValue, bool bQuick = false)
        {
            // bQuick defaults to false only for calls typed as this class. Its value is forwarded
            // as given.
            return bll.FreightSWZFBillModify(IDs, evenInfo, newValue, bQuick);
        }

        public int FreightBillModifyWeightBulk(int ID, FreightEventInfo evenInfo, FreightEventInfo evenInfo2, string oldValue, string newValue, string oldValue2, string newValue2, Dictionary<string, string> dict)
        {
            // The two event records pair with the two old/new value pairs in order: evenInfo with
            // oldValue/newValue, and evenInfo2 with oldValue2/newValue2.
            return bll.FreightBillModifyWeightBulk(ID, evenInfo, evenInfo2, oldValue, newValue, oldValue2, newValue2, dict);
        }

        public int FreightBillModifySpecial( int ID,FreightEventInfo evenInfo, Dictionary<string, string> dict)
        {
            return bll.FreightBillModifySpecial(ID, evenInfo, dict);
        }

        public int FreightBillModifyPoint(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue, MemberPointListInfo point, Dictionary<string, string> dict)
        {
            return bll.FreightBillModifyPoint(ID, cmdtype, evenInfo, newValue, type, oldValue, point, dict);
        }

        //更新状态
        public int BillStateChange(string Id, FreightEventInfo evenInfo, string type, string recorder)
        {
            return bll.BillStateChange(Id, evenInfo, type, recorder);
        }

        //更新月结状态
        public bool BillMonthConfirmChange(string bills, string fullname, FreightEventInfo evenInfo)
        {
            return bll.BillMonthConfirmChange(bills, fullname, evenInfo);
        }

        public bool BillXXFPut(string bills, XXFPutoutInfo xxfinfo, FreightEventInfo evenInfo)
        {
            return bll.BillXXFPut(bills, xxfinfo, evenInfo);
        }

        public bool BillHYXXFPut(string billIDs, FreightEventInfo evenInfo, string OperName)
        {
            return bll.BillHYXXFPut(billIDs, evenInfo, OperName);
        }

        /// <summary>
        /// oldinfo/newinfo are both FreightBillInfo and oldevent/directs are both
        /// FreightDirectsInfo. Each old/new pair must keep its position, since a swap compiles.
        /// </summary>
        public bool AddBackTicket(string newbillid, FreightBillInfo oldinfo, FreightBillInfo newinfo, FreightDirectsInfo oldevent, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio)
        {
            return bll.AddBackTicket(newbillid, oldinfo, newinfo, oldevent, directs, eventinfo, ratio);
        }

        /// <summary>
        /// statevalue comes before oldstate here, while EditNewBackTicket takes oldstate before
        /// statevalue. Check the order when moving code between the two calls.
        /// </summary>
        public bool EditBackTicket(string billpkid, string statevalue, string oldstate, string operators, string type, FreightDirectsInfo eventinfo)
        {
            return bll.EditBackTicket(billpkid, statevalue, oldstate, operators, type, eventinfo);
        }

        public bool EditNewBackTicket(string BillPkid, FreightTakeBalanceInfo Takeinfo, string oldstate, string statevalue, FreightDirectsInfo directs, string billid, string OperType)
        {
            return bll.EditNewBackTicket(BillPkid, Takeinfo, oldstate, statevalue, directs, billid, OperType);
        }

        #region 调舱操作
        /// <summary>
        /// The three lists are passed as the caller's own instances, not copies. Nothing here
        /// checks that they are non-null or of equal length.
        /// </summary>
        public string FreightSCUpdate(string scid, List<string> listid, List<string> listcheck, List<string> listmemo, decimal money)
        {
            return bll.FreightSCUpdate(scid, listid, listcheck, listmemo, money);
        }
        #endregion
        #region 调舱操作
        public string FreightSCCF(string scid,string stationid,string opername)
        {
            return bll.FreightSCCF(scid,stationid,opername);
        }

        #endregion

        /// <summary>
        /// DataTable is a reference type, so the business method receives the caller's own table
        /// rather than a copy.
        /// </summary>
        public bool PutSWYJ(System.Data.DataTable dt, FreightEventInfo info)
        {
            return bll.PutSWYJ(dt, info);
        }

        /// <summary>
        /// 货单撤销
        /// </summary>
        public bool CXBackTicket(string BillPkid, string endstation, FreightDirectsInfo directs, Dictionary<string, string> dict)
        {
            return bll.CXBackTicket(BillPkid, endstation, directs, dict);
        }

        /// <summary>
        /// 特殊单的货单撤销
        /// </summary>
        public bool QXBackTicket(string Billid, FreightDirectsInfo directs)
        {
            return bll.QXBackTicket(Billid, directs);
        }

        public bool FFJKUpdate(string ids, FreightEventInfo eventinfo, string opertype)
        {
            return bll.FFJKUpdate(ids, eventinfo, opertype);
        }

        public bool FFCXPSFUpdate(string ids, FreightEventInfo eventinfo, string opertype)
        {
            return bll.FFCXPSFUpdate(ids, eventinfo, opertype);
        }

        /// <summary>
        /// bnBack defaults to false for calls typed as this class. ids, idsYF, fcids and czids are
        /// four adjacent strings the compiler cannot tell apart. dtCollect is the caller's own
        /// DataTable instance.
        /// </summary>
        public int BackStateUpdateNew(string ids, string idsYF, string fcids, string czids, FreightEventInfo eventinfo, string opertype, string endstation, System.Data.DataTable dtCollect, bool bnBack = false)
        {
            return bll.BackStateUpdateNew(ids, idsYF, fcids, czids, eventinfo, opertype, endstation, dtCollect, bnBack);
        }

        public int ZZHKStateUpdateNew(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids)
        {
            return bll.ZZHKStateUpdateNew(ids, czids, eventinfo, endstation, billpkids);
        }

        /// <summary>
        /// The argument order differs from ZZHKStateUpdateNew, where billpkids is last. Here
        /// billpkids comes third, before eventinfo, and endstation is last.
        /// </summary>
        public int ZZYFStateUpdateNew(string ids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation)
        {
            return bll.ZZYFStateUpdateNew(ids, czids, billpkids, eventinfo, endstation);
        }

        public int UndoHQStock(string id, FreightDirectsInfo directinfo, string belongName, string state)
        {
            return bll.UndoHQStock(id, directinfo, belongName, state);
        }

        /// <summary>
        /// Same shape as BillXXFPut: a bills string, a typed payout record and the event record,
        /// returning the business method's bool unchanged.
        /// </summary>
        public bool BillSHFPut(string bills, SHFPutOutInfo shfinfo, FreightEventInfo evenInfo)
        {
            return bll.BillSHFPut(bills, shfinfo, evenInfo);
        }
    }
}
