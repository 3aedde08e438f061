/*
 * Provides data-access helpers for freight and finance records. Some write to tables owned by
 * other classes through their shared Instance singletons, using either a transaction the caller
 * passes in or one this class opens, commits and disposes itself. AddFreightEventBill and
 * IsExistsCorpRatio own their transaction from start to end. The Add* helpers and
 * DoWithDeductLabourCostRecord only enlist in the caller's transaction and never commit or roll it
 * back. Values placed into hand-built SQL go through EscapeSqlValue for text, or through
 * ToSqlInteger and ToSqlIntegerList for numeric keys, before concatenation.
 */
using System;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, ICommonFunction
    {
        #region 构造方法
        /// <summary>
        /// 获取CommonFunction的新实例。
        /// </summary>
        public static CommonFunction Instance
        {
            // Each read builds a fresh object, so callers never share state through this property.
            get
            {
                // The base constructor binds the instance to table TM_CommonFunction with key
                // column ID.
                return new CommonFunction();
            }
        }

        // 构造方法，将关键字设为“ID”
        public CommonFunction()
            : base("TM_CommonFunction", "ID")
        {

        }
        #endregion

        #region 重载方法
        /// <summary>
        /// 检索数据源映射到实体对象。
        /// </summary>
        /// <param name="dataReader">一个数据读取器对象</param>
        /// <returns>检索到的CommonFunctionInfo实体对象</returns>
        protected override CommonFunctionInfo DataReaderToEntity(IDataReader dataReader)
        {
            // 创建实体类对象
            CommonFunctionInfo entity = new CommonFunctionInfo();
            // 创建【智能读取器】对象
            SmartDataReader dr = new SmartDataReader(dataReader);
            
            // 数据记录ID
            entity.ID = dr.GetInt32("ID");

            // Only the ID column is mapped; any other column the reader returns is ignored.
            return entity;
        }

        /// <summary>
        /// 将实体类转换为哈希表。
        /// </summary>
        /// <param name="obj">类型为CommonFunctionInfo实体类</param>
        /// <returns>转换后的哈希表<see cref="Hashtable"/></returns>
        protected override Hashtable GetHashByEntity(CommonFunctionInfo obj)
        {
            // 将实体对象obj转换为CommonFunctionInfo类型的对象info
            CommonFunctionInfo info = (CommonFunctionInfo)obj;
            
            // 创建哈希表对象
            Hashtable hash = new Hashtable();

            // 数据记录ID
            hash.Add("ID", info.ID);

            // The hashtable keys are the column names the base class writes, so only ID is ever
            // written for this entity.
            return hash;
        }

        /// <summary>
        /// 获取实体对象的字段与表字段名称的映射关系。
        /// </summary>
        /// <returns>Dictionary<string, string></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // 创建一个键值对集合对象
            Dictionary<string, string> dic = new Dictionary<string, string>();

            // 数据记录ID
            dic.Add("ID", "");

            // ID maps to an empty alias string.
            return dic;
        }
        #region 公共方法

        /// <summary>
        /// 新增  外发、装卸码头  费用管理。
        /// </summary>
        /// <param name="info">外发内容</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool AddFreightEvent(FreightEventInfo info, DbTransaction tran)
        {
            // Runs inside the caller's transaction; committing or rolling back stays with the
            // caller.
            return FreightEvent.Instance.Insert(info, tran);
        }

        /// <summary>
        /// 插入补单表
        /// </summary>
        /// <param name="info">FreightAddMemoInfo</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool AddFreightMemo(FreightAddMemoInfo info, DbTransaction tran)
        {
            // Same pattern as AddFreightEvent: a single insert enlisted in the caller's
            // transaction.
            return FreightAddMemo.Instance.Insert(info, tran);
        }

        /// <summary>
        /// 插入运单指派表资料
        /// </summary>
        /// <param name="info">FreightDirectsInfo</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool AddFreightDirect(FreightDirectsInfo info, DbTransaction tran)
        {
            // Same pattern: one insert in the caller's transaction, with its boolean result passed
            // straight back.
            return FreightDirects.Instance.Insert(info, tran);
        }
        /// <summary>
        /// 插入消费单
        /// </summary>
        /// <param name="info">ConsumeListInfo</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool AddConsumeList(ConsumeListInfo info, DbTransaction tran)
        {
            // Two writes share the caller's transaction. Exceptions are swallowed into false, and
            // rolling back is left to the caller.
            try
            {
                // Records the consumption row before the member balance changes.
                bool inserted = ConsumeList.Instance.Insert(info, tran);
                // Overwrites SumBalance with info.Balance rather than adding to it, so
                // info.Balance must already hold the new total. The member ID is quote-escaped
                // before it is concatenated.
                int updated = MemberS.Instance.SqlExecute("update TC_MemberS set SumBalance=" + info.Balance + " where MemberID='" + EscapeSqlValue(info.MemberID) + "'", tran);
                // Success needs both the insert to succeed and at least one member row to match;
                // an unknown MemberID updates zero rows and yields false.
                if (inserted && updated > 0)
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any failure from either write ends up here as false, with no detail kept.
                return false;
            }

        }
        /// <summary>
        /// 插入  外发、装卸码头  费用管理 及  修改 我方运单表 事务。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="eventinfo"></param>
        /// <returns></returns>
        public bool AddFreightEventBill(FreightBillInfo info, FreightEventInfo eventinfo)
        {
            // This method owns its transaction, so the bill update and the event insert commit or
            // roll back together.
            DbTransaction tran = this.CreateTransaction();
            try
            {
                // Updates the bill row identified by info.ID first; the event insert runs only if
                // this succeeds.
                bool flag = FreightBill.Instance.Update(info, info.ID, tran); //  更新 我方运单表  外发标志位  事务处理    
                // A false result is turned into an exception so that it reaches the single
                // rollback path in the catch.
                if (!flag) { throw new Exception(); }

                flag = FreightEvent.Instance.Insert(eventinfo, tran);
                // Same conversion as above, so a failed event insert also undoes the bill update.
                if (!flag) { throw new Exception(); }

                // Commit happens only after both writes have reported success.
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                // Disposing in finally releases the transaction on both the commit and the
                // rollback paths.
                if (tran != null) tran.Dispose();
            }
        }

        /// <summary>
        /// 获取线路单价、始发站、到达站分成配比
        /// </summary>
        /// <param name="StartStation">始发站</param>
        /// <param name="EndStation">到达站</param>
        /// <returns>公里价、分成比例信息</returns>
        public CorpRatioInfo IsExistsCorpRatio(string StartStation, string EndStation,string SendDate)
        {
            // Looks up the split ratios for a start/end station pair, choosing between the new and
            // old ratio tables by the send date. It then checks them against the sysratio
            // configuration and returns null when the checks fail.
            DbTransaction tran = this.CreateTransaction();
            // Stays null unless a ratio row is found. The catch returns whatever this holds, so
            // each explicit rejection path below clears it first.
            CorpRatioInfo info = null;
            try
            {
                // An empty result means no switch date is configured, and the old table is used.
                string newCorpRatioBeginDate = SysCommon.GetNewCorpRatioBeginDate(tran);
                // Both dates are yyyy-MM-dd text, so comparing them as strings follows date order.
                // A send date equal to the switch date already selects the new table. A SendDate
                // that cannot be parsed throws and returns null through the catch.
                if (newCorpRatioBeginDate != "" && string.Compare(newCorpRatioBeginDate, Convert.ToDateTime(SendDate).ToString("yyyy-MM-dd")) <= 0)
                {
                    // Station names are quote-escaped before being placed in the filter.
                    CorpRatio2022Info newinfo = CorpRatio2022.Instance.FindSingle("StartStation='" + EscapeSqlValue(StartStation) + "' and EndStation='" + EscapeSqlValue(EndStation) + "'", tran);
                    if (newinfo != null)
                    {
                        // Copies the new-table row into the older CorpRatioInfo shape, so callers
                        // always get one type back whichever table was used.
                        info = new CorpRatioInfo();
                        info.StartStation = newinfo.StartStation;
                        info.EndStation = newinfo.EndStation;
                        info.SRatio = newinfo.SRatio;
                        info.ERatio = newinfo.ERatio;
                        info.CorpRatio = newinfo.CorpRatio;
                    }
                }
                else
                {
                    
                    // Before the switch date, or when none is configured, the old table's row is
                    // returned as is.
                    info= CorpRatio.Instance.FindSingle("StartStation='" + EscapeSqlValue(StartStation) + "' and EndStation='" + EscapeSqlValue(EndStation) + "'", tran);
                }

                //规定班车终点站比例,暂时的解决方案
                SysConfigInfo confinfo = SysConfig.Instance.FindSingle("ConName='sysratio'", tran);
                // Without the sysratio config row no station rule can be applied, so the lookup is
                // treated as failed.
                if (confinfo == null)
                {
                    info = null;
                    throw new Exception();
                }
  
                // ConValue holds start stations as a comma list. Wrapping it in commas makes the
                // Contains test match whole entries only: with "A,B", station "B" matches ",A,B,"
                // but "A" does not match ",AB,".
                string conValue = ","+confinfo.ConValue+",";
                // Memo is treated the same way but holds end stations.
                string memo = "," + confinfo.Memo + ",";
                // If no ratio row was found, info is null here. Reading its ratios then throws,
                // and the method returns null through the catch.
                if (conValue.Contains(","+StartStation+",") || memo.Contains(","+EndStation+","))
                {
                    // For the configured stations, the three shares together must reach at least
                    // 1. For example, 0.4 + 0.4 + 0.1 = 0.9 is rejected.
                    if (info.SRatio + info.ERatio + info.CorpRatio < 1)
                    {
                        info = null;
                        throw new Exception();
                    }
                }
                else
                {
                    // For every other station pair, both the start and end shares must be
                    // positive; the corp share is not checked.
                    if (info.SRatio <= 0 || info.ERatio <= 0)
                    {
                        info = null;
                        throw new Exception();
                    }
                }

                tran.Commit();
                // The transaction only holds reads, but it is still committed on success and
                // disposed in finally.
                return info;
            }
            catch (Exception)
            {
                tran.Rollback();
                return info;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }
        /// <summary>
        /// 创建工资扣减单
        /// </summary>
        /// <param name="trucknum">车次号</param>
        /// <param name="trans">事务</param>
        /// <returns>是否成功</returns>
        public bool DoWithDeductLabourCostRecord(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio,string ZXType,string groupid = "")
        {
            // Stays true when nothing is inserted: when no switch date is set, or when the fee
            // type or ZXType matches no branch below. Each insert in the loop overwrites it, so
            // after the loop it reflects only the last insert attempted.
            bool bResult = true;
            string newRatioStartDate = SysCommon.GetNewCorpRatioBeginDate(trans);  //新公里单价公式起始时间(e.g. 2022-09-01)(格式为yyyy-MM-dd)
            // Without a configured switch date the method returns true and writes no deduction
            // records.
            if (newRatioStartDate != "")
            {   
                string sqlstr = "";
                DataTable dt = null;
                // Fee types are compared upper-cased, so "xcf" and "XCF" take the same branch.
                if (feetype.ToUpper() == "XCF" || feetype.ToUpper() == "JDXCF" || feetype.ToUpper() == "ZYF")
                {
                    // 装运费: 使用新的公里价计算公式 （运单(系统开单) & 任务单(系统开单) & 车辆产生）
                    sqlstr = @"select a.BillID,a.Carriage,c.*,getdate() dtime
                                from tf_freightbill a left join TFin_CorpRatio2022 c on a.StartStation=c.StartStation and a.EndStation=c.EndStation
                                  where convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + "' and a.FP_Type='1' and a.id in(" + ToSqlIntegerList(billpkid) + ")";
                }
                else if (feetype.ToUpper() == "ZCF")
                {
                    // 装车费: 使用新的公里价计算公式 （运单(系统开单) & 任务单(系统开单) & 车辆产生）
                    sqlstr = @" select a.BillID,a.Carriage,(select TruckNum from TF_HQTruck where ID="+ ToSqlInteger(trucknum) + @") TruckNum,c.*,getdate() dtime" +
                             @"   from TF_HQTruckDetail td left join tf_freightbill a on td.BillPkid=a.ID right join TFin_CorpRatio2022 c on a.StartStation=c.StartStation and a.EndStation=c.EndStation
                                        left join TF_FreightTransfer f on a.id=f.billpkid
                                        where convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + "' and a.FP_Type='1'  and td.mpkid=" + ToSqlInteger(trucknum);
                }
                // For the bill-based fee types, only bills in billpkid with FP_Type '1' and a send
                // date on or after the switch date are returned, each left-joined to its ratio
                // row. For ZCF, the rows come from the truck detail lines of truck ID trucknum.
                dt = SqlTable(sqlstr, trans);
                // When no row qualifies, the whole job is handed to
                // DoWithDeductLabourCostRecordOld with the same arguments, and its result is
                // returned.
                if (dt.Rows.Count == 0)// 运单(系统开单)的车辆产生的公里价公式为：老的
                {
                    //如果没有东西，还用老的方法
                    return DoWithDeductLabourCostRecordOld(trucknum, billpkid, feetype, trans, dJDRatio, ZXType, groupid);
                }

                if (feetype.ToUpper() == "XCF" || feetype.ToUpper() == "JDXCF" || feetype.ToUpper() == "ZYF")
                {
                    // 运单(系统开单) 装运费 or 任务单(系统开单) 接待装运费 or 装运费 采用如下公式计算:
                    if(dt.Rows.Count>0&&dt.Rows[0]["Carriage"].ToString().ToDecimal()>0)
                    {
                        DeductLabourCostRecordInfo info;
                        // The time comes from the database's getdate() in the first row, so every
                        // record written in this call gets the same timestamp.
                        DateTime ctime=dt.Rows[0]["dtime"].ToString().ToDateTime();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (feetype.ToUpper()=="XCF")
                            {
                                // Rows whose unload rate is zero are skipped, and no record is
                                // written for them.
                                if (dt.Rows[i]["UnloadFeeRate"].ToString().ToDecimal()!=0)
                                {
                                    info = new DeductLabourCostRecordInfo(); //  新建实体类对象
                                    info.FeeType = "XCF";
                                    info.HappenTime = ctime;    // 当前时间
                                    info.BillID = dt.Rows[i]["BillID"].ToString();
                                    // For example, Carriage 200 × UnloadFeeRate 0.05 gives
                                    // SumMoney 10. The three station shares below multiply
                                    // Carriage directly by their own UF_* rates, not by SumMoney.
                                    info.SumMoney = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dt.Rows[i]["UnloadFeeRate"].ToString().ToDecimal();   // 系统内部装卸费 = 卸车运单运费 × 公里价
                                    info.SStation = dt.Rows[i]["StartStation"].ToString();
                                    info.STake = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dt.Rows[i]["UF_SRate"].ToString().ToDecimal();     // 始点站提成金额 = 卸车运单运费 × 公里价 × 50%
                                    info.CStation = dt.Rows[i]["CorpStationID"].ToString();
                                    info.CTake = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dt.Rows[i]["UF_CRate"].ToString().ToDecimal();     // 分拨中心提成金额 = 卸车运单运费 × 公里价 × 50%
                                    info.EStation = dt.Rows[i]["EndStation"].ToString();
                                    info.ETake = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dt.Rows[i]["UF_ERate"].ToString().ToDecimal();     // 终点站提成金额 = 卸车运单运费 × 公里价 × 50%
                                    info.TruckNum = trucknum;
                                    info.ZXType = ZXType;
                                    //处理卸车补录上去的工号
                                    if (groupid != "")
                                    {
                                        // groupid is read as "group|codes|names|count"; missing
                                        // trailing parts become "" or 0.
                                        info.WorkGroupID = groupid.Split('|').Length > 0 ? groupid.Split('|')[0] : "";
                                        info.WorkerCodes = groupid.Split('|').Length > 1 ? groupid.Split('|')[1] : "";
                                        info.WorkerNames = groupid.Split('|').Length > 2 ? groupid.Split('|')[2] : "";
                                        // The addition binds before the comparison, so this only
                                        // tests whether a fourth part exists. With
                                        // "G1|001,002|Li,Wang|2" the count is 2, and SumMoney 10
                                        // gives AvgMoney 5.
                                        info.WorkerNum = 0 + groupid.Split('|').Length > 3 ? groupid.Split('|')[3].ToInt16() : 0;
                                        // A zero count leaves AvgMoney unset, so there is no
                                        // division by zero.
                                        if (info.WorkerNum != 0)
                                        {
                                            info.AvgMoney = info.SumMoney / info.WorkerNum;
                                        }
                                    }

                                    bResult = DeductLabourCostRecord.Instance.Insert(info, trans);
                                }
                            }
                            else if (feetype.ToUpper() == "JDXCF")
                            {
                                // Needs a nonzero Carriage and a positive dJDRatio, which takes
                                // the place of the per-route rate.
                                if (dt.Rows[i]["Carriage"].ToString().ToDecimal() !=0 && dJDRatio>0)
                                {
                                    info = new DeductLabourCostRecordInfo(); //  新建实体类对象
                                    // The record is stored as XCF even though this is the JDXCF
                                    // branch, and no worker group details are filled in.
                                    info.FeeType = "XCF";
                                    info.HappenTime = ctime;    // 当前时间
                                    info.BillID = dt.Rows[i]["BillID"].ToString();
                                    info.SumMoney = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dJDRatio; //20230110 根据番禺反馈将公里价改为异地单据对比价
                                    info.SStation = dt.Rows[i]["StartStation"].ToString();
                                    // Each take is Carriage × dJDRatio × share. For example, 200 ×
                                    // 0.04 × 0.5 gives STake 4, out of a SumMoney of 8.
                                    info.STake = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dJDRatio * dt.Rows[i]["SRatio"].ToString().ToDecimal();     // 始点站提成金额 = 卸车运单运费 × 公里价 × 50%
                                    info.CStation = dt.Rows[i]["CorpStationID"].ToString();
                                    info.CTake = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dJDRatio * dt.Rows[i]["CorpRatio"].ToString().ToDecimal();     // 分拨中心提成金额 = 卸车运单运费 × 公里价 × 50%
                                    info.EStation = dt.Rows[i]["EndStation"].ToString();
                                    info.ETake = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dJDRatio * dt.Rows[i]["ERatio"].ToString().ToDecimal();     // 终点站提成金额 = 卸车运单运费 × 公里价 × 50%
                                    info.TruckNum = trucknum;
                                    info.ZXType = ZXType;
                                    bResult = DeductLabourCostRecord.Instance.Insert(info, trans);
                                }
                            }
                            else if (feetype.ToUpper() == "ZYF")
                            {
                                // Rows with a zero transfer rate are skipped.
                                if (dt.Rows[i]["TransferFeeRate"].ToString().ToDecimal() != 0)
                                {
                                    info = new DeductLabourCostRecordInfo(); //  新建实体类对象
                                    info.FeeType = "ZYF";
                                    info.HappenTime = ctime;    // 当前时间
                                    info.BillID = dt.Rows[i]["BillID"].ToString();
                                    // Uses TransferFeeRate and the TF_* rates, in the same way the
                                    // XCF branch uses UnloadFeeRate and the UF_* rates.
                                    info.SumMoney = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dt.Rows[i]["TransferFeeRate"].ToString().ToDecimal();   // 系统内部装卸费 = 卸车运单运费 × 公里价
                                    info.SStation = dt.Rows[i]["StartStation"].ToString();
                                    info.STake = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dt.Rows[i]["TF_SRate"].ToString().ToDecimal();     // 始点站提成金额 = 卸车运单费用 × 公里价 × 50%
                                    info.CStation = dt.Rows[i]["CorpStationID"].ToString();
                                    info.CTake = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dt.Rows[i]["TF_CRate"].ToString().ToDecimal();     // 分拨中心提成金额 = 卸车运单运费 × 公里价 × 50%
                                    info.EStation = dt.Rows[i]["EndStation"].ToString();
                                    info.ETake = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dt.Rows[i]["TF_ERate"].ToString().ToDecimal();     // 终点站提成金额 = 卸车运单运费 × 公里价 × 50%
                                    info.TruckNum = trucknum;
                                    info.ZXType = ZXType;
                                    // Only this branch sets WagesTime on the entity.
                                    info.WagesTime = ctime;

                                    //处理卸车补录上去的工号
                                    if (groupid != "")
                                    {
                                        // Parsed exactly as in the XCF branch: the same four
                                        // pipe-separated parts, and the same zero-count guard.
                                        info.WorkGroupID = groupid.Split('|').Length > 0 ? groupid.Split('|')[0] : "";
                                        info.WorkerCodes = groupid.Split('|').Length > 1 ? groupid.Split('|')[1] : "";
                                        info.WorkerNames = groupid.Split('|').Length > 2 ? groupid.Split('|')[2] : "";
                                        info.WorkerNum = 0 + groupid.Split('|').Length > 3 ? groupid.Split('|')[3].ToInt16() :0;
                                        if (info.WorkerNum != 0)
                                        {
                                            info.AvgMoney = info.SumMoney / info.WorkerNum;
                                        }
                                    }

                                    bResult = DeductLabourCostRecord.Instance.Insert(info, trans);
                                }
                            }
                        }
                    }
                }
                else if (feetype.ToUpper() == "ZCF")
                {
                    // 车辆产生 装车费 采用如下公式计算:
                    // 手工录入的单子(我们对照模式)
                    if (ZXType == "0")
                    {
                        // In manual mode, nothing is written unless worker details were supplied.
                        if (groupid != "")
                        {
                            string workGroupID = groupid.Split('|').Length > 0 ? groupid.Split('|')[0] : "";
                            string workerCodes = groupid.Split('|').Length > 1 ? groupid.Split('|')[1] : "";
                            string workerNames = groupid.Split('|').Length > 2 ? groupid.Split('|')[2] : "";
                            // The worker count is placed into SQL as an integer, and AvgMoney is
                            // LoadFee2 divided by it, or 0 when the count is 0.
                            int workerNum = 0 + groupid.Split('|').Length > 3 ? groupid.Split('|')[3].ToInt16() : 0;

                            // A single INSERT…SELECT writes one record per detail line of the
                            // truck. SumMoney is td.LoadFee2, and the group text is quote-escaped.
                            // ZXType goes in as "0", because this branch is only reached with that
                            // value.
                            sqlstr =@"insert into TFin_DeductLabourCostRecord (FeeType,HappenTime,BillID,SumMoney,TruckNum,WorkGroupID,WorkerNames,WorkerCodes,WorkerNum,AvgMoney,ZXType,WagesTime,SStation,STake,CStation,CTake,EStation,ETake)
                                            select 'ZCF',getdate(),a.BillID,td.LoadFee2,(select TruckNum from TF_HQTruck where ID="+ ToSqlInteger(trucknum) + @") TruckNum,'" + EscapeSqlValue(workGroupID) + @"','" + EscapeSqlValue(workerNames) + @"','" + EscapeSqlValue(workerCodes) + @"'," + workerNum + @"," + (workerNum != 0 ? "td.LoadFee2/" + workerNum : "0") + @",'" + ZXType + @"',getdate()";
                            // The station and take columns are filled only for bills with FP_Type
                            // '1' sent on or after the switch date; other lines get NULL there.
                            // This repeats the date rule used in the row query.
                            sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then c.StartStation else null end SStation";
                            sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then a.Carriage*c.LF_SRate else null end STake";
                            sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then c.CorpStationID else null end CStation";
                            sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then a.Carriage*c.LF_CRate else null end CTake";
                            sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then c.EndStation else null end EStation";
                            sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then a.Carriage*c.LF_ERate else null end ETake";
                            // The ratio table is left-joined, so detail lines without a matching
                            // route are still inserted, with NULL stations.
                            sqlstr+= @"  from TF_HQTruckDetail td left join tf_freightbill a on td.BillPkid=a.ID left join TFin_CorpRatio2022 c on a.startstation=c.startstation and a.endstation=c.endstation where  td.mpkid=" + ToSqlInteger(trucknum);
                            // Success means at least one row was inserted.
                            bResult = Instance.SqlExecute(sqlstr, trans) > 0;
                        }
                    }
                    else if (ZXType == "2")
                    {
                        // 选择班组后的模式
                        sqlstr = @" insert into TFin_DeductLabourCostRecord (FeeType,HappenTime,BillID,SumMoney,TruckNum,WorkGroupID,WorkerNames,WorkerCodes,WorkerNum,AvgMoney,ZXType,WagesTime,SStation,STake,CStation,CTake,EStation,ETake)
                                            select 'ZCF',getdate(),a.BillID,td.LoadFee2,(select TruckNum from TF_HQTruck where ID="+ ToSqlInteger(trucknum) + @") TruckNum,c.GroupCode,c.SignName,c.SignWorkCode,c.SignNum,td.LoadFee2/c.SignNum,'" + ZXType + @"',getdate()";
                        // In group mode the worker details come from the sign-in row linked by
                        // WorksSignID, and AvgMoney is LoadFee2 divided by its SignNum. The
                        // station columns follow the same date rule as the manual mode.
                        sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='"+ newRatioStartDate + @"' and FP_Type='1' then d.StartStation else null end SStation";
                        sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then a.Carriage*d.LF_SRate else null end STake";
                        sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then d.CorpStationID else null end CStation";
                        sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then a.Carriage*d.LF_CRate else null end CTake";
                        sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then d.EndStation else null end EStation";
                        sqlstr += @",case when convert(varchar(10),a.SendDate,121)>='" + newRatioStartDate + @"' and FP_Type='1' then a.Carriage*d.LF_ERate else null end ETake";
                        sqlstr += @"  from TF_HQTruckDetail td left join tf_freightbill a on td.BillPkid=a.ID left join TT_WorkersSign c on td.WorksSignID=c.ID left join TFin_CorpRatio2022 d on a.startstation=d.startstation and a.endstation=d.endstation
                                            where  td.mpkid=" + ToSqlInteger(trucknum);
                        // Any ZXType other than "0" or "2" reaches neither insert, and bResult
                        // stays true.
                        bResult = Instance.SqlExecute(sqlstr, trans) > 0;
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的字符串</returns>
        private static string EscapeSqlValue(object value)
        {
            // Doubles each single quote: O'Neil becomes O''Neil. A null input returns null.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 将数字主键转换为SQL整数文本
        /// </summary>
        /// <param name="value">主键值</param>
        /// <returns>整数文本</returns>
        private static string ToSqlInteger(string value)
        {
            // Trims the value, then parses it as a 64-bit integer with invariant culture, so " 42
            // " becomes "42" and "-7" stays "-7". Non-numeric or out-of-range text throws instead
            // of reaching the SQL.
            return long.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 将逗号分隔的数字主键列表转换为SQL整数列表文本
        /// </summary>
        /// <param name="values">逗号分隔的主键值</param>
        /// <returns>整数列表文本</returns>
        private static string ToSqlIntegerList(string values)
        {
            // Converts each comma-separated part separately: "3, 5,8" becomes "3,5,8". An empty
            // string, or an empty part such as in "3,,5", throws.
            return string.Join(",", Array.ConvertAll(values.Split(','), ToSqlInteger));
        }
        #endregion
        #endregion
    }
}
