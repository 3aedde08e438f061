using System.Data;
using MELNEMEX.Framework.ControlUtil;
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.IDAL
{
	/// <summary>
    /// 说明：CommonFunction操作接口
    /// 编写日期:2012-3-22 10:17:37
	/// </summary>
	public interface ICommonFunction : IBaseDAL<CommonFunctionInfo>
	{
        /// <summary>
        /// 功能：运单备注
        /// </summary>
        /// <param name="info"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        bool AddFreightEvent(FreightEventInfo info, DbTransaction tran);

        /// <summary>
        /// 功能：异常单备注记录表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        bool AddFreightMemo(FreightAddMemoInfo info, DbTransaction tran);

        /// <summary>
        /// 功能：添加运单指令
        /// </summary>
        /// <param name="info"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        bool AddFreightDirect(FreightDirectsInfo info, DbTransaction tran);

        /// <summary>
        /// 功能：运单操作费记录表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        bool AddConsumeList(ConsumeListInfo info, DbTransaction tran); 

        /// <summary>
        /// 功能：运单都要新增的信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="eventinfo"></param>
        /// <returns></returns>
        bool AddFreightEventBill(FreightBillInfo info, FreightEventInfo eventinfo);

        /// <summary>
        /// 功能：根据运输方式、路由判断是否存在分成比例表
        /// </summary>
        /// <param name="StartStation">起始县市</param>
        /// <param name="EndStation">终点县市</param>
        /// <param name="SendDate">发货日期</param>
        /// <returns></returns>
        CorpRatioInfo IsExistsCorpRatio(string StartStation, string EndStation, string SendDate);

        /// <summary>
        /// 功能：处理扣减带单员卸货费事务(旧)
        /// </summary>
        /// <param name="trucknum">供应商</param>
        /// <param name="billpkid">运单主键</param>
        /// <param name="feetype">1扣除到会计未审核的检车组，2扣除到会计未审核的收货组</param>
        /// <param name="trans">事务</param>
        /// <param name="dJDRatio">接单提成比例</param>
        /// <param name="ZXType">调车类型</param>
        /// <param name="groupid">补件换单指定的班组</param>
        /// <returns></returns>
        bool DoWithDeductLabourCostRecordOld(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "");

        /// <summary>
        /// 功能：处理扣减带单员卸货费事务(新)
        /// </summary>
        /// <param name="trucknum">供应商</param>
        /// <param name="billpkid">运单主键</param>
        /// <param name="feetype">1扣除到会计未审核的检车组，2扣除到会计未审核的收货组</param>
        /// <param name="trans">事务</param>
        /// <param name="dJDRatio">接单提成比例</param>
        /// <param name="ZXType">调车类型</param>
        /// <param name="groupid">补件换单指定的班组</param>
        /// <returns></returns>
        bool DoWithDeductLabourCostRecord(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "");

        /// <summary>
        /// 功能：新增预分摊数据
        /// </summary>
        /// <param name="bill"></param>
        /// <param name="ratio"></param>
        /// <param name="cmd"></param>
        /// <param name="tran"></param>
        /// <param name="prebillid"></param>
        /// <returns></returns>
        bool AddPreAllocationData(FreightBillInfo bill, CorpRatioInfo ratio, string cmd, DbTransaction tran,string prebillid=null);

        /// <summary>
        /// Runs raw SQL text as given; the optional transaction lets it join a caller's unit of
        /// work, and the int result is the count it returns.
        /// </summary>
        int SQLExecute(string sql, DbTransaction tran = null);

        /// <summary>
        /// 功能：重算总包总部信息
        /// </summary>
        /// <param name="BillPkid"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        bool AgainPreAllocationData(int BillPkid, CommonFunction.CmdType cmdtype, string cmdvalue, DbTransaction tran);

        /// <summary>
        /// 功能：返程费用
        /// </summary>
        /// <param name="costInfo"></param>
        /// <param name="bill"></param>
        /// <param name="EndStationName"></param>
        /// <returns></returns>
        decimal GetBackSFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName);

        /// <summary>
        /// 功能：换单补件产生的供应商运保费
        /// </summary>
        /// <param name="costInfo"></param>
        /// <param name="bill"></param>
        /// <param name="EndStationName"></param>
        /// <returns></returns>
        decimal GetEFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName);

        /// <summary>
        /// 功能：修改字段
        /// </summary>
        /// <param name="BillPkid"></param>
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        bool EditField(string BillPkid, CommonFunction.Field field, string value, DbTransaction tran);

        /// <summary>
        ///重算运费分配
        /// </summary>
        /// <param name="trucknum">物流公司编号</param>
        /// <param name="BillPkid">运单编号</param>
        /// <param name="Rate">付款比例</param>
        /// <param name="UnloadType">卸货方式</param>
        /// <param name="tran"></param>
        /// <returns></returns>
        bool ReCalculateAllocationData(string trucknum, string BillPkid, decimal Rate, string UnloadType, DbTransaction tran);

        /// <summary>
        /// 功能：撤销
        /// </summary>
        /// <param name="BillPkid"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        bool Revocation(int BillPkid, string type, DbTransaction tran, string lx = null);

        /// <summary>
        /// 功能：状态处理
        /// </summary>
        /// <param name="BillIDS"></param>
        /// <param name="info"></param>
        /// <param name="tran"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool AddFreightEventItems(string BillIDS, FreightEventInfo info, DbTransaction tran, string type = null);

        /// <summary>
        /// 功能：处理运单后续工作(除无法送达的运单，运单指令都一样，指令fy)
        /// </summary>
        /// <param name="BillIDS"></param>
        /// <param name="tran"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool AddFreightDirectItems(string BillIDS, FreightDirectsInfo info, DbTransaction tran, string type = null);

        /// <summary>
        /// 功能：运单操作费
        /// </summary>
        /// <param name="BillPkid"></param>
        /// <param name="payment"></param>
        /// <param name="tran"></param>
        /// <param name="type"></param>
        /// <param name="rkORth"></param>
        /// <returns></returns>
        bool AddGoodsReturn(string BillPkid, string payment, DbTransaction tran,string type,string rkORth);

        /// <summary>
        /// 功能：编辑预分摊佣金
        /// </summary>
        /// <param name="BillPkid"></param>
        /// <param name="newCommision"></param>
        /// <returns></returns>
        bool EditPreCommisionData(string BillPkid, string type, decimal newCommision, string field, string CHType, DbTransaction tran);

        /// <summary>
        /// 功能：编辑预分摊佣金[F:表示编辑，X表示新增]
        /// </summary>
        /// <param name="BillID"></param>
        /// <param name="newCommision"></param>
        /// <returns></returns>
        bool EditPreCommisionDataFin(string BillID, string type, string newCommision, string oldCommision, string field, string CHType, DbTransaction tran);

        /// <summary>
        /// 功能：预提
        /// </summary>
        /// <param name="BillPkid"></param>
        /// <param name="TakeStation"></param>
        /// <returns></returns>
        bool AdvanceTake(string BillPkid, string TakeStation, DbTransaction tran , string type=null);

        /// <summary>
        /// 功能：处理运单异常
        /// </summary>
        /// <param name="BillPkid"></param>
        /// <param name="memo"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool BillException(string BillPkid, string memo, FreightDirectsInfo Directsinfo, MemberPointListInfo point, FreightEventInfo eventinfo, string type = null, string Operation = null, string OldState = null);

        /// <summary>
        /// 功能：批量取消发货运单
        /// </summary>
        /// <param name="BillPkids"></param>
        /// <param name="Directsinfo"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool QXFHException(string BillPkids, FreightDirectsInfo Directsinfo, string type);

        /// <summary>
        /// 功能：异常复原
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="state"></param>
        /// <param name="point"></param>
        /// <param name="OldState"></param>
        /// <param name="Directs"></param>
        /// <returns></returns>
        bool BillRestore(string billid, string state, MemberPointListInfo point, string OldState, FreightDirectsInfo Directs);

        /// <summary>
        /// 功能：物流公司代签
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="eventinfo"></param>
        /// <returns></returns>
        int BillQuick(string sql, FreightEventInfo eventinfo);

        /// <summary>
        /// Looks up a barcode number for the given waybill number and returns it as an int.
        /// </summary>
        int GetBarcodeMinNum(string freightnum);

        /// <summary>
        /// 功能：计算费用
        /// </summary>
        /// <param name="StartStation"></param>
        /// <param name="EndStation"></param>
        /// <param name="SubCity"></param>
        /// <param name="SCardNum"></param>
        /// <param name="Weight"></param>
        /// <param name="Bulk"></param>
        /// <param name="IsSpecialGoods"></param>
        /// <returns></returns>
        CostInfo CalulateCost(string StartStation, string EndStation, string SubCity, string SCardNum, decimal Weight, decimal Bulk, string IsSpecialGoods,
             string FP_Type,string freightnum,bool isbackticket,string UserName,string IsThreePassPlus,string IsBreakablePlus,string TransType,string SpecialGoodsType, string newCostPrice = "false");

        /// <summary>
        /// 功能：计算费用2023年(重货新计算方式)
        /// </summary>
        /// <param name="StartStation"></param>
        /// <param name="EndStation"></param>
        /// <param name="SubCity"></param>
        /// <param name="SCardNum"></param>
        /// <param name="Weight"></param>
        /// <param name="Bulk"></param>
        /// <param name="IsSpecialGoods"></param>
        /// <param name="FP_Type"></param>
        /// <param name="freightnum"></param>
        /// <param name="isbackticket"></param>
        /// <param name="UserName"></param>
        /// <param name="IsThreePassPlus"></param>
        /// <param name="IsBreakablePlus"></param>
        /// <param name="TransType"></param>
        /// <param name="SpecialGoodsType"></param>
        /// <returns></returns>
        CostInfo CalulateCost2023(string StartStation, string EndStation, string SubCity, string SCardNum, int Weight, decimal Bulk, string IsSpecialGoods,
             string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus, string TransType, string SpecialGoodsType);
       
        /// <summary>
        /// 功能：获取增值服务费用
        /// </summary>
        /// <param name="EndStation"></param>
        /// <param name="SubCity"></param>
        /// <param name="Carriage"></param>
        /// <returns></returns>
        string GetZZCost(string EndStation, string SubCity, decimal Carriage);

        /// <summary>
        /// 总部生物基础价格
        /// </summary>
        /// <param name="StartStation"></param>
        /// <param name="EndStation"></param>
        /// <param name="Carriage"></param>
        /// <param name="SubCity"></param>
        /// <returns></returns>
        string GetSWBasePrice(string StartStation, string EndStation, decimal Carriage, string SubCity);

        /// <summary>
        /// 功能：获取日统计图
        /// </summary>
        /// <param name="station"></param>
        /// <returns></returns>
        DataTable GetDayInfo(string daytime, string stype, string station);

        /// <summary>
        /// 功能：获取总部日统计图
        /// </summary>
        /// <param name="BelongHQ"></param>
        /// <returns></returns>
        DataTable GetHQDateReport(string BelongHQ, string stype,string SDate,string EDate);


        /// <summary>
        /// 功能：及时同步FY数据
        /// </summary>
        /// <param name="BillID"></param>
        /// <param name="FyConnect"></param>
        /// <param name="RemoteURL"></param>
        /// <returns></returns>
        bool AtOnceSynToFy(string BillID, string FyConnect,string RemoteURL);

        /// <summary>
        /// 佣金审核(返回运单主键)
        /// </summary>
        /// <param name="JSDID"></param>
        /// <param name="OperName"></param>
        /// <returns></returns>
        int AuditJSDCommision(string JSDID, string OperName);
	} 
}
