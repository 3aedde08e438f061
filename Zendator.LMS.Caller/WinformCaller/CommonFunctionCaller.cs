/*
 * Serves the ICommonFunctionService operations in process for the WinForms client. The constructor
 * gives BaseLocalService the BLL.CommonFunction instance from BLLFactory and keeps a typed
 * reference to it. Each public method forwards its arguments unchanged to the same-named method on
 * that reference and returns the result as is. Nothing is validated, cached or retried here. Any
 * DbTransaction passed in goes straight to the business layer, so beginning, committing and
 * rolling it back stay with the caller. Parameter defaults declared here are what the business
 * layer receives when callers leave arguments out.
 */
namespace Zendator.LMS.WinformCaller
{
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using Zendator.LMS.DALSQL;

#region  Service接口 自动产生程序

      /// <summary>
      /// CommonFunction调用类,该类是本地类。 
      /// </summary>
      public class CommonFunctionCaller : BaseLocalService<CommonFunctionInfo>, ICommonFunctionService
      {
            /// <summary>
            /// Typed view of baseBLL, assigned once in the constructor. Every method below calls
            /// through it, so it must be non-null before any of them runs.
            /// </summary>
            private BLL.CommonFunction bll = null;

            /// <summary>
            /// 构造函数。
            /// </summary>
            ///
            public CommonFunctionCaller():base(BLLFactory<BLL.CommonFunction>.Instance)
            {
                 // The as cast yields null instead of throwing when baseBLL is not a
                 // BLL.CommonFunction. A mismatch would therefore only show up as a
                 // NullReferenceException on the first forwarded call.
                 bll = baseBLL as BLL.CommonFunction;
            }

            #region 以下是公关方法
            /// <summary>
            /// The transaction is passed through untouched and this wrapper neither commits nor
            /// disposes it. Grouping this and the next three Add calls into one unit of work is up
            /// to the caller.
            /// </summary>
            public bool AddFreightEvent(FreightEventInfo info, DbTransaction tran)
            {
                 return bll.AddFreightEvent(info, tran);
            }
            public bool AddFreightMemo(FreightAddMemoInfo info, DbTransaction tran)
            {
                 return bll.AddFreightMemo(info, tran);
            }
            public bool AddFreightDirect(FreightDirectsInfo info, DbTransaction tran)
            {
                 return bll.AddFreightDirect(info, tran);
            }
            public bool AddConsumeList(ConsumeListInfo info, DbTransaction tran)
            {
                 return bll.AddConsumeList(info, tran);
            }
            /// <summary>
            /// This method takes no DbTransaction, unlike the Add methods above, so it cannot join
            /// a transaction the caller already has open.
            /// </summary>
            public bool AddFreightEventBill(FreightBillInfo info, FreightEventInfo eventinfo)
            {
                 return bll.AddFreightEventBill(info, eventinfo);
            }
            /// <summary>
            /// Returns a CorpRatioInfo rather than a bool. The two station names and the send date
            /// travel as raw strings with no parsing here.
            /// </summary>
            public CorpRatioInfo IsExistsCorpRatio(string StartStation, string EndStation, string SendDate)
            {
                 return bll.IsExistsCorpRatio(StartStation, EndStation, SendDate);
            }
            /// <summary>
            /// groupid defaults to an empty string, not null. This method and the Old variant below
            /// share one signature and differ only in which business-layer method they reach.
            /// </summary>
            public bool DoWithDeductLabourCostRecord(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "")
            {
                 return bll.DoWithDeductLabourCostRecord(trucknum, billpkid, feetype, trans, dJDRatio, ZXType, groupid);
            }
            public bool DoWithDeductLabourCostRecordOld(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "")
            {
                 return bll.DoWithDeductLabourCostRecordOld(trucknum, billpkid, feetype, trans, dJDRatio, ZXType, groupid);
            }
            /// <summary>
            /// prebillid defaults to null when omitted, and cmd is forwarded as free text.
            /// </summary>
            public bool AddPreAllocationData(FreightBillInfo bill, CorpRatioInfo ratio, string cmd, DbTransaction tran, string prebillid = null)
            {
                 return bll.AddPreAllocationData(bill, ratio, cmd, tran, prebillid);
            }
            /// <summary>
            /// Runs the given SQL text through the business layer and returns its int result.
            /// Leaving tran out passes null down.
            /// </summary>
            public int SQLExecute(string sql, DbTransaction tran = null)
            {
                 return bll.SQLExecute(sql, tran);
            }
            /// <summary>
            /// CmdType here and Field in EditField are types nested in DALSQL.CommonFunction.
            /// Callers of these two methods therefore reference the DALSQL layer directly.
            /// </summary>
            public bool AgainPreAllocationData(int BillPkid, DALSQL.CommonFunction.CmdType cmdtype, string cmdvalue, DbTransaction tran)
            {
                 return bll.AgainPreAllocationData(BillPkid, cmdtype, cmdvalue, tran);
            }
            /// <summary>
            /// GetBackSFee and GetEFee take the same three arguments. Each returns a decimal worked
            /// out by the business layer from the cost, bill and end station name.
            /// </summary>
            public decimal GetBackSFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName)
            {
                 return bll.GetBackSFee(costInfo, bill, EndStationName);
            }
            public decimal GetEFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName)
            {
                 return bll.GetEFee(costInfo, bill, EndStationName);
            }
            public bool EditField(string BillPkid, DALSQL.CommonFunction.Field field, string value, DbTransaction tran)
            {
                 return bll.EditField(BillPkid, field, value, tran);
            }
            public bool ReCalculateAllocationData(string trucknum, string BillPkid, decimal Rate, string UnloadType, DbTransaction tran)
            {
                 return bll.ReCalculateAllocationData(trucknum, BillPkid, Rate, UnloadType, tran);
            }
            /// <summary>
            /// lx is optional and defaults to null, while type must always be supplied.
            /// </summary>
            public bool Revocation(int BillPkid, string type, DbTransaction tran, string lx = null)
            {
                 return bll.Revocation(BillPkid, type, tran, lx);
            }
            /// <summary>
            /// BillIDS arrives as one string; it is not split or checked here. The Directs variant
            /// below follows the same shape, with type defaulting to null in both.
            /// </summary>
            public bool AddFreightEventItems(string BillIDS, FreightEventInfo info, DbTransaction tran, string type = null)
            {
                 return bll.AddFreightEventItems(BillIDS, info, tran, type);
            }
            public bool AddFreightDirectItems(string BillIDS, FreightDirectsInfo info, DbTransaction tran, string type = null)
            {
                 return bll.AddFreightDirectItems(BillIDS, info, tran, type);
            }
            /// <summary>
            /// type has no default here, unlike the neighbouring Items methods, and rkORth is
            /// forwarded exactly as given.
            /// </summary>
            public bool AddGoodsReturn(string BillPkid, string payment, DbTransaction tran, string type, string rkORth)
            {
                 return bll.AddGoodsReturn(BillPkid, payment, tran, type, rkORth);
            }
            public bool EditPreCommisionData(string BillPkid, string type, decimal newCommision, string field, string CHType, DbTransaction tran)
            {
                 return bll.EditPreCommisionData(BillPkid, type, newCommision, field, CHType, tran);
            }
            /// <summary>
            /// Compared with EditPreCommisionData above, this variant takes the commission values
            /// as strings and also carries the old value.
            /// </summary>
            public bool EditPreCommisionDataFin(string BillID, string type, string newCommision, string oldCommision, string field, string CHType, DbTransaction tran)
            {
                 return bll.EditPreCommisionDataFin(BillID, type, newCommision, oldCommision, field, CHType, tran);
            }
            public bool AdvanceTake(string BillPkid, string TakeStation, DbTransaction tran, string type = null)
            {
                 return bll.AdvanceTake(BillPkid, TakeStation, tran, type);
            }
            /// <summary>
            /// The only method in this class with three optional strings, all defaulting to null.
            /// It takes no transaction.
            /// </summary>
            public bool BillException(string BillPkid, string memo, FreightDirectsInfo Directsinfo, Zendator.LMS.Entity.MemberPointListInfo point, FreightEventInfo eventinfo, string type = null, string Operation = null, string OldState = null)
            {
                 return bll.BillException(BillPkid, memo, Directsinfo, point, eventinfo, type, Operation, OldState);
            }
            public bool QXFHException(string BillPkids, FreightDirectsInfo Directsinfo, string type)
            {
                 return bll.QXFHException(BillPkids, Directsinfo, type);
            }
            public bool BillRestore(string billid, string state, Zendator.LMS.Entity.MemberPointListInfo point, string OldState, FreightDirectsInfo Directs)
            {
                 return bll.BillRestore(billid, state, point, OldState, Directs);
            }
            /// <summary>
            /// Hands the SQL text and event record to the business layer and returns its int
            /// result.
            /// </summary>
            public int BillQuick(string sql, FreightEventInfo eventinfo)
            {
                 return bll.BillQuick(sql, eventinfo);
            }
            public int GetBarcodeMinNum(string freightnum)
            {
                 return bll.GetBarcodeMinNum(freightnum);
            }
            /// <summary>
            /// Weight is a decimal here, and newCostPrice is a string that defaults to the text
            /// "false", not a bool.
            /// </summary>
            public CostInfo CalulateCost(string StartStation, string EndStation, string SubCity, string SCardNum, decimal Weight, decimal Bulk, string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus, string TransType, string SpecialGoodsType, string newCostPrice="false")
            {
                 return bll.CalulateCost(StartStation, EndStation, SubCity, SCardNum, Weight, Bulk, IsSpecialGoods, FP_Type, freightnum, isbackticket, UserName, IsThreePassPlus, IsBreakablePlus, TransType, SpecialGoodsType, newCostPrice);
            }
            /// <summary>
            /// Same argument list as CalulateCost, except that Weight is an int and newCostPrice is
            /// absent. A fractional weight must be converted by the caller before this overload can
            /// take it.
            /// </summary>
            public CostInfo CalulateCost2023(string StartStation, string EndStation, string SubCity, string SCardNum, int Weight, decimal Bulk, string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus, string TransType, string SpecialGoodsType)
            {
                 return bll.CalulateCost2023(StartStation, EndStation, SubCity, SCardNum, Weight, Bulk, IsSpecialGoods, FP_Type, freightnum, isbackticket, UserName, IsThreePassPlus, IsBreakablePlus, TransType, SpecialGoodsType);
            }
            /// <summary>
            /// GetZZCost and GetSWBasePrice hand back their result as a string, not as a number.
            /// </summary>
            public string GetZZCost(string EndStation, string SubCity, decimal Carriage)
            {
                 return bll.GetZZCost(EndStation, SubCity, Carriage);
            }
            public string GetSWBasePrice(string StartStation, string EndStation, decimal Carriage, string SubCity)
            {
                 return bll.GetSWBasePrice(StartStation, EndStation, Carriage, SubCity);
            }
            /// <summary>
            /// Both report methods return a DataTable straight from the business layer. Their date
            /// and type arguments stay strings and are not parsed here.
            /// </summary>
            public DataTable GetDayInfo(string daytime, string stype, string station)
            {
                 return bll.GetDayInfo(daytime, stype, station);
            }
            public DataTable GetHQDateReport(string BelongHQ, string stype, string SDate, string EDate)
            {
                 return bll.GetHQDateReport(BelongHQ, stype, SDate, EDate);
            }
            //通知即达调用方法
            public bool AtOnceSynToFy(string BillID, string FyConnect, string RemoteURL)
            {
                 // The three strings are forwarded unchanged, and the bool outcome comes back as
                 // the business layer reports it.
                 return bll.AtOnceSynToFy(BillID, FyConnect, RemoteURL);
            }
            /// <summary>
            /// Returns the business layer's int result for the given JSDID and operator name.
            /// </summary>
            public int AuditJSDCommision(string JSDID, string OperName)
            {
                 return bll.AuditJSDCommision(JSDID, OperName);
            }
            #endregion
      }
#endregion
}
