/*
 * Gives callers one object for freight-bill work: inserting, updating, deleting and modifying
 * bills, changing bill states, handling return tickets, putting out fees and recording delivery
 * and collection states. The constructor calls Init with this type's full name, the executing
 * assembly's name and the "BLL." prefix. Each method then casts the inherited baseDal to
 * IFreightBill, forwards every argument in the same order and returns the data layer's result
 * unchanged. No checks, defaults or transactions are added here. If baseDal is not an
 * IFreightBill, the `as` cast yields null and the call throws NullReferenceException.
 */
using System.Reflection;
using System.Collections.Generic;

using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using CommonFunction = Zendator.LMS.DALSQL.CommonFunction;
using System.Data;

namespace Zendator.LMS.BLL
{
    /// <summary>
    /// Binds the generic base to FreightBillInfo; the operations below are reached only through the
    /// IFreightBill cast of baseDal.
    /// </summary>
    public class FreightBill : BaseBLL<FreightBillInfo>
    {
        public FreightBill()
        {
            // This class never assigns baseDal, so the casts below rely on the base class having
            // it set by the time any method runs.
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        /// <summary>
        /// Returns a string from the data layer rather than a flag. When detail and prebillid are
        /// omitted they are passed on as null, so the data layer alone decides what a missing
        /// detail list or previous bill ID means.
        /// </summary>
        public string BillInsert(FreightBillInfo obj, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio, ConsumeListInfo consume, MemberPointListInfo point, string upType, int loginstype, Dictionary<string, string> dict, List<BillDetailInfo> detail = null, string prebillid = null)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.BillInsert(obj, directs,eventinfo, ratio, consume,point, upType, loginstype, dict, detail, prebillid);
        }

        /// <summary>
        /// This overload takes the bill ID, ratio, a ConsumeListInfo list and a point record, and
        /// returns an int; the two-argument overload below returns a bool.
        /// </summary>
        public int BillUpdate(FreightBillInfo obj, FreightEventInfo evenInfo, int ID, CorpRatioInfo ratio, List<ConsumeListInfo> list, MemberPointListInfo point)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.BillUpdate(obj, evenInfo, ID, ratio, list, point);
        }

        /// <summary>
        /// Carries only the bill and its event record, with no ID, ratio, consume list or point
        /// record.
        /// </summary>
        public bool BillUpdate(FreightBillInfo info, FreightEventInfo evenInfo)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.BillUpdate(info, evenInfo);
        }

        /// <summary>
        /// New and old records travel side by side (evenInfo/evenInfoOld, directs/directsOld);
        /// since they share a type, swapped arguments compile and go through unnoticed.
        /// </summary>
        public int BillDelete(string billid, FreightEventInfo evenInfo, FreightDirectsInfo directs, string loginId, string type, FreightEventInfo evenInfoOld, FreightDirectsInfo directsOld, string billproperty, MemberPointListInfo point)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.BillDelete(billid, evenInfo, directs, loginId, type, evenInfoOld, directsOld, billproperty, point);
        }

        /// <summary>
        /// Unlike BillDelete, this takes an extra IDs string and has no old event record, old
        /// directs record or billproperty.
        /// </summary>
        public int HQBillDelete(string billid, string IDs, FreightEventInfo evenInfo, FreightDirectsInfo directs, string loginId, string type, MemberPointListInfo point)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.HQBillDelete(billid, IDs, evenInfo, directs, loginId, type, point);
        }

        /// <summary>
        /// The CmdType comes from DALSQL.CommonFunction, so this business class depends on the SQL
        /// data-layer namespace for that enum; oldValue and newValue are both forwarded so the data
        /// layer receives the before and after values.
        /// </summary>
        public int FreightBillModify(int ID, DALSQL.CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue, Dictionary<string, string> dict)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.FreightBillModify(ID, cmdtype, evenInfo, newValue, type, oldValue, dict);
        }

        /// <summary>
        /// Same argument list as FreightBillModify but without the type string.
        /// </summary>
        public int FreightSWBillModify(int ID, DALSQL.CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string oldValue, Dictionary<string, string> dict)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.FreightSWBillModify(ID, cmdtype, evenInfo, newValue, oldValue, dict);
        }

        /// <summary>
        /// Takes the bill IDs as one string, with no old value or dictionary; bQuick is false when
        /// the caller omits it.
        /// </summary>
        public int FreightSWZFBillModify(string IDs, FreightEventInfo evenInfo, string newValue,bool bQuick =false)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.FreightSWZFBillModify(IDs, evenInfo, newValue, bQuick);
        }

        /// <summary>
        /// Two values change in one call, each with its own event record and old/new pair (evenInfo
        /// with oldValue/newValue, evenInfo2 with oldValue2/newValue2); only argument position ties
        /// each pair to its record.
        /// </summary>
        public int FreightBillModifyWeightBulk(int ID, FreightEventInfo evenInfo, FreightEventInfo evenInfo2, string oldValue, string newValue, string oldValue2, string newValue2, Dictionary<string, string> dict)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.FreightBillModifyWeightBulk(ID, evenInfo, evenInfo2, oldValue, newValue, oldValue2, newValue2, dict);
        }

        /// <summary>
        /// Takes no old or new values, only the bill ID, an event record and the dictionary.
        /// </summary>
        public int FreightBillModifySpecial(int ID, FreightEventInfo evenInfo, Dictionary<string, string> dict)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.FreightBillModifySpecial(ID, evenInfo, dict);
        }

        /// <summary>
        /// FreightBillModify's argument list plus a MemberPointListInfo placed just before the
        /// dictionary.
        /// </summary>
        public int FreightBillModifyPoint(int ID, DALSQL.CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue, MemberPointListInfo point, Dictionary<string, string> dict)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.FreightBillModifyPoint(ID, cmdtype, evenInfo, newValue, type, oldValue, point, dict);
        }

        /// <summary>
        /// Id is a string here, while the modify methods above take an int ID.
        /// </summary>
        public int BillStateChange(string Id, FreightEventInfo evenInfo, string type, string recorder)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.BillStateChange(Id, evenInfo, type, recorder);
        }

        /// <summary>
        /// Bills arrive as a single string, not a list, and are forwarded untouched.
        /// </summary>
        public bool BillMonthConfirmChange(string bills,string fullname, FreightEventInfo evenInfo)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.BillMonthConfirmChange(bills, fullname, evenInfo);
        }

        /// <summary>
        /// Mirrors BillSHFPut at the end of the class: both take the bills string and an event
        /// record, with an XXFPutoutInfo here and an SHFPutOutInfo there.
        /// </summary>
        public bool BillXXFPut(string bills, XXFPutoutInfo xxfinfo, FreightEventInfo evenInfo)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.BillXXFPut(bills, xxfinfo, evenInfo);
        }

        /// <summary>
        /// Takes the operator name as a plain string instead of a put-out record.
        /// </summary>
        public bool BillHYXXFPut(string billIDs, FreightEventInfo evenInfo, string OperName)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.BillHYXXFPut(billIDs, evenInfo, OperName);
        }

        /// <summary>
        /// Passes both the old and new FreightBillInfo and FreightDirectsInfo records along with
        /// newbillid; only position tells old from new.
        /// </summary>
        public bool AddBackTicket(string newbillid, FreightBillInfo oldinfo, FreightBillInfo newinfo, FreightDirectsInfo oldevent, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.AddBackTicket(newbillid, oldinfo, newinfo, oldevent, directs, eventinfo, ratio);
        }
        /// <summary>
        /// statevalue comes before oldstate here, while EditNewBackTicket takes oldstate first;
        /// both are strings, so copying a call between the two passes the states swapped without a
        /// compile error.
        /// </summary>
        public bool EditBackTicket(string billpkid, string statevalue, string oldstate, string operators, string type, FreightDirectsInfo eventinfo)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.EditBackTicket(billpkid, statevalue, oldstate, operators, type, eventinfo);
        }

        /// <summary>
        /// Besides BillPkid, this also takes a FreightTakeBalanceInfo and a separate billid string.
        /// </summary>
        public bool EditNewBackTicket(string BillPkid, FreightTakeBalanceInfo Takeinfo, string oldstate, string statevalue, FreightDirectsInfo directs, string billid, string OperType)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.EditNewBackTicket(BillPkid, Takeinfo, oldstate, statevalue, directs, billid, OperType);
        }

        /// <summary>
        /// listid, listcheck and listmemo are three separate lists sent with one money amount;
        /// nothing here checks that the lists have the same length.
        /// </summary>
        public string FreightSCUpdate(string scid, List<string> listid, List<string> listcheck, List<string> listmemo, decimal money)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.FreightSCUpdate(scid, listid, listcheck, listmemo, money);
        }

        /// <summary>
        /// Returns the data layer's string for the given scid, station ID and operator name.
        /// </summary>
        public string FreightSCCF(string scid, string stationid, string opername)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.FreightSCCF(scid, stationid, opername);
        }
        //派送异常回录
        public bool PutSWYJ(DataTable dt, FreightEventInfo info)
        {
            // The DataTable is handed over as-is; no row or column check happens here.
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.PutSWYJ(dt, info);
        }

        //撤销返单
        public bool CXBackTicket(string BillPkid, string endstation, FreightDirectsInfo directs, Dictionary<string, string> dict)
        {
            // The dictionary is passed unchanged together with the end station and the directs
            // record.
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.CXBackTicket(BillPkid, endstation, directs, dict);
        }
        //取消返单
        public bool QXBackTicket(string Billid, FreightDirectsInfo directs)
        {
            // Takes only the bill ID and the directs record, with no end station or dictionary,
            // unlike CXBackTicket above.
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.QXBackTicket(Billid, directs);
        }
        //始发返单送货付款
        public bool FFJKUpdate(string ids, FreightEventInfo eventinfo, string opertype)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.FFJKUpdate(ids, eventinfo, opertype);
        }
        /// <summary>
        /// Same argument list as FFJKUpdate above: an IDs string, an event record and an operation
        /// type.
        /// </summary>
        public bool FFCXPSFUpdate(string ids, FreightEventInfo eventinfo, string opertype)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.FFCXPSFUpdate(ids, eventinfo, opertype);
        }
        //修改返款单为已签收并修改代收业务
        public int BackStateUpdateNew(string ids,string idsYF, string fcids, string czids, FreightEventInfo eventinfo, string opertype, string endstation, DataTable dtCollect,bool bnBack=false)
        {
            // Forwards four ID strings (ids, idsYF, fcids, czids) plus dtCollect; bnBack is false
            // when the caller omits it.
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.BackStateUpdateNew(ids,idsYF, fcids, czids, eventinfo, opertype, endstation, dtCollect,bnBack);
        }
        /// <summary>
        /// ZZHKStateUpdateNew and ZZYFStateUpdateNew take the same five values in different orders:
        /// billpkids is last here but third in ZZYFStateUpdateNew, so a call copied between them
        /// needs its arguments reordered.
        /// </summary>
        public int ZZHKStateUpdateNew(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.ZZHKStateUpdateNew(ids, czids, eventinfo, endstation, billpkids);
        }

        public int ZZYFStateUpdateNew(string ids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.ZZYFStateUpdateNew(ids, czids, billpkids, eventinfo, endstation);
        }

        //总部撤销到达
        public int UndoHQStock(string id, FreightDirectsInfo directinfo, string belongName, string state)
        {
            // Returns the data layer's int; belongName and state are passed exactly as given.
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.UndoHQStock(id, directinfo, belongName, state);
        }

        public bool BillSHFPut(string bills, SHFPutOutInfo shfinfo, FreightEventInfo evenInfo)
        {
            Zendator.LMS.IDAL.IFreightBill freightBillIDAL = baseDal as Zendator.LMS.IDAL.IFreightBill;
            return freightBillIDAL.BillSHFPut(bills, shfinfo, evenInfo);
        }
    }
}
