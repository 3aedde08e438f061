/*
 * Client-side ICommonFunctionService built on BaseWCFService<CommonFunctionInfo>. The constructor
 * records the WCF config file and endpoint name from EndPointConfig, and CreateClient opens a
 * channel for that endpoint through CustomClientChannel. None of the ICommonFunctionService
 * members declared here uses that channel. Each one returns a fixed value, such as true, 0, an
 * empty string, an empty DataTable, a new CorpRatioInfo or null, without reading its arguments, so
 * callers get the same answer for any input.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ManageUser.Entity;
using Zendator.LMS.Entity;
using System.Data;
using System.Data.Common;
using static Zendator.LMS.DALSQL.CommonFunction;

namespace Zendator.LMS.ServiceCaller
{
    public partial class CommonFunctionCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseWCFService<Zendator.LMS.Entity.CommonFunctionInfo>, Zendator.LMS.Facade.ICommonFunctionService
    {
        /// <summary>
        /// CreateSubClient passes both values to CustomClientChannel, so they must hold the config
        /// file name and the endpoint name before any channel is created.
        /// </summary>
        public CommonFunctionCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.CommonFunctionService;
        }
        /// <summary>
        /// Overrides the base-class hook that supplies the service proxy. The
        /// ICommonFunctionService channel is returned as IBaseService&lt;CommonFunctionInfo&gt;,
        /// which compiles only because that interface is among the ones ICommonFunctionService
        /// inherits.
        /// </summary>
        protected override IBaseService<CommonFunctionInfo> CreateClient()
        {
            return this.CreateSubClient();
        }
        /// <summary>
        /// Builds a new CustomClientChannel from the two constructor fields on every call. Nothing
        /// is cached in this class, so repeated calls each build their own client object.
        /// </summary>
        private Zendator.LMS.Facade.ICommonFunctionService CreateSubClient()
        {
            CustomClientChannel<ICommonFunctionService> client = new CustomClientChannel<ICommonFunctionService>
                (endpointConfigurationName, configurationPath);
            return client.CreateChannel();
        }

        /// <summary>
        /// Reports success with true for any info and transaction, including null. No row is
        /// written and tran is not touched, so a later commit or rollback of tran reflects nothing
        /// from this call.
        /// </summary>
        public bool AddFreightEvent(Zendator.LMS.Entity.FreightEventInfo info, System.Data.Common.DbTransaction tran)
        {
            return true;
        }

        public bool AddFreightMemo(Zendator.LMS.Entity.FreightAddMemoInfo info, System.Data.Common.DbTransaction tran)
        {
            return true;
        }

        public bool AddFreightDirect(Zendator.LMS.Entity.FreightDirectsInfo info, System.Data.Common.DbTransaction tran)
        {
            return true;
        }
        public bool AddConsumeList(ConsumeListInfo info, DbTransaction tran)
        {
            return true;
        }
        public bool AddFreightEventBill(FreightBillInfo info, FreightEventInfo eventinfo)
        {
            return true;
        }

        /// <summary>
        /// Returns a newly constructed CorpRatioInfo for any stations and send date, so the result
        /// is never null and holds only what the CorpRatioInfo constructor sets.
        /// </summary>
        public CorpRatioInfo IsExistsCorpRatio(string StartStation, string EndStation, string SendDate)
        {
            CorpRatioInfo info = new CorpRatioInfo();
            
            return info;
        }

        /// <summary>
        /// groupid defaults to an empty string. The method returns true whatever truck, bill, fee
        /// type, ratio or transaction is passed.
        /// </summary>
        public bool DoWithDeductLabourCostRecord(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "")
        {
            return true;
        }

        public bool DoWithDeductLabourCostRecordOld(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "")
        {
            return true;
        }

        public bool AddPreAllocationData(FreightBillInfo bill,CorpRatioInfo ratio,string cmd, DbTransaction tran, string prebillid = null)
        {
            return true;
        }

        /// <summary>
        /// Returns 0 as the affected count for any sql, and the statement is not run. tran may be
        /// omitted and then defaults to null.
        /// </summary>
        public int SQLExecute(string sql, DbTransaction tran = null)
        {
            return 0;
        }

        public bool AgainPreAllocationData(int BillPkid, CmdType cmdtype, string cmdvalue, DbTransaction tran)
        {
            return true;
        }

        /// <summary>
        /// GetBackSFee and GetEFee both return 0, so a total built from them adds nothing for these
        /// fees.
        /// </summary>
        public decimal GetBackSFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName)
        {
            return 0;
        }

        public decimal GetEFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName)
        {
            return 0;
        }

        public bool EditField(string BillPkid, Field field, string value, DbTransaction tran)
        {
            return true;
        }

        public bool ReCalculateAllocationData(string trucknum, string BillPkid, decimal Rate, string UnloadType, DbTransaction tran)
        {
            return true;
        }

        public bool Revocation(int BillPkid, string type, DbTransaction tran, string lx=null)
        {
            return true;
        }

        public bool AddFreightEventItems(string BillIDS, FreightEventInfo info, DbTransaction tran, string type = null)
        {
            return true;
        }

        public bool AddFreightDirectItems(string BillIDS, FreightDirectsInfo info, DbTransaction tran, string type = null)
        {
            return true;
        }

        public bool AddGoodsReturn(string BillPkid, string payment, DbTransaction tran, string type, string rkORth)
        {
            return true;
        }

        public bool EditPreCommisionData(string BillPkid, string type, decimal newCommision, string field, string CHType, DbTransaction tran)
        {
            return true;
        }
        public bool EditPreCommisionDataFin(string BillID, string type, string newCommision, string oldCommision, string field, string CHType, DbTransaction tran)
        {
            return true;
        }

        public bool AdvanceTake(string BillPkid, string TakeStation, DbTransaction tran, string type = null)
        {
            return true;
        }

        public bool BillException(string BillPkid, string memo, FreightDirectsInfo Directsinfo, MemberPointListInfo point, FreightEventInfo eventinfo, string type = null, string Operation = null, string OldState = null)
        {
            return true;
        }

        public bool QXFHException(string BillPkids, FreightDirectsInfo Directsinfo, string type)
        {
            return true;
        }

        public bool BillRestore(string billid, string state, MemberPointListInfo point, string OldState, FreightDirectsInfo Directs)
        {
            return true;
        }

        public int BillQuick(string sql, FreightEventInfo eventinfo)
        {
            return 0;
        }

        public int GetBarcodeMinNum(string freightnum)
        {
            return 0;
        }

        /// <summary>
        /// Returns null for any input, so a caller must check the result before reading CostInfo
        /// members or it will get a NullReferenceException. newCostPrice defaults to the string
        /// "false".
        /// </summary>
        public CostInfo CalulateCost(string StartStation, string EndStation, string SubCity, string SCardNum, decimal Weight, decimal Bulk, 
            string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus, string TransType, string SpecialGoodsType, string newCostPrice = "false")
        {
            return null;
        }
        /// <summary>
        /// Differs from CalulateCost in taking Weight as int instead of decimal and in having no
        /// newCostPrice parameter. Like CalulateCost, it returns null.
        /// </summary>
        public CostInfo CalulateCost2023(string StartStation, string EndStation, string SubCity, string SCardNum, int Weight, decimal Bulk,
            string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus, string TransType, string SpecialGoodsType)
        {
            return null;
        }
        /// <summary>
        /// Returns an empty string, not null. string.IsNullOrEmpty catches it, but a plain null
        /// check does not, and GetSWBasePrice behaves the same way.
        /// </summary>
        public string GetZZCost(string EndStation, string SubCity, decimal Carriage)
        {
            return "";
        }
        public string GetSWBasePrice(string StartStation,string EndStation,decimal Carriage,string SubCity)
        {
            return "";
        }

        /// <summary>
        /// Returns a new DataTable with no columns or rows, so binding to it or looping over Rows
        /// runs zero times instead of failing on null.
        /// </summary>
        public DataTable GetDayInfo(string daytime, string stype, string station)
        {
            return new DataTable();
        }


        /// <summary>
        /// Like GetDayInfo, returns an empty DataTable for any head-office code, type and date
        /// range.
        /// </summary>
        public DataTable GetHQDateReport(string BelongHQ, string stype, string SDate, string EDate)
        {
            return new DataTable();
        }
        /// <summary>
        /// Returns true without using FyConnect or contacting RemoteURL.
        /// </summary>
        public bool AtOnceSynToFy(string BillID, string FyConnect, string RemoteURL)
        {
            return true;
        }

        /// <summary>
        /// Returns 0 for any JSDID and operator name.
        /// </summary>
        public int AuditJSDCommision(string JSDID, string OperName)
        {
            return 0;
        }
    }
}
