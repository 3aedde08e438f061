/*
 * Maps TFin_CityAccountNew rows to CityAccountNewInfo and back for BaseDALSQL. These rows are
 * station ledger entries with separate income and expense amounts. UpdateAudit marks a batch of
 * entries as reviewed. It takes the entry IDs from a DataTable and the operator and expected row
 * count from a dictionary. It then runs one UPDATE inside a transaction from the base class and
 * commits only when the number of changed rows equals that expected count.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Text;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data.SqlClient;
using System.Transactions;
using System.Data.Common;
namespace Zendator.LMS.DALSQL
{
   public class CityAccountNew: BaseDALSQL<CityAccountNewInfo>,ICityAccountNew
{
    /// <summary>
    /// A new instance is built per read. UpdateAudit uses it to run its statement on the
    /// transaction it opened itself.
    /// </summary>
    public static CityAccountNew Instance
 {
        get { return new CityAccountNew(); }
    }
	public CityAccountNew() : base("TFin_CityAccountNew","ID")
	{
	}
	protected override CityAccountNewInfo DataReaderToEntity(IDataReader dataReader)
	{
		CityAccountNewInfo info = new CityAccountNewInfo();
		SmartDataReader sdr = new SmartDataReader(dataReader);
		info.ID = sdr.GetInt32("ID");
		info.StationID = sdr.GetString("StationID");
		info.Code = sdr.GetString("Code");
		info.Remark = sdr.GetString("Remark");
		info.OperName = sdr.GetString("OperName");
		info.OperDate = sdr.GetDateTime("OperDate");
		info.State = sdr.GetString("State");
		info.Auditer = sdr.GetString("Auditer");
		info.AuditDate = sdr.GetDateTime("AuditDate");
		info.ModifyName = sdr.GetString("ModifyName");
		info.ModifyDate = sdr.GetDateTime("ModifyDate");
		info.HandlerName = sdr.GetString("HandlerName");
		info.Number = sdr.GetString("Number");
		info.Disburse = sdr.GetDecimal("Disburse");
		info.Income = sdr.GetDecimal("Income");
		info.CostRemark = sdr.GetString("CostRemark");
		return info;
	}
	protected override Hashtable GetHashByEntity(CityAccountNewInfo obj)
	{
		CityAccountNewInfo info = obj;
		Hashtable hashtable = new Hashtable();
		hashtable.Add("StationID", info.StationID);
		hashtable.Add("Code", info.Code);
		hashtable.Add("Remark", info.Remark);
		hashtable.Add("OperName", info.OperName);
		hashtable.Add("OperDate", info.OperDate);
		hashtable.Add("State", info.State);
		hashtable.Add("Auditer", info.Auditer);
		hashtable.Add("AuditDate", info.AuditDate);
		hashtable.Add("ModifyName", info.ModifyName);
		hashtable.Add("ModifyDate", info.ModifyDate);
		hashtable.Add("HandlerName", info.HandlerName);
		hashtable.Add("Number", info.Number);
		hashtable.Add("Disburse", info.Disburse);
		hashtable.Add("Income", info.Income);
		hashtable.Add("CostRemark", info.CostRemark);
		return hashtable;
	}
	public override Dictionary<string, string> GetColumnNameAlias()
	{
		Dictionary<string, string> map = new Dictionary<string, string>();
		map.Add("StationID","计费网点");
		map.Add("Code","费用编码");
		map.Add("CostFee","费用金额");
		map.Add("Remark","备注");
		map.Add("OperName","创建人");
		map.Add("OperDate","创建日期");
		map.Add("State","状态(0未复核，1已复核)");
		map.Add("Auditer","复核人");
		map.Add("AuditDate","复核时间");
		map.Add("ModifyName","最后修改人");
		map.Add("ModifyDate","最后修改时间");
		map.Add("HandlerName","经办人");
		map.Add("Number","流水号");
		map.Add("Disburse","支出");
		map.Add("Income","收入");
		map.Add("CostRemark","费用说明");
		return map;
		}
public bool UpdateAudit(DataTable dt,Dictionary<string,string> dict)
{
  using (DbTransaction tran = CreateTransaction())
{
		try
		{ 
                string ids = "";
                // IDs 5, 8 and 12 give "5,8,12" once the trailing comma is trimmed. An empty table
                // leaves "in ()", which SQL Server rejects, so the call returns false.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each ID goes through Convert.ToInt32, so only numbers are concatenated into
                    // the IN list.
                    ids+= Convert.ToInt32(dt.Rows[i]["ID"]).ToString() + ",";
                }
                ids = ids.TrimEnd(',');
                // The operator name is pasted into the SQL text, so its single quotes are doubled
                // further down.
                string auditer =dict["@OperName"].ToString();
               int rowCount=dict["@RowCount"].ToString().ToInt32(0);
               // The State='0' filter skips rows that are already reviewed, which lowers the
               // affected count. With three IDs, a RowCount of 3 and one row already at '1',
               // result is 2 and the whole batch is rolled back.
               int result = Instance.SqlExecute("update TFin_CityAccountNew set State='1',Auditer='" + auditer.Replace("'", "''") + "',AuditDate=getdate() where ID in (" + ids + ") and State='0'", tran);
               if (result != rowCount)
                    throw new Exception("");
       // The commit is reached only after the count check passes. The using block disposes the
       // transaction in both outcomes.
       tran.Commit();
       return true;
       
     }
   catch (Exception)
      {
         tran.Rollback();
         return false;
      }
  }
 
     
   }
	}

}
