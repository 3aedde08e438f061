/*
 * Maps rows of TFin_StationPrice to StationPriceInfo objects and back, and saves a batch of
 * destination-station prices in one transaction. Each row holds two complete price sets, the plain
 * columns and the _A columns, plus add-on item counts and costs, negotiation thresholds, a ratio
 * and a per-piece quote. The base class calls DataReaderToEntity when it reads a row and
 * GetHashByEntity when it writes one. GetStationPrice runs a stored procedure with five quoted
 * arguments. SetStationPrice updates or inserts each item keyed by EndStation and commits only if
 * all items succeed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 工具类。
    /// </summary>
    public class StationPrice : BaseDALSQL<StationPriceInfo>, IStationPrice
    {
        #region Instance

        /// <summary>
        /// Each access returns a fresh instance, so nothing is shared between callers through this
        /// property.
        /// </summary>
        public static StationPrice Instance
        {
            get { return new StationPrice(); }
        }

        /// <summary>
        /// Binds this class to TFin_StationPrice and names ID as the key column for the base class.
        /// </summary>
        public StationPrice()
            : base("TFin_StationPrice", "ID")
        {
        }

        #endregion

        #region 
        /// <summary>
        /// 把IDataReader转换为实体对象
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StationPriceInfo DataReaderToEntity(IDataReader dataReader)
        {
            StationPriceInfo entity = new StationPriceInfo();

            
            // Columns are fetched by name through the wrapper, so the reads below do not depend on
            // column order.
            SmartDataReader odr = new SmartDataReader(dataReader);



            // StartPrice, StartPrice_A, YJ_Weight, YJ_Bulk, XJNumber and XJNumber_A are read as
            // integers; every other price and cost is read as a decimal.
            entity.ID = odr.GetInt32("ID");
            entity.EndStation = odr.GetString("EndStation"); //到达站
            entity.StartPrice = odr.GetInt32("StartPrice"); //起步价
            entity.WeightPrice1 = odr.GetDecimal("WeightPrice1"); //阶段1重量单价
            entity.BulkPrice1 = odr.GetDecimal("BulkPrice1"); //阶段1体积单价
            entity.WeightPrice2 = odr.GetDecimal("WeightPrice2"); //阶段2重量单价
            entity.BulkPrice2 = odr.GetDecimal("BulkPrice2"); //阶段2体积单价
            entity.WeightPrice3 = odr.GetDecimal("WeightPrice3"); //阶段3重量单价
            entity.BulkPrice3 = odr.GetDecimal("BulkPrice3"); //阶段3体积单价
            // The _A columns form a second full set of start and stage prices, read from the same
            // row as the plain set.
            entity.StartPrice_A = odr.GetInt32("StartPrice_A"); //起步价
            entity.WeightPrice1_A = odr.GetDecimal("WeightPrice1_A"); //阶段1重量单价
            entity.BulkPrice1_A = odr.GetDecimal("BulkPrice1_A"); //阶段1体积单价
            entity.WeightPrice2_A = odr.GetDecimal("WeightPrice2_A"); //阶段2重量单价
            entity.BulkPrice2_A = odr.GetDecimal("BulkPrice2_A"); //阶段2体积单价
            entity.WeightPrice3_A = odr.GetDecimal("WeightPrice3_A"); //阶段3重量单价
            entity.BulkPrice3_A = odr.GetDecimal("BulkPrice3_A"); //阶段3体积单价
            entity.OperName = odr.GetString("OperName"); //操作人
            entity.OperDate = odr.GetDateTime("OperDate"); //操作时间
            entity.PriorityItem = odr.GetString("PriorityItem"); //优先成本
            entity.YJ_Weight = odr.GetInt32("YJ_Weight"); //重量议价起步
            entity.YJ_Bulk = odr.GetInt32("YJ_Bulk"); //方量议价起步
            entity.YJ_EPhone = odr.GetString("YJ_EPhone"); //议价电话
            entity.XJNumber= odr.GetInt32("XJNumber"); //续件数量
            entity.XJNumber_A = odr.GetInt32("XJNumber_A"); //续件数量A
            entity.XJcost_A = odr.GetDecimal("XJcost_A"); //续件费A
            entity.XJcost = odr.GetDecimal("XJcost"); //续件费
            // The ratio is read as a decimal and passed on as stored; this mapping applies no
            // range check.
            entity.SWBasePriceRatio = odr.GetDecimal("SWBasePriceRatio"); //分成票参考价限价率（0-1)
            entity.FreightNumPrice = odr.GetDecimal("FreightNumPrice"); //单件报价

            return entity;
        }

        /// <summary>
        /// 把实体对象转换为Hashtable
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StationPriceInfo obj)
        {
            StationPriceInfo entity = obj;
            Hashtable ht = new Hashtable();



            // ID is omitted, so only the non-key columns reach the base class when it writes a
            // row.
            ht.Add("EndStation", entity.EndStation); //到达站
            ht.Add("StartPrice", entity.StartPrice); //起步价
            ht.Add("WeightPrice1", entity.WeightPrice1); //阶段1重量单价
            ht.Add("BulkPrice1", entity.BulkPrice1); //阶段1体积单价
            ht.Add("WeightPrice2", entity.WeightPrice2); //阶段2重量单价
            ht.Add("BulkPrice2", entity.BulkPrice2); //阶段2体积单价
            ht.Add("WeightPrice3", entity.WeightPrice3); //阶段3重量单价
            ht.Add("BulkPrice3", entity.BulkPrice3); //阶段3体积单价
            ht.Add("StartPrice_A", entity.StartPrice_A); //起步价
            ht.Add("WeightPrice1_A", entity.WeightPrice1_A); //阶段1重量单价
            ht.Add("BulkPrice1_A", entity.BulkPrice1_A); //阶段1体积单价
            ht.Add("WeightPrice2_A", entity.WeightPrice2_A); //阶段2重量单价
            ht.Add("BulkPrice2_A", entity.BulkPrice2_A); //阶段2体积单价
            ht.Add("WeightPrice3_A", entity.WeightPrice3_A); //阶段3重量单价
            ht.Add("BulkPrice3_A", entity.BulkPrice3_A); //阶段3体积单价
            ht.Add("OperName", entity.OperName); //操作人
            ht.Add("OperDate", entity.OperDate); //操作时间
            ht.Add("PriorityItem", entity.PriorityItem); //优先成本
            ht.Add("YJ_Weight", entity.YJ_Weight); //重量议价起步
            ht.Add("YJ_Bulk", entity.YJ_Bulk); //方量议价起步
            ht.Add("YJ_EPhone", entity.YJ_EPhone); //议价电话
            ht.Add("XJNumber", entity.XJNumber);//续件数量
            ht.Add("XJNumber_A", entity.XJNumber_A);//续件数量A
            ht.Add("XJcost_A", entity.XJcost_A);//续件费A
            ht.Add("XJcost", entity.XJcost);//续件费
            ht.Add("SWBasePriceRatio", entity.SWBasePriceRatio);//分成票参考价限价率（0-1)
            ht.Add("FreightNumPrice", entity.FreightNumPrice);//单件报价 
            return ht;
        }

        /// <summary>
        /// 字段别名
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The _A columns get the same captions as their plain counterparts, so two columns can
            // show identical headers.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("EndStation", "到达站");
            dict.Add("StartPrice", "起步价");
            dict.Add("WeightPrice1", "阶段1重量单价");
            dict.Add("BulkPrice1", "阶段1体积单价");
            dict.Add("WeightPrice2", "阶段2重量单价");
            dict.Add("BulkPrice2", "阶段2体积单价");
            dict.Add("WeightPrice3", "阶段3重量单价");
            dict.Add("BulkPrice3", "阶段3体积单价");
            dict.Add("StartPrice_A", "起步价");
            dict.Add("WeightPrice1_A", "阶段1重量单价");
            dict.Add("BulkPrice1_A", "阶段1体积单价");
            dict.Add("WeightPrice2_A", "阶段2重量单价");
            dict.Add("BulkPrice2_A", "阶段2体积单价");
            dict.Add("WeightPrice3_A", "阶段3重量单价");
            dict.Add("BulkPrice3_A", "阶段3体积单价");
            dict.Add("OperName", "操作人");
            dict.Add("OperDate", "操作时间");
            dict.Add("PriorityItem", "优先成本");
            dict.Add("YJ_Weight", "重量议价起步");
            dict.Add("YJ_Bulk", "方量议价起步");
            dict.Add("YJ_EPhone", "议价电话");
            dict.Add("SWBasePriceRatio",  "分成票参考价限价率（0-1)");
            dict.Add("FreightNumPrice",  "单件报价");

            return dict;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlSafe(string value)
        {
            // Doubles single quotes so a value stays inside its '...' literal, so A'B becomes
            // A''B. Null passes through and concatenates as an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion   
        #region 获取到站参考价
        public DataTable GetStationPrice(string EndStationID, string Stationtype, string EBelong,string IsOutSide,string strType)
        {
            // The procedure name meets the first quote with no space, which still parses because
            // the name ends at the quote. For example, E01, 1, X, 0 and T give exec
            // p_GetStationPriceNew2'E01','1','X','0','T'.
            return SqlTable(@"exec p_GetStationPriceNew2'" + SqlSafe(EndStationID) + "','" + SqlSafe(Stationtype) + "','" + SqlSafe(EBelong) + "','" + SqlSafe(IsOutSide) + "','" + SqlSafe(strType) + @"'");
        }
        #endregion

        #region 到达站参考价设置
        /// <summary>
        /// Returns true only if every item was written and the transaction committed. Otherwise
        /// everything is rolled back and the result is false. An empty list commits nothing and
        /// returns true.
        /// </summary>
        public bool SetStationPrice(List<StationPriceInfo> list, string strType)
        {
            #region
            // All checks and writes share this transaction, so the batch is all-or-nothing.
            DbTransaction trans = base.CreateTransaction();
            try
            {
                string sql = "";
                foreach (var item in list)
                {
                    // EndStation is the match key. The check sees rows inserted earlier in the
                    // same transaction, so a repeated EndStation in the list updates the row the
                    // earlier item inserted.
                    bool bFlag = IsExistRecord("EndStation='" + SqlSafe(item.EndStation) + "'", trans);
                    if (bFlag)
                    {
                        // The statement is built in three pieces. This first piece sets the _A
                        // price set with its values quoted, and OperDate uses its
                        // culture-dependent ToString.
                        sql = @"update TFin_StationPrice set WeightPrice1_A='" + item.WeightPrice1_A + "',BulkPrice1_A='" + item.BulkPrice1_A + "',WeightPrice2_A='" + item.WeightPrice2_A + "',BulkPrice2_A='" + item.BulkPrice2_A + "',StartPrice_A='" + item.StartPrice_A + "',WeightPrice3_A='" + item.WeightPrice3_A + "',BulkPrice3_A='" + item.BulkPrice3_A + "',OperName='" + SqlSafe(item.OperName) + "',OperDate='" + item.OperDate + "' ";
                        // FreightNumPrice is appended unquoted, so its decimal text must be a
                        // valid SQL numeric literal under the current culture.
                        sql = sql + ",WeightPrice1='" + item.WeightPrice1 + "',BulkPrice1='" + item.BulkPrice1 + "',WeightPrice2='" + item.WeightPrice2 + "',BulkPrice2='" + item.BulkPrice2 + "',StartPrice='" + item.StartPrice + "',WeightPrice3='" + item.WeightPrice3 + "',BulkPrice3='" + item.BulkPrice3 + "',XJcost_A='" + item.XJcost_A + "',XJcost='" + item.XJcost + "',XJNumber='" + item.XJNumber + "',XJNumber_A='" + item.XJNumber_A + "',YJ_EPhone='" + SqlSafe(item.YJ_EPhone) + "',FreightNumPrice=" + item.FreightNumPrice;
                        // The WHERE clause repeats the same EndStation used by the existence
                        // check, so the update targets the row that check found.
                        sql = sql + ",SWBasePriceRatio=" + item.SWBasePriceRatio + @" where EndStation='" + SqlSafe(item.EndStation) + "'";
                        // No affected rows means no row matched. The exception routes control to
                        // the rollback in the catch.
                        if (SqlExecute(sql, trans) <= 0)
                        {
                            throw new Exception();
                        }
                    }
                    else
                    {
                        // Insert writes the columns from GetHashByEntity; a false result is
                        // converted into an exception so the batch rolls back.
                        if (!Insert(item, trans))
                        {
                            throw new Exception();
                        }
                    }
                }

                // The commit comes only after every item succeeded.
                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; the caller only learns of the failure through the
                // false result.
                trans.Rollback();

                return false;
            }
            finally
            {
                // The finally block disposes the transaction whether it was committed or rolled
                // back.
                trans?.Dispose();
            }
            #endregion
        }
        #endregion
    }
}
