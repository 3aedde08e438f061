namespace Zendator.LMS.BLL
{
    using static Zendator.LMS.DALSQL.CommonFunction;
    using Zendator.LMS.Entity;
    using System.Data;
    using System.Data.Common;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类CommonFunction
    /// </summary>
    public class CommonFunction : BaseBLL<CommonFunctionInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CommonFunction()
        {
            // Init takes this class's full type name and this assembly's name; the "BLL." prefix
            // is passed so the base class can work out which data-layer class to bind as baseDal.
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法

        /// <summary>
        /// 写入路由事件
        /// </summary>
        /// <param name="info">路由事件</param>
        /// <returns></returns>
        public bool AddFreightEvent(FreightEventInfo info, DbTransaction tran)
        {
            // The "as" cast yields null, not an exception, when baseDal does not implement
            // ICommonFunction, so the next call would then throw a NullReferenceException. Every
            // method below relies on the same cast.
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // The caller's transaction is passed straight through, so this write commits or rolls
            // back with whatever else the caller does under the same transaction.
            return idal.AddFreightEvent(info, tran);
        }
        /// <summary>
        /// 写入路由事件备注内容
        /// </summary>
        /// <param name="info">路由事件</param>
        /// <returns></returns>
        public bool AddFreightMemo(FreightAddMemoInfo info, DbTransaction tran)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Same transaction rule as AddFreightEvent: the memo row lives or dies with the
            // caller's transaction.
            return idal.AddFreightMemo(info, tran);
        }
        /// <summary>
        /// 写入路由路由指令
        /// </summary>
        /// <param name="info">路由路由指令</param>
        /// <returns></returns>
        public bool AddFreightDirect(FreightDirectsInfo info, DbTransaction tran)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Uses the caller's transaction, so an instruction and its related event can be kept
            // consistent by sharing one.
            return idal.AddFreightDirect(info, tran);
        }

        /// <summary>
        /// 插入消费记录
        /// </summary>
        /// <param name="info">消费记录</param>
        /// <returns></returns>
        public bool AddConsumeList(ConsumeListInfo info, DbTransaction tran)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // The consume record is written inside the caller's transaction and is not committed
            // here.
            return idal.AddConsumeList(info, tran);
        }
        /// <summary>
        /// 写入路由事件、订单
        /// </summary>
        /// <param name="info">路由事件、订单</param>
        /// <returns></returns>
        public bool AddFreightEventBill(FreightBillInfo info, FreightEventInfo eventinfo)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // No transaction parameter is taken here, so the bill and event writes are grouped, if
            // at all, inside the data layer rather than by the caller.
            return idal.AddFreightEventBill(info, eventinfo);
        }


        //01490  判断是否已经存在站点收配比
        public CorpRatioInfo IsExistsCorpRatio(string StartStation, string EndStation, string SendDate)
        {
            // Returns a CorpRatioInfo rather than a bool, so callers get the matching ratio row
            // for the start station, end station and send date, not just a yes or no.
            ICommonFunction idal = this.baseDal as ICommonFunction;
            return idal.IsExistsCorpRatio(StartStation, EndStation, SendDate);
        }

        /// <summary>
        /// 处理路由单劳务费扣除记录
        /// </summary>
        /// <param name="trucknum">车次</param>
        /// <param name="Pkid">频次主键</param>
        /// <param name="FeeType">费用类型</param>
        /// <param name="tran">事务</param>
        /// <param name="dJDRatio">9443，到货站点代收劳务费扣率</param>
        /// <param name="dJDRatio">ZXType非专线为1，加盟为2</param>
        /// <returns>成功处理为true，不存在违章记录处理为false</returns>
        public bool DoWithDeductLabourCostRecord(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "")
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // groupid defaults to an empty string, not null, when omitted. Per the summary, false
            // means no record was found to handle, not that an error occurred.
            return idal.DoWithDeductLabourCostRecord(trucknum, billpkid, feetype, trans, dJDRatio, ZXType, groupid);
        }
        /// <summary>
        /// 处理路由单劳务费扣除记录(原14967劳务费提成方式)
        /// </summary>
        /// <param name="trucknum">车次</param>
        /// <param name="Pkid">频次主键</param>
        /// <param name="FeeType">费用类型</param>
        /// <param name="trans">事务</param>
        /// <param name="dJDRatio">9443，到货站点代收劳务费扣率</param>
        /// <param name="dJDRatio">ZXType非专线为1，加盟为2</param>
        /// <returns>成功处理为true，不存在违章记录处理为false</returns>
        public bool DoWithDeductLabourCostRecordOld(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "")
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Takes the same arguments as DoWithDeductLabourCostRecord, so the two can be swapped
            // at a call site without changing what is passed.
            return idal.DoWithDeductLabourCostRecordOld(trucknum, billpkid, feetype, trans, dJDRatio, ZXType, groupid);
        }
        /// <summary>
        /// 创建预分配数据
        /// </summary>
        /// <param name="trucknum">车次</param>
        /// <param name="Pkid">频次主键</param>
        /// <param name="FeeType">费用类型</param>
        /// <param name="trans">事务</param>
        /// <returns>成功清空为true，不存在款项清空为false</returns>
        public bool AddPreAllocationData(FreightBillInfo bill, CorpRatioInfo ratio, string cmd, DbTransaction tran, string prebillid = null)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // prebillid is optional and reaches the data layer as null when omitted.
            return idal.AddPreAllocationData(bill, ratio, cmd, tran, prebillid);
        }
        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="sql">命令语句</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public int SQLExecute(string sql, DbTransaction tran = null)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // The sql text is passed through as is, so callers own its content. Without a
            // transaction it runs outside any caller transaction. The int is the data layer's
            // result, typically an affected-row count.
            return idal.SQLExecute(sql, tran);
        }
        /// <summary>
        /// 重算预分配数据
        /// </summary>
        /// <param name="trucknum">车次</param>
        /// <param name="Pkid">频次主键</param>
        /// <param name="FeeType">费用类型</param>
        /// <param name="cmdtype">配置项</param>
        /// <param name="cmdvalue">配置内容</param>
        /// <param name="trans">事务</param>
        /// <returns>成功清空为true，不存在款项清空为false</returns>
        public bool AgainPreAllocationData(int BillPkid, CmdType cmdtype, string cmdvalue, DbTransaction tran)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // The bill is keyed by an int here, while EditField and ReCalculateAllocationData take
            // the key as a string.
            return idal.AgainPreAllocationData(BillPkid, cmdtype, cmdvalue, tran);
        }
        /// <summary>
        /// 计算返程运费
        /// </summary>
        /// <param name="costInfo">费用计算入口</param>
        /// <param name="bill">路由单</param>
        /// <param name="EndStationName">终点站点</param>
        /// <returns></returns>
        public decimal GetBackSFee(CostInfo costInfo, FreightBillInfo bill,string EndStationName)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Both fee lookups take the same CostInfo, bill and end station name, so a caller can
            // compute them from one set of inputs.
            return idal.GetBackSFee(costInfo, bill, EndStationName);
        }
        /// <summary>
        /// 获取EPC费用
        /// </summary>
        /// <param name="costInfo">费用计算入口</param>
        /// <param name="bill">路由单</param>
        /// <param name="EndStationName">终点站点</param>
        /// <returns></returns>
        public decimal GetEFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            return idal.GetEFee(costInfo, bill, EndStationName);
        }
        /// <summary>
        /// 更改特定字段
        /// </summary>
        /// <param name="BillPkid">路由单主键</param>
        /// <param name="field">字段</param>
        /// <param name="value">内容</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool EditField(string BillPkid, Field field, string value, DbTransaction tran)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Field limits which column can be changed to the values of that type, while value is
            // free text.
            return idal.EditField(BillPkid, field, value, tran);
        }
        /// <summary>
        /// 重算预分配数据
        /// </summary>
        /// <param name="trucknum">车次</param>
        /// <param name="BillPkid">路由单主键</param>
        /// <param name="Rate">利率</param>
        /// <param name="tran">费用类型</param>
        /// <param name="tran">事务</param>
        /// <returns>成功清空为true，不存在款项清空为false</returns>
        public bool ReCalculateAllocationData(string trucknum, string BillPkid, decimal Rate, string UnloadType, DbTransaction tran)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Rate and UnloadType are passed alongside the truck number and bill key, so the
            // reallocation applies only to the given bill on that trip.
            return idal.ReCalculateAllocationData(trucknum, BillPkid, Rate, UnloadType, tran);
        }
        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="BillPkid">路由单主键</param>
        /// <param name="type">类型</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool Revocation(int BillPkid, string type, DbTransaction tran, string lx = null)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // lx is optional and defaults to null.
            return idal.Revocation(BillPkid, type, tran, lx);
        }
        /// <summary>
        /// 批量写中转站到站指令
        /// </summary>
        /// <param name="BillIDS">路由单主键</param>
        /// <param name="info">路由事件</param>
        /// <param name="tran">事务</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        public bool AddFreightEventItems(string BillIDS, FreightEventInfo info, DbTransaction tran, string type = null)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // BillIDS carries several bill keys in one string, so one call writes the event for
            // each of them inside the caller's transaction.
            return idal.AddFreightEventItems(BillIDS, info, tran, type);
        }
        /// <summary>
        /// 批量保存路由指令
        /// </summary>
        /// <param name="BillIDS">路由单主键</param>
        /// <param name="info">路由指令</param>
        /// <param name="tran">事务</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        public bool AddFreightDirectItems(string BillIDS, FreightDirectsInfo info, DbTransaction tran, string type = null)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Batch counterpart of AddFreightDirect: one directive template is applied to every
            // key in BillIDS.
            return idal.AddFreightDirectItems(BillIDS, info, tran, type);
        }
        /// <summary>
        /// 生成退付单和入库扫描
        /// </summary>
        /// <param name="BillPkid">路由单主键</param>
        /// <param name="payment">类型</param>
        /// <param name="tran">事务</param>
        /// <param name="type">类型</param>
        /// <param name="rkORth">类型</param>
        /// <returns></returns>
        public bool AddGoodsReturn(string BillPkid, string payment, DbTransaction tran, string type, string rkORth)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // rkORth is passed as a separate argument from type.
            return idal.AddGoodsReturn(BillPkid, payment, tran, type, rkORth);
        }
        /// <summary>
        /// 编辑运费和基本代收款
        /// </summary>
        /// <param name="BillPkid">路由单主键</param>
        /// <param name="type">类型</param>
        /// <param name="newCommision">修改完的</param>
       /// <param name="field">字段</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool EditPreCommisionData(string BillPkid, string type, decimal newCommision, string field, string CHType, DbTransaction tran)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Arguments are forwarded as CHType then field, in that order, to the data-layer
            // signature.
            return idal.EditPreCommisionData(BillPkid, type, newCommision, CHType, field, tran);
        }
        /// <summary>
        /// 修改财务价格
        /// </summary>
        /// <param name="BillPkid">路由单主键</param>
        /// <param name="type">类型</param>
        /// <param name="newCommision">修改完的</param>
        /// <param name="oldCommision">修改前的</param>
        /// <param name="field">字段</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool EditPreCommisionDataFin(string BillID, string type, string newCommision, string oldCommision, string field, string CHType, DbTransaction tran)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // The new and old values are passed as strings here, unlike the decimal in
            // EditPreCommisionData.
            return idal.EditPreCommisionDataFin(BillID, type, newCommision, oldCommision, CHType, field, tran);
        }
        /// <summary>
        /// 掉钩
        /// </summary>
        /// <param name="BillPkid">路由单主键</param>
        /// <param name="TakeStation">掉钩的站点</param>
        /// <param name="tran">事务</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        public bool AdvanceTake(string BillPkid, string TakeStation, DbTransaction tran, string type = null)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // type is optional and reaches the data layer as null when omitted.
            return idal.AdvanceTake(BillPkid, TakeStation, tran, type);
        }



        /// <summary>
        /// 异常批量操作
        /// </summary>
        /// <param name="BillPkid">路由单主键</param>
        /// <param name="memo">备注</param>
        /// <param name="Directsinfo">指令信息</param>
        /// <param name="point">积分信息</param>
        /// <param name="type">类型</param>
        /// <param name="Operation">操作类型</param>
        /// <param name="OldState">当前状态</param>
        /// <returns></returns>
        public bool BillException(string BillPkid, string memo, FreightDirectsInfo Directsinfo, MemberPointListInfo point, FreightEventInfo eventinfo,string type = null, string Operation = null, string OldState = null)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // No transaction is passed, so grouping the memo, directive, points and event writes
            // is left to the data layer. The three trailing strings default to null.
            return idal.BillException(BillPkid, memo, Directsinfo, point, eventinfo, type, Operation, OldState);
        }

        /// <summary>
        /// 取消返货异常批量操作
        /// </summary>
        /// <param name="BillPkids">路由单主键</param>
        /// <param name="Directsinfo">指令信息</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        public bool QXFHException(string BillPkids, FreightDirectsInfo Directsinfo, string type)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // BillPkids holds several keys in one string.
            return idal.QXFHException(BillPkids, Directsinfo,type);
        }

        /// <summary>
        /// 返货配送商家批量操作
        /// </summary>
        /// <param name="billids"></param>
        /// <param name="state"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        public bool BillRestore(string billid, string state, MemberPointListInfo point,string OldState, FreightDirectsInfo Directs)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // OldState is passed with the new state, presumably so the data layer can check the
            // transition.
            return idal.BillRestore(billid, state, point, OldState, Directs);
        }
        /// <summary>
        /// 路由单打印
        /// </summary>
        /// <param name="billids"></param>
        /// <param name="state"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        public int BillQuick(string sql, FreightEventInfo eventinfo)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // The raw sql text is passed to the data layer along with the event to record.
            return idal.BillQuick(sql, eventinfo);
        }
        /// <summary>
        /// 获取单票托运序列最小数字
        /// </summary>
        /// <param name="freightnum">起始站电子客户编号</param>
        /// <returns></returns>
        public int GetBarcodeMinNum(string freightnum)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // freightnum selects whose barcode sequence is read.
            return idal.GetBarcodeMinNum(freightnum);
        }

        /// <summary>
        /// 运费计算入口方法
        /// </summary>
        /// <param name="StartStation">起始站ID</param>
        /// <param name="EndStation">终点站ID</param>
        /// <param name="Weight">重量</param>
        /// <param name="Bulk">体积</param>
        /// <param name="IsSpecialGoods">是否特殊商品</param>
        /// <param name="FP_Type">计费类型</param>
        /// <param name="freightnum">客户编号</param>
        /// <param name="UserName">操作员</param>
       /// <param name="IsThreePassPlus">是否傲慢</param>
        /// <param name="IsThreePassPlus">是否贵重</param>
        public CostInfo CalulateCost(string StartStation, string EndStation, string SubCity, string SCardNum, decimal Weight, decimal Bulk, string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName,string IsThreePassPlus,string IsBreakablePlus,string TransType, string SpecialGoodsType, string newCostPrice = "false")
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // newCostPrice is a string flag that defaults to "false", not a bool. The yes/no style
            // options are also strings, so their accepted values are set by the data layer.
            return idal.CalulateCost(StartStation, EndStation, SubCity, SCardNum, Weight, Bulk, IsSpecialGoods, FP_Type, freightnum, isbackticket, UserName, IsThreePassPlus, IsBreakablePlus, TransType, SpecialGoodsType, newCostPrice);
        }
        /// <summary>
        /// Unlike CalulateCost, Weight is an int here and there is no newCostPrice option.
        /// </summary>
        public CostInfo CalulateCost2023(string StartStation, string EndStation, string SubCity, string SCardNum, int Weight, decimal Bulk, string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus,string TransType, string SpecialGoodsType)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            return idal.CalulateCost2023(StartStation, EndStation, SubCity, SCardNum, Weight, Bulk, IsSpecialGoods, FP_Type, freightnum, isbackticket, UserName, IsThreePassPlus, IsBreakablePlus,TransType, SpecialGoodsType);
        }

        /// <summary>
        /// 获取"装载工作费"字符串
        /// </summary>
        /// <param name="EndStation"></param>
        /// <param name="SubCity"></param>
        /// <param name="Carriage"></param>
        /// <returns></returns>
        public string GetZZCost(string EndStation, string SubCity, decimal Carriage)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Returns a string rather than a number, so callers must parse the result before doing
            // arithmetic.
            return idal.GetZZCost(EndStation, SubCity, Carriage);
        }

        /// <summary>
        /// 获取件重二保基数
        /// </summary>
        /// <param name="StartStation"></param>
        /// <param name="EndStation"></param>
        /// <param name="Carriage"></param>
        /// <returns></returns>
        public string GetSWBasePrice(string StartStation, string EndStation, decimal Carriage, string SubCity)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Returns a string like GetZZCost. Note that SubCity comes last here but second in
            // GetZZCost.
            return idal.GetSWBasePrice(StartStation, EndStation, Carriage, SubCity);
        }



        /// <summary>
        /// 获取指定日期以及站点的相关信息
        /// </summary>
        /// <param name="daytime">时间</param>
        /// <param name="station">站点</param>
        /// <returns></returns>
        public DataTable GetDayInfo(string daytime, string stype, string station)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // daytime and stype are strings, so date format and type codes are checked only by the
            // data layer.
            return idal.GetDayInfo(daytime, stype, station);
        }
        /// <summary>
        /// 获取总部报表数据
        /// </summary>
        /// <param name="BelongHQ">总部ID</param>
        /// <param name="stype">查询类型</param>
        /// <param name="SDate">开始时间</param>
        /// <param name="EDate">截止时间</param>
        /// <returns></returns>
        public DataTable GetHQDateReport(string BelongHQ, string stype, string SDate, string EDate)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // SDate and EDate are passed as strings, so their format is the caller's
            // responsibility.
            return idal.GetHQDateReport(BelongHQ, stype, SDate, EDate);
        }
        /// <summary>
        /// 即时同步到账套
        /// </summary>
        /// <param name="BillID">路由编号</param>
        /// <param name="FyConnect">财务连接字符串</param>
        /// <param name="RemoteURL">云联接口</param>
        /// <returns></returns>
        public bool AtOnceSynToFy(string BillID, string FyConnect, string RemoteURL)
        {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // FyConnect and RemoteURL are supplied by the caller on each call rather than read
            // from configuration here.
            return idal.AtOnceSynToFy(BillID, FyConnect, RemoteURL);
        }
        /// <summary>
        /// 网点提成发放
        /// </summary>
        /// <param name="JSDID"></param>
        public int AuditJSDCommision(string JSDID, string OperName) {
            ICommonFunction idal = this.baseDal as ICommonFunction;
            // Returns an int from the data layer rather than a bool, so callers must check the
            // value.
            return idal.AuditJSDCommision(JSDID, OperName);
        }
        #endregion

    }
}
