/*
 * Serves as the remote-side caller for the freight bill contract. The constructor records a
 * configuration file path and a WSHttpBinding endpoint name, and CreateClient turns those two
 * fields into a typed channel through CustomClientChannel. The fields are read only when a client
 * is created, and the constructor sets them before anything else can run. Each bill operation
 * declared by the contract returns a fixed value here (0, true or an empty string) without using
 * the channel, so its result never depends on its arguments.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;


namespace Zendator.LMS.ServiceCaller
{
    /// <summary>
    /// Listing IFreightBillService means every bill operation below must exist here with a matching
    /// signature, or the class does not compile.
    /// </summary>
    public class FreightBillCaller : BaseWCFService<FreightBillInfo>, MELNEMEX.Framework.ControlUtil.Facade.IBaseService<FreightBillInfo>, Zendator.LMS.Facade.IFreightBillService
    {
        /// <summary>
        /// Sets the two values that CreateSubClient reads. Changing either string changes which
        /// configuration file and which named endpoint every channel from this instance uses.
        /// </summary>
        public FreightBillCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IFreightBillService";
        }

        #region 基类抽象方法的重写
        /// <summary>
        /// Fills the base hook for a client by delegating to CreateSubClient. Returning the
        /// IFreightBillService channel as IBaseService&lt;FreightBillInfo&gt; compiles only because
        /// the freight bill contract extends that base interface.
        /// </summary>
        protected override IBaseService<FreightBillInfo> CreateClient()
        {
            return CreateSubClient();
        }

        /// <summary>
        /// Builds a new CustomClientChannel on every call, passing endpointConfigurationName first
        /// and configurationPath second. It returns the channel typed to the full freight bill
        /// contract rather than only the base interface.
        /// </summary>
        private IFreightBillService CreateSubClient()
        {
            MELNEMEX.Framework.ControlUtil.Facade.CustomClientChannel<IFreightBillService> ccc = new CustomClientChannel<IFreightBillService>(this.endpointConfigurationName, this.configurationPath);
            return ccc.CreateChannel();
        }
        #endregion

        /// <summary>
        /// Returns an empty string for any input. The optional detail and prebillid arguments
        /// default to null when omitted.
        /// </summary>
        public string BillInsert(FreightBillInfo obj, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio, ConsumeListInfo consume, MemberPointListInfo point, string upType, int loginstype, Dictionary<string, string> dict, List<BillDetailInfo> detail = null, string prebillid = null)
        {
            return "";
        }

        /// <summary>
        /// This overload is picked when an ID and a list are passed, and it returns 0. The
        /// two-argument overload below returns true, so the result type depends on which one is
        /// called.
        /// </summary>
        public int BillUpdate(FreightBillInfo obj, FreightEventInfo evenInfo, int ID, CorpRatioInfo ratio, List<ConsumeListInfo> list, MemberPointListInfo point)
        {
            return 0;
        }

        public bool BillUpdate(FreightBillInfo info, FreightEventInfo evenInfo)
        {
            return true;
        }

        /// <summary>
        /// Like every int-returning operation in this class, this yields 0 whatever bill id or
        /// event data is passed, so a caller that treats a positive count as success sees 0.
        /// </summary>
        public int BillDelete(string billid, FreightEventInfo evenInfo, FreightDirectsInfo directs, string loginId, string type, FreightEventInfo evenInfoOld, FreightDirectsInfo directsOld, string billproperty, MemberPointListInfo point)
        {
            return 0;
        }

        public int HQBillDelete(string billid, string IDs, FreightEventInfo evenInfo, FreightDirectsInfo directs, string loginId, string type, MemberPointListInfo point)
        {
            return 0;
        }

        public int FreightBillModify(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue, Dictionary<string, string> dict)
        {
            return 0;
        }

        public int FreightSWBillModify(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string oldValue, Dictionary<string, string> dict)
        {
            return 0;
        }

        public int FreightSWZFBillModify(string IDs, FreightEventInfo evenInfo, string newValue, bool bQuick = false)
        {
            return 0;
        }

        public int FreightBillModifyWeightBulk(int ID, FreightEventInfo evenInfo, FreightEventInfo evenInfo2, string oldValue, string newValue, string oldValue2, string newValue2, Dictionary<string, string> dict)
        {
            return 0;
        }

        public int FreightBillModifySpecial(int ID, FreightEventInfo evenInfo, Dictionary<string, string> dict)
        {
            return 0;
        }

        public int FreightBillModifyPoint(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue, MemberPointListInfo point, Dictionary<string, string> dict)
        {
            return 0;
        }

        public int BillStateChange(string Id, FreightEventInfo evenInfo, string type, string recorder)
        {
            return 0;
        }

        /// <summary>
        /// Returns true for any bill list, as does every bool-returning operation in this class.
        /// </summary>
        public bool BillMonthConfirmChange(string bills, string fullname, FreightEventInfo evenInfo)
        {
            return true;
        }

        public bool BillXXFPut(string bills, XXFPutoutInfo xxfinfo, FreightEventInfo evenInfo)
        {
            return true;
        }

        public bool BillHYXXFPut(string billIDs, FreightEventInfo evenInfo, string OperName)
        {
           return true;
        }

        public bool AddBackTicket(string newbillid, FreightBillInfo oldinfo, FreightBillInfo newinfo, FreightDirectsInfo oldevent, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio)
        {
            return true;
        }

        public bool EditBackTicket(string billpkid, string statevalue, string oldstate, string operators, string type, FreightDirectsInfo eventinfo)
        {
            return true;
        }

        public bool EditNewBackTicket(string BillPkid, FreightTakeBalanceInfo Takeinfo, string oldstate, string statevalue, FreightDirectsInfo directs, string billid, string OperType)
        {
            return true;
        }

        /// <summary>
        /// Returns an empty string without reading the three lists or the money amount.
        /// </summary>
        public string FreightSCUpdate(string scid, List<string> listid, List<string> listcheck, List<string> listmemo, decimal money)
        {
            return "";
        }

        public string FreightSCCF(string scid, string stationid, string opername)
        {
            return "";
        }

        /// <summary>
        /// Returns true without reading the DataTable, so a null table raises no error here.
        /// </summary>
        public bool PutSWYJ(System.Data.DataTable dt, FreightEventInfo info)
        {
            return true;
        }

        public bool CXBackTicket(string BillPkid, string endstation, FreightDirectsInfo directs, Dictionary<string, string> dict)
        {
            return true;
        }

        public bool QXBackTicket(string Billid, FreightDirectsInfo directs)
        {
            return true;
        }

        public bool FFJKUpdate(string ids, FreightEventInfo eventinfo, string opertype)
        {
            return true;
        }

        public bool FFCXPSFUpdate(string ids, FreightEventInfo eventinfo, string opertype)
        {
            return true;
        }

        /// <summary>
        /// Returns 0 whatever value bnBack has (it defaults to false) and whatever the DataTable
        /// holds.
        /// </summary>
        public int BackStateUpdateNew(string ids, string idsYF, string fcids, string czids, FreightEventInfo eventinfo, string opertype, string endstation, System.Data.DataTable dtCollect, bool bnBack = false)
        {
            return 0;
        }

        public int ZZHKStateUpdateNew(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids)
        {
            return 0;
        }

        public int ZZYFStateUpdateNew(string ids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation)
        {
            return 0;
        }

        public int UndoHQStock(string id, FreightDirectsInfo directinfo, string belongName, string state)
        {
            return 0;
        }

        public bool BillSHFPut(string bills, SHFPutOutInfo shfinfo, FreightEventInfo evenInfo)
        {
            return true;
        }
    }
}
