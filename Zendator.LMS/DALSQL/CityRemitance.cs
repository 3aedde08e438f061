/*
 * Maps same-city remittance records of TFin_CityRemitance between database rows, entity objects
 * and column hashtables, and adds two batch operations. Audit marks a comma-separated set of IDs
 * as reviewed. Import inserts a list of records, skipping P and U rows whose day and serial number
 * are already stored. Both run every statement on one transaction from the base class, commit only
 * when all steps succeed, and otherwise roll back and return false. EscapeSql and IsIdList prepare
 * the values that are joined into the SQL text.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// CityRemitance(同城缴款记录)数据层操作实现.
    /// </summary> 
    public partial class CityRemitance : BaseDALSQL<CityRemitanceInfo>, ICityRemitance
    {
        /// <summary>
        /// Each read builds a new instance, so callers share no state through this property.
        /// </summary>
        public static CityRemitance Instance
        {
            get { return new CityRemitance(); }
        }

        /// <summary>
        /// 构造函数.
        /// </summary>
        public CityRemitance()
            : base("TFin_CityRemitance", "ID")
        { }

        /// <summary>
        /// 将SmartDataReader转换为CityRemitanceInfo.
        /// </summary> 
        protected override CityRemitanceInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Every column, including the key ID, is read into a new entity; the names given here
            // must match the table's column names.
            CityRemitanceInfo entity = new CityRemitanceInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetInt32("ID");
            entity.StationID = reader.GetString("StationID");
            entity.CreateDate = reader.GetDateTime("CreateDate");
            entity.RType = reader.GetString("RType");
            entity.RCommision = reader.GetDecimal("RCommision");
            entity.RCarriage = reader.GetDecimal("RCarriage");
            entity.Remark = reader.GetString("Remark");
            entity.OperName = reader.GetString("OperName");
            entity.OperDate = reader.GetDateTime("OperDate");
            entity.State = reader.GetString("State");
            entity.Auditer = reader.GetString("Auditer");
            entity.AuditDate = reader.GetDateTime("AuditDate");
            entity.Type = reader.GetString("Type");
            entity.Card = reader.GetString("Card");
            entity.PosCard = reader.GetString("PosCard");
            entity.Number = reader.GetString("Number");
            entity.TradingMoney = reader.GetDecimal("TradingMoney");
            entity.BankPoundage = reader.GetDecimal("BankPoundage");
            entity.ClearMoney = reader.GetDecimal("ClearMoney");
            entity.CorpPoundage = reader.GetDecimal("CorpPoundage");
            return entity;
        }

        /// <summary>
        /// 将CityRemitanceInfo转换为Hashtable.
        /// </summary>
        protected override Hashtable GetHashByEntity(CityRemitanceInfo obj)
        {
            CityRemitanceInfo entity = obj;
            // ID is not added because it is the key column passed to the base constructor; only
            // the other columns are mapped here.
            Hashtable ht = new Hashtable();
            ht.Add("StationID", entity.StationID);
            ht.Add("CreateDate", entity.CreateDate);
            ht.Add("RType", entity.RType);
            ht.Add("RCommision", entity.RCommision);
            ht.Add("RCarriage", entity.RCarriage);
            ht.Add("Remark", entity.Remark);
            ht.Add("OperName", entity.OperName);
            ht.Add("OperDate", entity.OperDate);
            ht.Add("State", entity.State);
            ht.Add("Auditer", entity.Auditer);
            ht.Add("AuditDate", entity.AuditDate);
            ht.Add("Type", entity.Type);
            ht.Add("Card", entity.Card);
            ht.Add("PosCard", entity.PosCard);
            ht.Add("Number", entity.Number);
            ht.Add("TradingMoney", entity.TradingMoney);
            ht.Add("BankPoundage", entity.BankPoundage);
            ht.Add("ClearMoney", entity.ClearMoney);
            ht.Add("CorpPoundage", entity.CorpPoundage);
            return ht;
        }


        /// <summary>
        /// 获取所有字段与名称对照表
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are display labels. The RType label lists the codes
            // X, H and P, and the State label gives 0 as not reviewed and 1 as reviewed, the two
            // values Audit works with.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("StationID", "网点ID");
            dict.Add("CreateDate", "缴款日期");
            dict.Add("RType", "缴款类型(X现金，H汇款，P pos）");
            dict.Add("RCommision", "缴代收款");
            dict.Add("RCarriage", "缴运费");
            dict.Add("Remark", "备注");
            dict.Add("OperName", "操作人");
            dict.Add("OperDate", "操作日期");
            dict.Add("State", "状态(0未复核，1已复核)");
            dict.Add("Auditer", "复核人");
            dict.Add("AuditDate", "复核日期");
            dict.Add("Type", "类型");
            dict.Add("Card", "卡号");
            dict.Add("PosCard", "POS终端号");
            dict.Add("Number", "流水号");
            dict.Add("TradingMoney", "交易金额");
            dict.Add("BankPoundage", "银行手续费");
            dict.Add("ClearMoney", "清算金额");
            dict.Add("CorpPoundage", "公司手续费");
            return dict;
        }


        /// <summary>
        /// 审核缴款
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="fullname">审核人员名字</param>
        /// <param name="stationid">网点ID</param>
        /// <param name="money">审核金额</param>
        public bool Audit(string id, string fullname,string stationid,string money)
        { 
            // The transaction is created before the try so that catch and finally can roll it back
            // and dispose it on any failure.
            System.Data.Common.DbTransaction tran = base.CreateTransaction();
            try
            {
                // id is placed unquoted inside IN(...), so every comma-separated part must parse
                // as an integer. A null or empty id passes this check.
                if (!IsIdList(id))
                {
                    throw new Exception();
                }
                // Only rows still at State '0' change. The reviewer name has its quotes doubled,
                // and the audit time comes from the database clock.
                string sql = "update TFin_CityRemitance set State='1',Auditer='"+EscapeSql(fullname)+"',AuditDate=getdate() where State='0' and ID in("+id+")";
                // Any positive row count commits. With id "3,4,5" and row 3 already reviewed, two
                // rows update and the call still returns true. Zero rows rolls back and returns
                // false.
                if (SqlExecute(sql, tran) <= 0) 
                {
                    throw new Exception();
                }

                tran.Commit();
                return true; 
            }
            catch (Exception)
            {
                // Every exception, including the bare ones thrown above, ends here, so callers get
                // only false with no reason.
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }
        /// <summary>
        /// 银行对账单导入
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Import(List<CityRemitanceInfo> list)
        {
            System.Data.Common.DbTransaction tran = base.CreateTransaction();
           
            try
            {
                // A null list throws on Count, and the call is reported as false.
                for (int i = 0; i < list.Count; i++)
                {
                    // P and U rows are checked against stored rows before insert; every other type
                    // is inserted without a check.
                    if (list[i].RType == "P" || list[i].RType == "U")
                    { 
                        //POS流水号 存在 不更新 不存在 新增
                        string strsql = "select 1 from TFin_CityRemitance where  convert(varchar(10),CreateDate,121)='" + list[i].CreateDate.ToString("yyyy-MM-dd") + "' and Number='" + EscapeSql(list[i].Number) + "'";
                        // Style 121 cut to ten characters is the yyyy-mm-dd day, so a match means
                        // the same calendar day and serial number, with time of day ignored. A
                        // matching row is skipped without notice.
                        if (SqlTable(strsql, tran).Rows.Count <= 0)
                        {
                            // One failed insert throws, which rolls back every row already
                            // inserted in this call.
                            if (!Insert(list[i], tran))
                            {
                                throw new Exception();
                            }
                        }
                    }
                    else 
                    {
                        if (!Insert(list[i], tran))
                        {
                            throw new Exception();
                        }
                    }
                }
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
                if (tran != null) tran.Dispose();
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; null
            // stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        private static bool IsIdList(string ids)
        {
            // Null or empty counts as a valid list.
            if (string.IsNullOrEmpty(ids))
            {
                return true;
            }
            foreach (string part in ids.Split(','))
            {
                int value;
                // Default int.TryParse accepts surrounding spaces and a sign, so "1, 2" passes
                // while "1,,2" fails on its empty part.
                if (!int.TryParse(part, out value))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
