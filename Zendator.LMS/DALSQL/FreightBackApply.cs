/*
 * Reads and writes TF_FreightBackApply, keyed by ID: requests tied to a bill by BillPkId, with
 * applicant, reason and handling details. The row/entity mappings serve the base class CRUD. The
 * two write methods each run in their own transaction and return 1 on success and 0 on failure
 * instead of throwing. BackApplyDeal updates a request and records a freight event together, so
 * either both are saved or neither is.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data.SqlClient;
using System.Collections;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using System.Data.Common;
using System.Data;


namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 运费退回申请
    /// </summary>
    public class FreightBackApply : BaseDALSQL<FreightBackApplyInfo>, IFreightBackApply
    {
        /// <summary>
        /// Builds a new FreightBackApply on every read rather than returning one shared object.
        /// </summary>
        public static FreightBackApply Instance
        {
            get { return new FreightBackApply(); }
        }

		public FreightBackApply()
            : base("TF_FreightBackApply", "ID")
        { 
		}

        /// <summary>
        /// Doubles single quotes for use inside quoted SQL literals; null stays null.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
		
		/// <summary>
		/// Copies one result row into the entity by column name, including the StartState and
		/// EndState flags.
		/// </summary>
		protected override FreightBackApplyInfo DataReaderToEntity(IDataReader dataReader)
        {
			FreightBackApplyInfo objInfo = new FreightBackApplyInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			objInfo.ID = dr.GetInt32("ID");
			objInfo.BillPkId = dr.GetInt32("BillPkId");
			objInfo.StartStation = dr.GetString("StartStation");
			objInfo.ApplyPerson = dr.GetString("ApplyPerson");
			objInfo.ApplyDate = dr.GetDateTime("ApplyDate");
			objInfo.ApplyReason = dr.GetString("ApplyReason");
			objInfo.DealPerson = dr.GetString("DealPerson");
			objInfo.DealDate = dr.GetDateTime("DealDate");
			objInfo.DealResult = dr.GetString("DealResult");
			objInfo.DealState = dr.GetString("DealState");
            objInfo.StartState = dr.GetString("StartState");
            objInfo.EndState = dr.GetString("EndState");

            return objInfo;
        }
		
		/// <summary>
		/// Column/value map for the base Insert and Update; ID is left out as the key column.
		/// </summary>
		protected override Hashtable GetHashByEntity(FreightBackApplyInfo obj)
        {
			FreightBackApplyInfo objInfo = obj;		
			Hashtable hash = new Hashtable();
			hash.Add("BillPkId", objInfo.BillPkId);
			hash.Add("StartStation", objInfo.StartStation);
			hash.Add("ApplyPerson", objInfo.ApplyPerson);
			hash.Add("ApplyDate", objInfo.ApplyDate);
			hash.Add("ApplyReason", objInfo.ApplyReason);
			hash.Add("DealPerson", objInfo.DealPerson);
			hash.Add("DealDate", objInfo.DealDate);
			hash.Add("DealResult", objInfo.DealResult);
			hash.Add("DealState", objInfo.DealState);
            hash.Add("StartState", objInfo.StartState);
            hash.Add("EndState", objInfo.EndState);
			return hash;
        }

		 /// <summary>
        /// 定义列名
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> columnNameAlias = new Dictionary<string, string>();
			columnNameAlias.Add("BillPkId", "票号ID");
			columnNameAlias.Add("StartStation", "发货网点");
			columnNameAlias.Add("ApplyPerson", "申请人");
			columnNameAlias.Add("ApplyDate", "申请时间");
			columnNameAlias.Add("ApplyReason", "申请原因");
			columnNameAlias.Add("DealPerson", "处理人");
			columnNameAlias.Add("DealDate", "处理时间");
			columnNameAlias.Add("DealResult", "处理结果");
			columnNameAlias.Add("DealState", "处理状态");
            columnNameAlias.Add("StartState", "起运站提示状态");
            columnNameAlias.Add("EndState", "到达站提示状态");
            return columnNameAlias;
        }

        /// <summary>
        /// Saves the whole entity under info.ID through the base Update in a new transaction. The
        /// return value of Update is not examined, so 1 only means no exception was thrown; any
        /// exception rolls back and gives 0.
        /// </summary>
        public int FreightBackApplyUpdate(FreightBackApplyInfo info)
        {            
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                        
                        // Runs on a new instance, but all its work goes through tran, which this
                        // object created.
                        FreightBackApply.Instance.Update(info,info.ID, tran);
                        tran.Commit();
                        return 1;
                    
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    return 0;
                }
            }
        }

        public int BackApplyDeal(Dictionary<string,string> dict, FreightEventInfo evenInfo,FreightBackApplyInfo info,string type)
        {
            //先修改申请单处理人员和处理时间 处理结果 状态
            //增加事件
            DbTransaction tran = CreateTransaction();
            try
            {
                // isnull turns a NULL DealResult into empty text so the first result is not lost
                // to NULL concatenation: a stored A。 plus B gives A。B。. DealDate goes in as
                // DateTime's default text form.
                string str = "update TF_FreightBackApply set DealPerson='" + SqlSafe(info.DealPerson) + "',DealResult=isnull(DealResult,'')+'" + SqlSafe(info.DealResult) + "。',DealDate='" + info.DealDate + "',DealState='" + SqlSafe(info.DealState) + "' where  Id='" + SqlSafe(dict["@AppId"].ToString())+"'";
                // Zero updated rows means no request has that Id, so the work stops and rolls
                // back.
                bool flag = FreightBackApply.Instance.SqlExecute(str, tran) > 0;
                if (!flag)
                {
                    throw new Exception("");
                }
                // The event is written on the same transaction, so a failure here also undoes the
                // update above.
                flag = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                if (!flag)
                {
                    throw new Exception("");
                }
                tran.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                // Disposing in finally releases the transaction after either commit or rollback.
                if (tran != null) tran.Dispose();
            }
        }

    }
}
