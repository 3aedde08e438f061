/*
 * Maps fee-register rows of TFin_CostAccount between database rows, entities and column
 * hashtables, and imports a table of fees in one transaction. ImportCostAccount turns each
 * DataTable row into an entry that is already marked reviewed and stamped with one server time. It
 * inserts each entry through the base Insert on the shared transaction. Any failure rolls back the
 * whole batch and is returned as a message string instead of an exception.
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
    /// CostAccount(网点部门费用登记薄)数据层操作实现.
    /// </summary> 
    public partial class CostAccount : BaseDALSQL<CostAccountInfo>, ICostAccount
    {
        /// <summary>
        /// Each read builds a new instance; the import below uses it both for the time query and
        /// for every insert.
        /// </summary>
        public static CostAccount Instance
        {
            get { return new CostAccount(); }
        }

        /// <summary>
        /// 构造函数.
        /// </summary>
        public CostAccount()
            : base("TFin_CostAccount", "ID")
        { }

        /// <summary>
        /// 将SmartDataReader转换为CostAccountInfo.
        /// </summary> 
        protected override CostAccountInfo DataReaderToEntity(IDataReader dataReader)
        {
            CostAccountInfo entity = new CostAccountInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetInt32("ID");
            entity.DeptType = reader.GetString("DeptType");
            entity.StationID = reader.GetString("StationID");
            entity.Code = reader.GetString("Code");
            entity.CostFee = reader.GetDecimal("CostFee");
            entity.Remark = reader.GetString("Remark");
            entity.OperName = reader.GetString("OperName");
            entity.OperDate = reader.GetDateTime("OperDate");
            entity.State = reader.GetString("State");
            entity.Auditer = reader.GetString("Auditer");
            entity.AuditDate = reader.GetDateTime("AuditDate");
            entity.BusinessID = reader.GetInt32("BusinessID");
            entity.FeeType = reader.GetString("FeeType");
            entity.KMCode = reader.GetString("KMCode");
            return entity;
        }

        /// <summary>
        /// 将CostAccountInfo转换为Hashtable.
        /// </summary>
        protected override Hashtable GetHashByEntity(CostAccountInfo obj)
        {
            CostAccountInfo entity = obj;
            // ID is left out because it is the key column given to the constructor.
            Hashtable ht = new Hashtable();
            ht.Add("DeptType", entity.DeptType);
            ht.Add("StationID", entity.StationID);
            ht.Add("Code", entity.Code);
            ht.Add("CostFee", entity.CostFee);
            ht.Add("Remark", entity.Remark);
            ht.Add("OperName", entity.OperName);
            ht.Add("OperDate", entity.OperDate);
            ht.Add("State", entity.State);
            ht.Add("Auditer", entity.Auditer);
            ht.Add("AuditDate", entity.AuditDate);
            ht.Add("BusinessID", entity.BusinessID);
            ht.Add("FeeType", entity.FeeType);
            ht.Add("KMCode", entity.KMCode);
            return ht;
        }


        /// <summary>
        /// 获取所有字段与名称对照表
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are display labels. State uses 0 for not reviewed
            // and 1 for reviewed, and the import writes 1 directly.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("DeptType", "计费单位类型(部门/网点)");
            dict.Add("StationID", "计费单位");
            dict.Add("Code", "费用编码");
            dict.Add("CostFee", "费用金额");
            dict.Add("Remark", "备注");
            dict.Add("OperName", "操作人");
            dict.Add("OperDate", "操作日期");
            dict.Add("State", "状态(0未复核，1已复核)");
            dict.Add("Auditer", "复核人");
            dict.Add("AuditDate", "复核时间");
            dict.Add("BusinessID", "理赔单id");
            dict.Add("FeeType", "费用类型");
            dict.Add("KMCode", "科目类型");
            return dict;
        }


        public string ImportCostAccount(DataTable costdt)
        {
            // The transaction is created before the try so that catch and finally can roll it back
            // and dispose it.
            System.Data.Common.DbTransaction tran = base.CreateTransaction();
            try
            {
                // The server time is fetched once, so every imported row gets the same OperDate
                // and AuditDate.
                DateTime nowtime = Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                // Each input row must have the columns 科目, StationID, 费用金额, 费用说明, 记账类型 and
                // Auditer. A missing column throws, and the call returns it as an error string.
                for (var i = 0; i < costdt.Rows.Count; i++)
                {
                    CostAccountInfo cost = new CostAccountInfo();
                    // Every imported row is charged to a station-type unit.
                    cost.DeptType = "网点";
                    cost.KMCode = costdt.Rows[i]["科目"].ToString();
                    cost.StationID = costdt.Rows[i]["StationID"].ToString();
                    // The sign of the amount picks the fee code. An amount of 0 or 120 gives
                    // 004001, and -50 gives 004002.
                    if (costdt.Rows[i]["费用金额"].ToString().ToDecimal() >= 0)
                    {
                        cost.Code = "004001";
                    }
                    else
                    { 
                        cost.Code = "004002"; 
                    }
                    cost.CostFee = costdt.Rows[i]["费用金额"].ToString().ToDecimal();
                    cost.Remark = costdt.Rows[i]["费用说明"].ToString();
                    // Only these two labels set FeeType, to 0 and 1. Any other text leaves FeeType
                    // as the new entity holds it.
                    if (costdt.Rows[i]["记账类型"].ToString() == "分成记账")
                    {
                        cost.FeeType = "0";
                    }
                    if (costdt.Rows[i]["记账类型"].ToString() == "应收记账")
                    {
                        cost.FeeType = "1";
                    }
                    // Rows go in as reviewed, with the input's Auditer column as the reviewer and
                    // a fixed operator name.
                    cost.State = "1";
                    cost.AuditDate = cost.OperDate = nowtime;
                    cost.Auditer = costdt.Rows[i]["Auditer"].ToString();
                    cost.OperName = "批量导入";
                    // A failed insert throws a bare exception, which rolls back every row already
                    // inserted.
                    if (!Instance.Insert(cost, tran))
                    {
                        throw new Exception();
                    }
                }
                tran.Commit();
                // An empty string means success. On failure, callers see the ERROR: prefix
                // followed by the exception message.
                return "";
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return "ERROR:" + ex.Message;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }
    }
}
