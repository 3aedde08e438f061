/*
 * WCF contract over CommonFunctionInfo that gathers shared freight operations: writing events,
 * memos, directs and consume records; pre-allocation and commission data; bill state changes; and
 * cost and report lookups. Many write operations take a DbTransaction, so a caller can run several
 * of them inside one transaction it opened by passing the same object to each. Cost operations
 * return CostInfo or decimal, report operations return DataTable, and the writes mostly return
 * bool.
 */
using System.ServiceModel;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entities;
using System.Data;
using System.Data.Common;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ICommonFunctionService :IBaseService<CommonFunctionInfo>
    {
        [OperationContract]
        bool AddFreightEvent(FreightEventInfo info, DbTransaction tran);
        [OperationContract]
        bool AddFreightMemo(FreightAddMemoInfo info, DbTransaction tran);
        [OperationContract]
        bool AddFreightDirect(FreightDirectsInfo info, DbTransaction tran);

        [OperationContract]
        bool AddConsumeList(ConsumeListInfo info, DbTransaction tran);

        [OperationContract]
        bool AddFreightEventBill(FreightBillInfo info, FreightEventInfo eventinfo);

        [OperationContract]
        CorpRatioInfo IsExistsCorpRatio(string StartStation, string EndStation, string SendDate);

        /// <summary>
        /// groupid becomes an empty string when omitted. The Old variant below has this exact
        /// signature, so callers choose between the two by name alone.
        /// </summary>
        [OperationContract]
        bool DoWithDeductLabourCostRecord(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "");


        [OperationContract]
        bool DoWithDeductLabourCostRecordOld(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "");

        /// <summary>
        /// ratio has the same CorpRatioInfo type that IsExistsCorpRatio returns, so that result can
        /// be passed straight in. prebillid is null when omitted.
        /// </summary>
        [OperationContract]
        bool AddPreAllocationData(FreightBillInfo bill, CorpRatioInfo ratio, string cmd, DbTransaction tran,string prebillid=null);



        /// <summary>
        /// The SQL text comes entirely from the caller and the result is an int. tran is optional
        /// and is null when omitted.
        /// </summary>
        [OperationContract]
        int SQLExecute(string sql, DbTransaction tran = null);


        /// <summary>
        /// BillPkid is an int here, while most other operations take bill keys as strings. cmdtype
        /// must be a CommonFunction.CmdType value, and cmdvalue goes with it as a string.
        /// </summary>
        [OperationContract]
        bool AgainPreAllocationData(int BillPkid, CommonFunction.CmdType cmdtype, string cmdvalue, DbTransaction tran);

        /// <summary>
        /// GetBackSFee and GetEFee share one shape: a CostInfo, the bill and the end station name,
        /// each returning a decimal. CostInfo is also the type that CalulateCost returns.
        /// </summary>
        [OperationContract]
        decimal GetBackSFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName);
        [OperationContract]
        decimal GetEFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName);

        /// <summary>
        /// field is limited to the CommonFunction.Field values, while value always arrives as a
        /// string.
        /// </summary>
        [OperationContract]
        bool EditField(string BillPkid, CommonFunction.Field field, string value, DbTransaction tran);

        [OperationContract]
        bool ReCalculateAllocationData(string trucknum, string BillPkid, decimal Rate, string UnloadType, DbTransaction tran);//按照司机重新计算对账数据
        /// <summary>
        /// lx, like type in the two Items operations below, is optional and is null when omitted.
        /// </summary>
        [OperationContract]
        bool Revocation(int BillPkid, string type, DbTransaction tran,string lx=null);
        /// <summary>
        /// BillIDS is one string rather than a list, and the single info record is passed with it.
        /// </summary>
        [OperationContract]
        bool AddFreightEventItems(string BillIDS, FreightEventInfo info, DbTransaction tran,string type=null);
        [OperationContract]
        bool AddFreightDirectItems(string BillIDS, FreightDirectsInfo info, DbTransaction tran, string type = null);
        [OperationContract]
        bool AddGoodsReturn(string BillPkid, string payment, DbTransaction tran, string type,string rkORth);
        [OperationContract]
        bool EditPreCommisionData(string BillPkid, string type, decimal newCommision, string field, string CHType, DbTransaction tran);
        [OperationContract]
        bool EditPreCommisionDataFin(string BillID, string type, string newCommision, string oldCommision, string field, string CHType, DbTransaction tran);
        [OperationContract]
        bool AdvanceTake(string BillPkid, string TakeStation, DbTransaction tran, string type = null);
        /// <summary>
        /// type, Operation and OldState are optional and null when omitted. BillRestore below takes
        /// OldState as a required argument.
        /// </summary>
        [OperationContract]
        bool BillException(string BillPkid,string memo,FreightDirectsInfo Directsinfo,MemberPointListInfo point, FreightEventInfo eventinfo,string type=null,string Operation=null,string OldState=null);
        [OperationContract]
        bool QXFHException(string BillPkids, FreightDirectsInfo Directsinfo, string type);
        [OperationContract]
        bool BillRestore(string billid,string state,MemberPointListInfo point, string OldState,FreightDirectsInfo Directs);
       [OperationContract]
        int BillQuick(string sql,FreightEventInfo eventinfo);
       [OperationContract]
       int GetBarcodeMinNum(string freightnum);
       /// <summary>
       /// newCostPrice is a string whose default is the text false, not a bool. CalulateCost takes
       /// Weight as decimal, whereas CalulateCost2023 takes an int, so a caller holding a decimal
       /// weight must convert it explicitly for the 2023 form, which also has no newCostPrice.
       /// </summary>
       [OperationContract]
       CostInfo CalulateCost(string StartStation, string EndStation, string SubCity, string SCardNum, decimal Weight, decimal Bulk,
       string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus, string TransType, string SpecialGoodsType,string newCostPrice="false");
       [OperationContract]
       CostInfo CalulateCost2023(string StartStation, string EndStation, string SubCity, string SCardNum, int Weight, decimal Bulk,
       string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus, string TransType, string SpecialGoodsType); 
       /// <summary>
       /// GetZZCost and GetSWBasePrice take Carriage as a decimal but return their result as a
       /// string.
       /// </summary>
       [OperationContract]
       string GetZZCost(string EndStation,string SubCity,decimal Carriage);
        [OperationContract]
       string GetSWBasePrice(string StartStation, string EndStation, decimal Carriage, string SubCity);
       /// <summary>
       /// Both report lookups take their dates and type as strings and return a DataTable.
       /// </summary>
       [OperationContract]
       DataTable GetDayInfo(string daytime, string stype, string station);
       [OperationContract]
       DataTable GetHQDateReport(string BelongHQ, string stype, string SDate, string EDate);
       /// <summary>
       /// The connection text and the remote URL are supplied on each call as strings.
       /// </summary>
       [OperationContract]
       bool AtOnceSynToFy(string BillID, string FyConnect,string RemoteURL);
       [OperationContract]
       int AuditJSDCommision(string JSDID, string OperName);
    }
}
