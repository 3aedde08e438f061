/*
 * Maps rows of TFin_StationFillManPrice to StationFillManPriceInfo objects and back, and saves a
 * batch of per-user price settings in one transaction. The BaseDALSQL base class calls
 * DataReaderToEntity when it reads a row and GetHashByEntity when it writes one, and
 * GetColumnNameAlias pairs the same columns with display captions. GetStationFillManPrice runs a
 * stored procedure with three quoted string arguments. SetStationFillManPrice updates or inserts
 * each list item keyed by UserID and commits only if every item succeeds. Every string value
 * placed into SQL text first passes through SqlSafe.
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
    public class StationFillManPrice : BaseDALSQL<StationFillManPriceInfo>, IStationFillManPrice
    {
        #region Instance

        /// <summary>
        /// Each read builds a new instance, so callers share no state through this property.
        /// </summary>
        public static StationFillManPrice Instance
        {
            get { return new StationFillManPrice(); }
        }

        /// <summary>
        /// Binds this class to the table TFin_StationFillManPrice and names ID as the key column
        /// for the base class.
        /// </summary>
        public StationFillManPrice()
            : base("TFin_StationFillManPrice", "ID")
        {
        }

        #endregion

        #region
        /// <summary>
        /// 把IDataReader转换为实体对象
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StationFillManPriceInfo DataReaderToEntity(IDataReader dataReader)
        {
            StationFillManPriceInfo entity = new StationFillManPriceInfo();

            
            // The wrapper lets each column below be fetched by name with a typed getter.
            SmartDataReader odr = new SmartDataReader(dataReader);



            // These column names must match the table exactly; StartPrice and KDXJNum are read as
            // integers, while the stage prices and KDXJCost are read as decimals.
            entity.ID = odr.GetInt32("ID");
            entity.UserID = odr.GetString("UserID"); //用户ID
            entity.StartPrice = odr.GetInt32("StartPrice"); //起步价
            entity.WeightPrice1 = odr.GetDecimal("WeightPrice1"); //阶段1重量单价
            entity.BulkPrice1 = odr.GetDecimal("BulkPrice1"); //阶段1体积单价
            entity.WeightPrice2 = odr.GetDecimal("WeightPrice2"); //阶段2重量单价
            entity.BulkPrice2 = odr.GetDecimal("BulkPrice2"); //阶段2体积单价
            entity.WeightPrice3 = odr.GetDecimal("WeightPrice3"); //阶段3重量单价
            entity.BulkPrice3 = odr.GetDecimal("BulkPrice3"); //阶段3体积单价
            entity.OperName = odr.GetString("OperName"); //操作人
            entity.OperDate = odr.GetDateTime("OperDate"); //操作时间
            entity.IsPriceLimit = odr.GetString("IsPriceLimit"); //须高于参考价
            entity.AccountType = odr.GetString("AccountType"); //账号属性
            entity.IsEnableCost = odr.GetString("IsEnableCost"); //成本价可用
            entity.KDXJNum = odr.GetInt32("KDXJNum"); //续件数量
            entity.KDXJCost = odr.GetDecimal("KDXJCost"); //续件费

            return entity;
        }

        /// <summary>
        /// 把实体对象转换为Hashtable
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StationFillManPriceInfo obj)
        {
            StationFillManPriceInfo entity = obj;
            Hashtable ht = new Hashtable();



            // ID is not added, so the key column named in the constructor is left out of the
            // columns handed to the base class for writing.
            ht.Add("UserID", entity.UserID); //用户ID
            ht.Add("StartPrice", entity.StartPrice); //起步价
            ht.Add("WeightPrice1", entity.WeightPrice1); //阶段1重量单价
            ht.Add("BulkPrice1", entity.BulkPrice1); //阶段1体积单价
            ht.Add("WeightPrice2", entity.WeightPrice2); //阶段2重量单价
            ht.Add("BulkPrice2", entity.BulkPrice2); //阶段2体积单价
            ht.Add("WeightPrice3", entity.WeightPrice3); //阶段3重量单价
            ht.Add("BulkPrice3", entity.BulkPrice3); //阶段3体积单价
            ht.Add("OperName", entity.OperName); //操作人
            ht.Add("OperDate", entity.OperDate); //操作时间
            ht.Add("IsPriceLimit", entity.IsPriceLimit); //须高于参考价
            ht.Add("AccountType", entity.AccountType); //账号属性
            ht.Add("IsEnableCost", entity.IsEnableCost); //成本价可用
            ht.Add("KDXJNum", entity.KDXJNum); //续件数量
            ht.Add("KDXJCost", entity.KDXJCost); //续件费
            return ht;
        }

        /// <summary>
        /// 字段别名
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Each writable column name maps to its display caption; adding the same key twice
            // would make Dictionary.Add throw.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("UserID", "用户登录ID");
            dict.Add("StartPrice", "起步价");
            dict.Add("WeightPrice1", "阶段1重量单价");
            dict.Add("BulkPrice1", "阶段1体积单价");
            dict.Add("WeightPrice2", "阶段2重量单价");
            dict.Add("BulkPrice2", "阶段2体积单价");
            dict.Add("WeightPrice3", "阶段3重量单价");
            dict.Add("BulkPrice3", "阶段3体积单价");
            dict.Add("OperName", "操作人");
            dict.Add("OperDate", "操作时间");
            dict.Add("IsPriceLimit", "须高于参考价");
            dict.Add("AccountType", "账号属性");
            dict.Add("IsEnableCost", "成本价可用");
            dict.Add("KDXJNum", "续件数量");
            dict.Add("KDXJCost", "续件费");

            return dict;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlSafe(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' literal, so O'Brien
            // becomes O''Brien. Null stays null, and concatenation then renders it as nothing, so
            // a null argument becomes the empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region 根据参数查询出站费用设置信息
        /// <summary>
        /// 根据参数查询出发站费用设置信息
        /// </summary>
        /// <param name="StartStationID">出发站编码</param>
        /// <param name="CostFPType">费用类型</param>
        /// <param name="IsValid">是否有效</param>
        /// <returns>出发站费用设置信息列表</returns>
        public DataTable GetStationFillManPrice(string StartStationID, string CostFPType, string IsValid)
        {
            // Builds one EXEC statement with the arguments as quoted literals in this order. For
            // example, S01, A and 1 give exec p_GetStationFillManPrice 'S01','A','1'. The
            // procedure's result set comes back as the DataTable.
            return SqlTable(@"exec p_GetStationFillManPrice '" + SqlSafe(StartStationID) + "','" + SqlSafe(CostFPType) + "','" + SqlSafe(IsValid) + @"'");
        }
        #endregion

        #region 下发到站点参考价
        /// <summary>
        /// Returns true only when every item was updated or inserted and the transaction committed.
        /// Any failure rolls back the whole batch and returns false, so no partial save remains. An
        /// empty list commits nothing and returns true.
        /// </summary>
        public bool SetStationFillManPrice(List<StationFillManPriceInfo> list)
        {
            #region
            // All existence checks, updates and inserts share this one transaction, so they commit
            // or roll back together.
            DbTransaction trans = base.CreateTransaction();
            try
            {
                string sql = "";
                foreach (var item in list)
                {
                    // UserID decides between update and insert. The check runs inside the
                    // transaction, so a row inserted earlier in this loop is seen, and a second
                    // item with the same UserID updates that row.
                    bool bFlag = IsExistRecord("UserID='" + SqlSafe(item.UserID) + "'", trans);
                    if (bFlag)
                    {
                        // Decimals and OperDate are written through their default ToString under
                        // the current culture, and that text must be something SQL Server can
                        // parse. KDXJNum and KDXJCost go in unquoted, while the other numbers are
                        // quoted.
                        sql = @"update TFin_StationFillManPrice set WeightPrice1='" + item.WeightPrice1 + "',BulkPrice1='" + item.BulkPrice1 + "',WeightPrice2='" + item.WeightPrice2 + "',BulkPrice2='" + item.BulkPrice2 + "',StartPrice='" + item.StartPrice + "',WeightPrice3='" + item.WeightPrice3 + "',BulkPrice3='" + item.BulkPrice3 + "',OperName='" + SqlSafe(item.OperName) + "',OperDate='" + item.OperDate + "',IsPriceLimit='" + SqlSafe(item.IsPriceLimit) + "',AccountType='" + SqlSafe(item.AccountType) + "',IsEnableCost='" + SqlSafe(item.IsEnableCost) + "',KDXJNum=" + item.KDXJNum + ",KDXJCost=" + item.KDXJCost + @" where UserID='" + SqlSafe(item.UserID) + "'";
                        // Zero affected rows means no row matched the UserID. Throwing sends
                        // control to the catch, so the whole batch rolls back.
                        if (SqlExecute(sql, trans) <= 0)
                        {
                            throw new Exception();
                        }
                    }
                    else
                    {
                        // Insert takes its columns from GetHashByEntity; a false result is turned
                        // into an exception so it follows the same rollback path.
                        if (!Insert(item, trans))
                        {
                            throw new Exception();
                        }
                    } 
                }

                // The commit comes only after the loop, so one bad item undoes every earlier item.
                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; callers only see false.
                trans.Rollback();

                return false;
            }
            finally
            {
                // Disposing in finally releases the transaction on both the commit path and the
                // rollback path.
                trans?.Dispose();
            }
            #endregion
        }
        #endregion
    }
}
