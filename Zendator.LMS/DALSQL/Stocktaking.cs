/*
 * Handles stock counts. It maps TO_Stocktaking rows to StocktakingInfo and runs three
 * transactional operations. CreateStock opens a count header and copies the valid goods items into
 * TO_StocktakingDetail. StockUpdate records one line's counted quantity and derives its surplus or
 * shortage. AuditStock either approves a count, filling uncounted lines with their book quantity,
 * or deletes a count that is not yet approved. Each operation makes its own transaction, commits
 * on success, rolls back on any exception and disposes the transaction in finally. AuditState '1'
 * marks an approved count.
 */
using Zendator.LMS.Entity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Zendator.LMS.DALSQL
{
    public class Stocktaking : MELNEMEX.Framework.ControlUtil.BaseDALSQL<StocktakingInfo>, Zendator.LMS.IDAL.IStocktaking
    {

        public static Stocktaking Instance
        {
            get { return new Stocktaking(); }
        }
        /// <summary>
        /// Passes the table name and its key column "id" to the base class.
        /// </summary>
        public Stocktaking() : base("TO_Stocktaking", "id")
        {
        }
        protected override StocktakingInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StocktakingInfo saveInfo = new StocktakingInfo();
            MELNEMEX.Framework.Commons.SmartDataReader odr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            saveInfo.ID = odr.GetInt32("ID");
            saveInfo.SNum = odr.GetString("SNum");
            saveInfo.OperDate = odr.GetDateTime("OperDate");
            saveInfo.OperName = odr.GetString("OperName");
            saveInfo.AuditState = odr.GetString("AuditState");
            saveInfo.AuditDate = odr.GetDateTime("AuditDate");
            saveInfo.AuditName = odr.GetString("AuditName");
            saveInfo.Remark = odr.GetString("Remark");
            return saveInfo;
        }

        protected override Hashtable GetHashByEntity(StocktakingInfo obj)
        {
            StocktakingInfo info = obj;
            Hashtable ht = new Hashtable();
            // ID is not added. The audit fields are written along with the count data.
            ht.Add("SNum", info.SNum);
            ht.Add("OperDate", info.OperDate);
            ht.Add("OperName", info.OperName);
            ht.Add("AuditState", info.AuditState);
            ht.Add("AuditDate", info.AuditDate);
            ht.Add("AuditName", info.AuditName);
            ht.Add("Remark", info.Remark);
            return ht;
        }
        /// <summary>
        /// 获取字段中文别名
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> ht = new Dictionary<string, string>();
            ht.Add("SNum", "盘点单号");
            ht.Add("OperDate", "盘点时间");
            ht.Add("OperName", "盘点人");
            ht.Add("AuditState", "状态");
            ht.Add("AuditDate", "审核日期");
            ht.Add("AuditName", "审核人");
            ht.Add("Remark", "备注");

            return ht;
        }

        public string CreateStock(Dictionary<string, string> dict)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                // Refuses to start a count while any stock bill has an AuditState other than '1'
                // or '2'.
                string strSql = "select id from TO_StockBill where AuditState not in('1','2')";
                DataTable dt = SqlTable(strSql, trans);
                if (dt.Rows.Count > 0)
                {
                    throw new Exception("存在未审核的出入库记录");
                }
                // Also refuses while another count is unapproved. This keeps the method from
                // opening a second count on top of an open one.
                strSql = "select id from TO_Stocktaking where AuditState!='1'";
                dt = SqlTable(strSql, trans);
                if (dt.Rows.Count > 0)
                {
                    throw new Exception("存在未审核的盘点单记录");
                }
                strSql = "select CONVERT(varchar(19), GETDATE(), 121)";
                dt = SqlTable(strSql, trans);
                if (dt.Rows.Count <= 0)
                {
                    throw new Exception("获取数据库时间失败");
                }
                StocktakingInfo stockinfo = new StocktakingInfo();
                stockinfo.SNum = Convert.ToDateTime(dt.Rows[0][0]).ToString("yyyyMMddHHmmss");
                stockinfo.OperName = dict["@FullName"].ToString();
                // A new count starts unapproved at "0". The check above then blocks further counts
                // until this one is approved.
                stockinfo.AuditState = "0";
                int mpkid = Insert2(stockinfo, trans);
                // The return value of Insert2 is used as the new header id, and anything below 1
                // counts as a failed insert.
                if (mpkid < 1)
                {
                    throw new Exception("添加主表失败");
                }
                // If "@StockNum" is "1", only valid items with stock above zero are copied. Any
                // other value copies every valid item. Each detail row is linked to the header
                // through mpkid.
                if (dict["@StockNum"].ToString() == "1")
                {
                    strSql = "insert into TO_StocktakingDetail(mpkid,ClassCode,GoodsID,GoodsName,Spec,Unit,Remark,StockNum,RKPrice,CKPrice,Brand,Model) select " + mpkid + ",ClassCode,ID,GoodsName,Spec,Unit,Remark,StockNum,RKPrice,CKPrice,Brand,Model from TO_GoodsItem where IsValid='1' and StockNum>0";
                }
                else
                {
                    strSql = "insert into TO_StocktakingDetail(mpkid,ClassCode,GoodsID,GoodsName,Spec,Unit,Remark,StockNum,RKPrice,CKPrice,Brand,Model) select " + mpkid + ",ClassCode,ID,GoodsName,Spec,Unit,Remark,StockNum,RKPrice,CKPrice,Brand,Model from TO_GoodsItem where IsValid='1'";
                }
                int i = SqlExecute(strSql, trans);
                // If no rows are copied, for example because no item qualifies, the method throws.
                // The header insert then rolls back with everything else, so no empty count is
                // left behind.
                if (i <= 0)
                {
                    throw new Exception("添加明细失败");
                }
                trans.Commit();
                return mpkid.ToString();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return "ERROR:" + ex.Message;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
        }

        /// <summary>
        /// Returns 1 on success and 0 on any failure. The detail row is found by header id,
        /// ClassCode and GoodsName rather than by its own id. The derived state fields are written
        /// into the caller's info before the update runs, so the caller sees them even when 0 is
        /// returned.
        /// </summary>
        public int StockUpdate(StocktakingDetailInfo info)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                // With StockNum 10, a TakingNum of 12 gives 盘盈 and Takingwin 2. A TakingNum of 7
                // gives 盘亏 and Takinglost 3. Equal values leave the state empty and both amounts
                // 0.
                if (info.StockNum < info.TakingNum)
                {
                    info.Takingstate = "盘盈";
                    info.Takingwin=(info.TakingNum - info.StockNum);//盘盈
                    info.Takinglost=0;
                }
                else if (info.StockNum > info.TakingNum)
                {
                    info.Takingstate = "盘亏";
                    info.Takinglost= (info.StockNum - info.TakingNum);//盘亏
                    info.Takingwin = 0;
                }
                else
                {
                    // An empty state together with a takingNum of 0 is what AuditStock treats as
                    // an uncounted line.
                    info.Takingstate = "";
                    info.Takingwin = 0;
                    info.Takinglost = 0;
                }

                // Only ClassCode and GoodsName are bound as parameters. A null value is sent as an
                // empty string, so it matches rows that hold ''.
                string strSql = "update TO_StocktakingDetail set takingNum=" + info.TakingNum + ",takingstate='" + info.Takingstate + "',takinglost=" + info.Takinglost + ",takingwin=" + info.Takingwin + " where mpkid=" + info.Mpkid + " and ClassCode=@ClassCode and GoodsName=@GoodsName";
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@ClassCode", info.ClassCode ?? "");
                parameters.Add("@GoodsName", info.GoodsName ?? "");
                // Exactly one matching row is required. Zero matches or several matches throw and
                // roll back, so rows sharing the same ClassCode and GoodsName are never changed
                // together.
                if (ExecuteWithParameters(strSql, trans, parameters) != 1)
                {
                    throw new Exception();
                }

                trans.Commit();
                return 1;
            }
            catch (Exception)
            {
                trans.Rollback();
                return 0;
            }
            finally 
            {
                if (trans != null)
                    trans.Dispose();
            }
        }

        public string AuditStock(Dictionary<string, string> dict)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                if (!dict.ContainsKey("@OperType"))
                {
                    // The AuditState!='1' condition means an already approved count matches no row
                    // and throws, so a count can only be approved once.
                    string strSql = "update TO_Stocktaking set AuditState='1',AuditDate=getdate(),AuditName=@AuditName where AuditState!='1' and id=@id";
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("@AuditName", dict["@AuditName"].ToString());
                    parameters.Add("@id", dict["@id"].ToString());
                    int i = ExecuteWithParameters(strSql, trans, parameters);
                    if (i <= 0)
                    {
                        throw new Exception("更新盘点单状态失败");
                    }
                    // Lines that were never counted, meaning takingNum is null or 0 and there is
                    // no state, take their book quantity as the counted amount.
                    strSql = "update TO_StocktakingDetail set takingNum=StockNum where isnull(takingNum,0)=0 and mpkid=@id and isnull(takingstate,'')=''";
                    parameters = new Dictionary<string, object>();
                    parameters.Add("@id", dict["@id"].ToString());
                    i = ExecuteWithParameters(strSql, trans, parameters);
                    // If every line was already counted, no row changes and the approval still
                    // stands.
                    if (i < 0)
                    {
                        throw new Exception("更新盘点单明细数量失败");
                    }
                }
                else
                {
                    if (dict.ContainsKey("@OperType") && dict["@OperType"].ToString() == "Del")//删除
                    {
                        Dictionary<string, object> parameters = new Dictionary<string, object>();
                        parameters.Add("@id", dict["@id"].ToString());
                        // The detail lines are deleted first, and their count is not checked, so a
                        // count that has no lines can still be deleted.
                        string strsql = "delete TO_StocktakingDetail where mpkid=@id";//先删除明细
                        ExecuteWithParameters(strsql, trans, parameters);

                        // Approved counts are excluded here. If no header row is deleted, the
                        // method throws, and the detail delete above is rolled back with it.
                        strsql = "delete TO_Stocktaking where ID=@id and AuditState!='1'";//再删除主表
                        int i = ExecuteWithParameters(strsql, trans, parameters);
                        if (i <= 0)
                        {
                            throw new Exception("删除失败");
                        }
                    }
                }
                trans.Commit();
                return "";
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return "ERROR:" + ex.Message;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
        }

        /// <summary>
        /// Creates a command on the transaction's connection and enlists it in that transaction.
        /// Each dictionary entry is added as a named parameter, and null values are sent as DBNull.
        /// The method returns the affected-row count from ExecuteNonQuery, and the using block
        /// disposes the command.
        /// </summary>
        private int ExecuteWithParameters(string sql, DbTransaction trans, Dictionary<string, object> parameters)
        {
            using (DbCommand cmd = trans.Connection.CreateCommand())
            {
                cmd.Transaction = trans;
                cmd.CommandText = sql;
                foreach (KeyValuePair<string, object> pair in parameters)
                {
                    DbParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = pair.Key;
                    parameter.Value = pair.Value ?? DBNull.Value;
                    cmd.Parameters.Add(parameter);
                }
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
