/*
 * Stores stock bills in TO_StockBill (key ID) and runs the workflows that span several tables:
 * create, edit, audit, delete and reverse. Each workflow opens one transaction with
 * CreateTransaction and passes it to every call on this class and on StockBillDetail,
 * GoodsBatchItem, GoodsItem, CostAccount and Stocktaking. It commits only after every step
 * succeeds and rolls back on any exception. For bills of type '出库', saving lines raises the batch
 * LockAmount, replacing or deleting lines lowers it first, and audit takes the amount out of both
 * LockAmount and Amount. AuditState moves from '0' to '1' on audit and from '1' to '2' on
 * reversal, each through a conditional UPDATE.
 */
using System;
using System.Collections;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data.Common;


namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 数据访问类:StockBill
    /// </summary>
    public class StockBill : BaseDALSQL<StockBillInfo>, IStockBill
    {
        /// <summary>
        /// Each read builds a new StockBill, so no object is kept between calls.
        /// </summary>
        public static StockBill Instance
        {
            get { return new StockBill(); }
        }

        #region  基本方法

        /// <summary>
        /// Passes the table name TO_StockBill and key column ID to the base data-access class.
        /// </summary>
        public StockBill()
            : base("TO_StockBill", "ID")
        {

        }

        /// <summary>
        /// 将DataReader转为实体对象
        /// </summary>
        /// <param name="dataReader">DataReader</param>
        /// <returns>实体对象</returns>
        protected override StockBillInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Fills one StockBillInfo from the current reader row, one column at a time; the
            // column names here must match TO_StockBill.
            StockBillInfo entity = new StockBillInfo();

            // SmartDataReader wraps the raw reader to supply the typed getters used below.
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.OperateType = dr.GetString("OperateType");
            entity.HandNo = dr.GetString("HandNo");
            entity.OperName = dr.GetString("OperName");
            entity.OperDate = dr.GetDateTime("OperDate");
            entity.Remark = dr.GetString("Remark");
            entity.SumMoney = dr.GetDecimal("SumMoney");
            entity.AuditState = dr.GetString("AuditState");
            entity.Auditer = dr.GetString("Auditer");
            entity.AuditDate = dr.GetDateTime("AuditDate");
            entity.UseDeptType = dr.GetString("UseDeptType");
            entity.UseDeptCode = dr.GetString("UseDeptCode");
            entity.CostCategroy = dr.GetString("CostCategroy");
            entity.ProcurementPerson = dr.GetString("ProcurementPerson");
            entity.ProcurementUnit = dr.GetString("ProcurementUnit");
            entity.UnitPhone = dr.GetString("UnitPhone");
            entity.ShelfLife = dr.GetString("ShelfLife");
            entity.ProcurementUnitPerson = dr.GetString("ProcurementUnitPerson");
            entity.UserDeptName = dr.GetString("UserDeptName");
            entity.UserDeptMoney = dr.GetString("UserDeptMoney");
            entity.TruckCode = dr.GetString("TruckCode");
            entity.SumCostMoney = dr.GetDecimal("SumCostMoney");
            return entity;
        }

        /// <summary>
        /// 把实体 StockBillInfo 解析组装成 Hashtable
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StockBillInfo obj)
        {
            StockBillInfo entity = obj;

            // Keys are TO_StockBill column names. ID is not added, and neither are CZDate and
            // CZOper, which only the SQL in CZStock sets.
            Hashtable ht = new Hashtable();
            ht.Add("OperateType", entity.OperateType);
            ht.Add("HandNo", entity.HandNo);
            ht.Add("OperName", entity.OperName);
            ht.Add("OperDate", entity.OperDate);
            ht.Add("Remark", entity.Remark);
            ht.Add("SumMoney", entity.SumMoney);
            ht.Add("AuditState", entity.AuditState);
            ht.Add("Auditer", entity.Auditer);
            ht.Add("AuditDate", entity.AuditDate);
            ht.Add("UseDeptType", entity.UseDeptType);
            ht.Add("UseDeptCode", entity.UseDeptCode);
            ht.Add("CostCategroy", entity.CostCategroy);
            ht.Add("ProcurementPerson", entity.ProcurementPerson);
            ht.Add("ProcurementUnit", entity.ProcurementUnit);
            ht.Add("UnitPhone", entity.UnitPhone);
            ht.Add("ShelfLife", entity.ShelfLife);
            ht.Add("ProcurementUnitPerson", entity.ProcurementUnitPerson);
            ht.Add("UserDeptName", entity.UserDeptName);
            ht.Add("UserDeptMoney", entity.UserDeptMoney);
            ht.Add("TruckCode", entity.TruckCode);
            ht.Add("SumCostMoney", entity.SumCostMoney);
            return ht;

        }

        /// <summary>
        /// 此方法返回一个 字典 列名称和显示名称的对应  
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps each column in the hash above to its display caption; Dictionary.Add throws on
            // a duplicate key, so each column may appear only once.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("OperateType", "单据类型");
            dict.Add("HandNo", "单号");
            dict.Add("OperName", "操作员");
            dict.Add("OperDate", "操作时间");
            dict.Add("Remark", "备注");
            dict.Add("SumMoney", "总金额");
            dict.Add("AuditState", "审核状态");
            dict.Add("Auditer", "审核人");
            dict.Add("AuditDate", "审核时间");
            dict.Add("UseDeptType", "领用单位类型");
            dict.Add("UseDeptCode", "领用单位");
            dict.Add("CostCategroy", "计费费用类型");
            dict.Add("ProcurementPerson", "采购人");
            dict.Add("ProcurementUnit", "采购单位");
            dict.Add("UnitPhone", "单位电话");
            dict.Add("ShelfLife", "质保期");
            dict.Add("ProcurementUnitPerson", "采购单位联系人");
            dict.Add("UserDeptName", "领用单位名称");
            dict.Add("UserDeptMoney", "领用单位金额");
            dict.Add("TruckCode", "车牌号");
            dict.Add("SumCostMoney", "总成本金额");
            return dict;
        }

        #endregion  基本方法

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null in gives null out.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts the header and then each detail line in one transaction. Returns "OK", or the
        /// exception message after rollback; a bare Exception gives the framework's default
        /// message. HandNo must pick out a single bill, because the header is read back by it to
        /// get its ID.
        /// </summary>
        public string AddStock(StockBillInfo info, List<StockBillDetailInfo> list, string type)
        {

            DbTransaction tran = this.CreateTransaction();
            try
            {
                bool rf = this.Insert(info, tran);
                if (!rf) throw new Exception();
                // The header is read back inside the same transaction so its ID can be stamped on
                // the detail lines; info.ID is not used here.
                StockBillInfo stockInfo = this.FindSingle("HandNo='" + EscapeSql(info.HandNo) + "'", tran);

                foreach (var model in list)
                {
                    model.StockBillID = stockInfo.ID;
                    model.OperateType = type;
                    rf = StockBillDetail.Instance.Insert(model,tran);
                    if(!rf) throw new Exception();
                    // Reserves the line's Amount on batch BatchID, e.g. Amount 5 on LockAmount 2
                    // gives 7; if no batch row is updated, the whole bill is rolled back.
                    if (type=="出库")
                    {
                        int count = GoodsBatchItem.Instance.SqlExecute("update TO_GoodsBatchItem set LockAmount=LockAmount+" + model.Amount + " where ID=" + model.BatchID,tran);
                        if (count < 1) throw new Exception();
                    }
                }

                // Commits only after every line and lock succeeds, so the header is never left
                // without its lines.
                tran.Commit();
                return "OK";
            }
            catch (Exception ex)
            {
                // The caller can only tell success from failure by checking for the exact text
                // "OK".
                tran.Rollback();
                return ex.Message;
            }
            finally
            {
                // Dispose runs on every path, after either Commit or Rollback.
                if (tran != null)
                    tran.Dispose();

            }
        }

        /// <summary>
        /// Replaces all of a bill's lines: updates the header, releases old locks ('出库' only),
        /// deletes the stored lines, then inserts the new ones and locks again. Results are "OK" or
        /// the exception message, as in AddStock.
        /// </summary>
        public string EditStock(StockBillInfo info, List<StockBillDetailInfo> list, string type)
        {
            DbTransaction tran = this.CreateTransaction();
            try
            {
                bool rf = this.Update(info, info.ID, tran);
                if (!rf) throw new Exception();

                // Stamps the bill ID and type on each incoming line before any delete, so the
                // insert loop below needs no further setup.
                List<StockBillDetailInfo> li = new List<StockBillDetailInfo>();
                foreach (var model in list)
                {
                    model.StockBillID = info.ID;
                    model.OperateType = type;
                    li.Add(model);
                }
                if (type == "出库")
                {
                    // Subtracts each stored line's Amount from its batch by joining the old detail
                    // rows on StockBillID. It must run before DeleteByCondition removes those
                    // rows. Because at least one row must change, a '出库' bill with no stored lines
                    // fails here.
                    string sql = "update TO_GoodsBatchItem set LockAmount=LockAmount-a.Amount from TO_StockBilldetail a left join TO_GoodsBatchItem b on a.BatchID=b.ID where StockBillID=" + info.ID;
                    rf = GoodsBatchItem.Instance.SqlExecute(sql, tran) >= 1;
                    if (!rf) throw new Exception();
                }
                rf = StockBillDetail.Instance.DeleteByCondition("StockBillID='" + info.ID + "'", tran, null);//把原表动态数据库清空，再填入新数据
                if (!rf) throw new Exception();

                foreach (var model in li)
                {
                    rf = StockBillDetail.Instance.Insert(model, tran);
                    if (!rf) throw new Exception();
                    if (type == "出库")
                    {
                        int count = GoodsBatchItem.Instance.SqlExecute("update TO_GoodsBatchItem set LockAmount=LockAmount+" + model.Amount + " where ID=" + model.BatchID, tran);
                        if (count < 1) throw new Exception();
                    }

                }

                tran.Commit();
                return "OK";
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return ex.Message;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

            }
        }

        /// <summary>
        /// ID is a comma-separated list of bill IDs, all audited in one transaction. Returns "1" if
        /// every bill was audited. For "ly", it returns the HandNos of skipped bills joined by
        /// commas. On any failure it returns "0", and every bill in the call is rolled back. type
        /// is matched case-insensitively.
        /// </summary>
        public string AuditStock(string ID, string loginName, string type)
        {
            string message = "";
            DbTransaction tran = this.CreateTransaction();
            try
            {
                // E.g. "12,15" gives two IDs, processed in that order.
                string[] split = ID.Split(',');
                for (int i = 0; i < split.Length; i++)
                {
                    StockBillInfo stockInfo = this.FindByID(split[i], tran);
                    if (type.ToLower() == "ly")
                    {
                        // Looks for any line whose Amount exceeds its batch's Amount. This query
                        // is given null rather than tran as its transaction argument.
                        DataTable dt = this.SqlTable("select * from TO_GoodsBatchItem a with(nolock),TO_StockBillDetail b with(nolock)\r\nwhere a.ID=b.BatchID and b.StockBillID=" + stockInfo.ID + " and a.Amount<b.Amount", null);
                        if (dt.Rows.Count > 0)
                        {
                            // A short bill is skipped as a whole: no state change, no stock or
                            // cost entries. Its HandNo is added to the result.
                            message += stockInfo.HandNo + ",";
                            continue;
                        }

                        string sql = "update TO_GoodsBatchItem set LockAmount=LockAmount-b.Amount,Amount=a.Amount-b.Amount\r\n  from TO_GoodsBatchItem a with(nolock),TO_StockBillDetail b with(nolock) where a.ID=b.BatchID and b.StockBillID=" + stockInfo.ID;
                        int count = this.SqlExecute(sql, tran);
                        if (count <= 0) throw new Exception();
                    }
                    // Matches only bills still at '0'. An already audited or reversed bill updates
                    // zero rows and rolls back the whole call, earlier bills included.
                    int c2 = this.SqlExecute("update TO_StockBill set AuditState='1',Auditer='" + EscapeSql(loginName) + "',AuditDate=getdate() where id='" + EscapeSql(split[i]) + "' and AuditState='0'", tran);
                    if (c2 <= 0) throw new Exception();
                    // Rows of the V_StockBillDetail view supply GoodsID, Amount and RKPrice; a
                    // bill without lines aborts.
                    DataTable dt2 = StockBillDetail.Instance.FindByView("V_StockBillDetail", "StockBillID='" + EscapeSql(split[i]) + "'", tran);
                    if (dt2.Rows.Count <= 0) throw new Exception();
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        GoodsItemInfo goodsInfo = GoodsItem.Instance.FindByID(dt2.Rows[j]["GoodsID"].ToString(), tran);
                        if (type.ToLower() == "ly")
                        {
                            // "ly" lowers the goods total StockNum by the line amount.
                            goodsInfo.StockNum = goodsInfo.StockNum - Convert.ToInt32(dt2.Rows[j]["Amount"]);
                        }
                        else if (type.ToLower() == "rk")
                        {
                            // "rk" overwrites the goods RKPrice with this line's price, adds the
                            // amount to StockNum, and opens a new batch. Its BatchNo is the bill's
                            // OperDate as an eight-digit yyyyMMdd stamp, and it starts with
                            // LockAmount 0.
                            goodsInfo.RKPrice = Convert.ToDecimal(dt2.Rows[j]["RKPrice"]);
                            goodsInfo.StockNum = goodsInfo.StockNum + Convert.ToInt32(dt2.Rows[j]["Amount"]);
                            GoodsBatchItemInfo gInfo = new GoodsBatchItemInfo()
                            {
                                GoodsID = goodsInfo.ID,
                                BatchNo = stockInfo.OperDate.ToString().ToDateTime().ToString("yyyyMMdd"),
                                Amount = dt2.Rows[j]["Amount"].ToString().ToInt32(0),
                                RKPrice = dt2.Rows[j]["RKPrice"].ToString().ToDecimal(0),
                                LockAmount = 0
                            };
                            GoodsBatchItem.Instance.Insert(gInfo, tran);
                        }
                        else
                        {
                            // Any type other than "ly" or "rk" aborts, so the call returns "0".
                            throw new Exception();
                        }
                        bool rf = GoodsItem.Instance.Update(goodsInfo, goodsInfo.ID, tran);
                        if (!rf) throw new Exception();
                    }

                    if (type.ToLower() == "ly")
                    {
                        // Writes cost records. A single department gets one row with SumMoney.
                        // Otherwise UseDeptCode and UserDeptMoney are parallel comma lists, e.g.
                        // "A,B" with "30,70" gives rows of 30 and 70. A shorter money list throws
                        // and rolls everything back. Remark holds the HandNo.
                        if (!stockInfo.UseDeptCode.Contains(","))
                        {
                            int flag = CostAccount.Instance.SqlExecute("insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[FeeType]) values('" + EscapeSql(stockInfo.UseDeptType) + "','" + EscapeSql(stockInfo.UseDeptCode) + "','" + EscapeSql(stockInfo.CostCategroy) + "'," + stockInfo.SumMoney + ",'" + EscapeSql(stockInfo.HandNo) + "','" + EscapeSql(loginName) + "',getdate(),'1','" + EscapeSql(loginName) + "',getdate(),'0')", tran);
                            if (flag <= 0) throw new Exception();
                        }
                        else
                        {
                            string[] caArr = stockInfo.UseDeptCode.Split(',');
                            string[] cmArr = stockInfo.UserDeptMoney.Split(',');
                            for (int j = 0; j < caArr.Length; j++)
                            {
                                int flag = CostAccount.Instance.SqlExecute("insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[FeeType]) values('" + EscapeSql(stockInfo.UseDeptType) + "','" + EscapeSql(caArr[j]) + "','" + EscapeSql(stockInfo.CostCategroy) + "'," + Convert.ToDecimal(cmArr[j]) + ",'" + EscapeSql(stockInfo.HandNo) + "','" + EscapeSql(loginName) + "',getdate(),'1','" + EscapeSql(loginName) + "',getdate(),'0')", tran);
                                if (flag <= 0) throw new Exception();
                            }
                        }
                    }
                }
                // Commits even when some bills were skipped; those stay unaudited and can be
                // submitted again.
                tran.Commit();

                // E.g. "H1,H2," is returned as "H1,H2".
                if (message.Trim() == "")
                    return "1";
                return message.Trim(',');
            }
            catch (Exception)
            {
                tran.Rollback();
                return "0";
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

            }
        }

        /// <summary>
        /// Deletes an unaudited bill and its lines, releasing locks first for '出库'. Returns true
        /// only if every step succeeded.
        /// </summary>
        public bool DeleteStock(string ID)
        {
            DbTransaction tran = this.CreateTransaction();
            try
            {
                StockBillInfo stockInfo = this.FindSingle("id='" + EscapeSql(ID) + "'", tran);
                if (stockInfo.OperateType == "出库")
                {
                    // Releases the locks through the detail rows, so it has to run before those
                    // rows are deleted.
                    string sql = "update TO_GoodsBatchItem set LockAmount=LockAmount-a.Amount from TO_StockBilldetail a left join TO_GoodsBatchItem b on a.BatchID=b.ID where StockBillID='" + EscapeSql(ID) + "'";
                    int flag = GoodsBatchItem.Instance.SqlExecute(sql, tran);
                    if (flag < 1) throw new Exception();
                }
                // Deletes only while AuditState is '0'. An audited bill deletes nothing, which
                // throws and also undoes the lock release above.
                bool rf = this.SqlExecute("delete TO_StockBill where AuditState='0' and id='" + EscapeSql(ID) + "'", tran) > 0;
                if (!rf) throw new Exception();
                // At least one detail row must be deleted, so a bill with no lines cannot be
                // removed here.
                rf = this.SqlExecute("delete TO_StockBillDetail where StockBillID='" + EscapeSql(ID) + "'", tran) > 0;
                if (!rf) throw new Exception();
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
                if (tran != null)
                    tran.Dispose();
            }

        }


        public string CZStock(Dictionary<string, string> dict, string type)
        {

            DbTransaction tran = this.CreateTransaction();
            try
            {
                string ID = dict["@StockBillID"].ToString();
                string opName = dict["@FullName"].ToString();
                StockBillInfo stockInfo = this.FindByID(ID, tran);
                StocktakingInfo stockTINfo = Stocktaking.Instance.FindLast(tran);

                // Reversal is refused while the record from FindLast is unaudited, or when it is
                // dated at or after the bill's AuditDate. An equal timestamp also blocks it.
                if (stockTINfo != null)
                {
                    if (stockTINfo.AuditState != "1")
                        throw new Exception("存在未审核的盘点单不能冲正");
                    if (stockTINfo.OperDate >= stockInfo.AuditDate)
                        throw new Exception("商品已经盘点不能冲正");
                }

                // Moves only '1' to '2' and stamps CZDate and CZOper; a bill not in '1' yields an
                // empty message.
                int flag = this.SqlExecute("update TO_StockBill set AuditState='2',CZDate=getdate(),CZOper='" + EscapeSql(opName) + "' where id='" + EscapeSql(ID) + "' and AuditState='1'", tran);
                if (flag <= 0) throw new Exception("");
                DataTable dt = StockBillDetail.Instance.FindByView("V_StockBillDetail", "StockBillID='" + EscapeSql(ID) + "'", tran);
                if (dt.Rows.Count <= 0) throw new Exception("");
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    GoodsItemInfo goodsInfo = GoodsItem.Instance.FindByID(dt.Rows[j]["GoodsID"].ToString(), tran);
                    if (type.ToLower() == "ly")
                    {
                        // "ly" returns the line amount to the goods StockNum, undoing the audit
                        // subtraction.
                        goodsInfo.StockNum = goodsInfo.StockNum + Convert.ToInt32(dt.Rows[j]["Amount"]);
                    }
                    else if (type.ToLower() == "rk")
                    {
                        goodsInfo.StockNum = goodsInfo.StockNum - Convert.ToInt32(dt.Rows[j]["Amount"]);
                        // Finds the batch that audit created, using the same three values:
                        // GoodsID, OperDate stamped as yyyyMMdd, and RKPrice.
                        GoodsBatchItemInfo batch = GoodsBatchItem.Instance.FindSingleByValues("GoodsID=@p0 and BatchNo=@p1 and RKPrice=@p2", new object[] { goodsInfo.ID, stockInfo.OperDate.ToString().ToDateTime().ToString("yyyyMMdd"), Convert.ToDecimal(dt.Rows[j]["RKPrice"]) }, tran);
                        // The || short-circuits, so a missing batch throws before any update.
                        // Otherwise the line amount comes off that batch's Amount.
                        if (batch == null || GoodsBatchItem.Instance.SqlExecuteByValues("update TO_GoodsBatchItem set Amount=Amount-@p0 where ID=@p1", new object[] { Convert.ToInt32(dt.Rows[j]["Amount"]), batch.ID }, tran) < 1) throw new Exception("");
                    }
                    else
                    {
                        throw new Exception("");
                    }

                    bool rf = GoodsItem.Instance.Update(goodsInfo, goodsInfo.ID, tran);
                    if (!rf) throw new Exception("");
                }

                if (type.ToLower() == "ly")
                {
                    // Restores each batch's Amount only. LockAmount was already reduced at audit,
                    // so it is left alone.
                    string sql = "update TO_GoodsBatchItem set Amount=a.Amount+b.Amount\r\n  from TO_GoodsBatchItem a with(nolock),TO_StockBillDetail b with(nolock) where a.ID=b.BatchID and b.StockBillID=" + stockInfo.ID;
                    int count = this.SqlExecute(sql, tran);
                    if (count <= 0) throw new Exception();

                    if (!stockInfo.UseDeptCode.Contains(","))
                    {
                        // Writes a negative cost by prefixing '-' to the amount, e.g. 25.50
                        // becomes -25.50, with a fixed remark. Multiple departments are split the
                        // same way as in AuditStock.
                        int f1 = CostAccount.Instance.SqlExecute("insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[FeeType]) values('" + EscapeSql(stockInfo.UseDeptType) + "','" + EscapeSql(stockInfo.UseDeptCode) + "','" + EscapeSql(stockInfo.CostCategroy) + "',-" + stockInfo.SumMoney + ",'冲正返办公品费用','" + EscapeSql(opName) + "',getdate(),'1','" + EscapeSql(opName) + "',getdate(),'0')", tran);
                        if (f1 <= 0) throw new Exception("");
                    }
                    else
                    {
                        string[] caArr = stockInfo.UseDeptCode.Split(',');
                        string[] cmArr = stockInfo.UserDeptMoney.Split(',');
                        for (int j = 0; j < caArr.Length; j++)
                        {
                            int f1 = CostAccount.Instance.SqlExecute("insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[FeeType]) values('" + EscapeSql(stockInfo.UseDeptType) + "','" + EscapeSql(caArr[j]) + "','" + EscapeSql(stockInfo.CostCategroy) + "',-" + Convert.ToDecimal(cmArr[j]) + ",'冲正返办公品费用','" + EscapeSql(opName) + "',getdate(),'1','" + EscapeSql(opName) + "',getdate(),'0')", tran);
                            if (f1 <= 0) throw new Exception();
                        }

                    }
                }

                // All reversal steps commit together or not at all.
                tran.Commit();
                return "OK";
            }
            catch (Exception ex)
            {
                tran.Rollback();
                // Failures thrown with new Exception("") return an empty string, and bare ones
                // return the default message; in both cases the result is not "OK".
                return ex.Message;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
        }
    }
}
