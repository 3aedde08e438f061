/*
 * Maps TM_LogisticsEnterprise rows to LogisticsEnterpriseInfo and back, and supplies display
 * aliases. DeleteEnterprise removes one enterprise by its numeric ID, together with its matching
 * TM_SubTransferCompany rows, in a single transaction. It reports the result as text: "OK" when
 * the delete commits, or the exception message after a rollback.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.Common;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
namespace Zendator.LMS.DALSQL
{
	
	public class LogisticsEnterprise : MELNEMEX.Framework.ControlUtil.BaseDALSQL<LogisticsEnterpriseInfo>, Zendator.LMS.IDAL.ILogisticsEnterprise
	{
		
		public static LogisticsEnterprise Instance
		{
			get { return new LogisticsEnterprise(); }
		}
		
		public LogisticsEnterprise() : base("TM_LogisticsEnterprise", "ID")
		{
			
		}
		
		protected override LogisticsEnterpriseInfo DataReaderToEntity(IDataReader dataReader)
		{
			LogisticsEnterpriseInfo entity = new LogisticsEnterpriseInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			
			entity.ID = dr.GetInt32("ID");
			entity.BelongHQ = dr.GetString("BelongHQ");				//所属总部编码
			entity.BelongStationID = dr.GetString("BelongStationID");				//所属网点编码
			entity.EnterpriseCode = dr.GetString("EnterpriseCode");				//企业编码
			entity.EnterpriseName = dr.GetString("EnterpriseName");				//企业名称
			entity.ServicePhone = dr.GetString("ServicePhone");				//客服电话
			entity.ComplainPhone = dr.GetString("ComplainPhone");				//投诉电话
			entity.AskFreightPhone = dr.GetString("AskFreightPhone");				//查货电话
			entity.AskCommisionPhone = dr.GetString("AskCommisionPhone");				//查款电话
			entity.EnterpriseAddress = dr.GetString("EnterpriseAddress");				//企业地址
			entity.Remarks = dr.GetString("Remarks");				//备注

			return entity;
		}
        protected override Hashtable GetHashByEntity(LogisticsEnterpriseInfo obj)
		{
			LogisticsEnterpriseInfo entity = obj;
			Hashtable ht = new Hashtable();
			
			ht.Add("BelongHQ", entity.BelongHQ);				//所属总部编码
			ht.Add("BelongStationID", entity.BelongStationID);				//所属网点编码
			ht.Add("EnterpriseCode", entity.EnterpriseCode);				//企业编码
			ht.Add("EnterpriseName", entity.EnterpriseName);				//企业名称
			ht.Add("ServicePhone", entity.ServicePhone);				//客服电话
			ht.Add("ComplainPhone", entity.ComplainPhone);				//投诉电话
			ht.Add("AskFreightPhone", entity.AskFreightPhone);				//查货电话
			ht.Add("AskCommisionPhone", entity.AskCommisionPhone);				//查款电话
			ht.Add("EnterpriseAddress", entity.EnterpriseAddress);				//企业地址
			ht.Add("Remarks", entity.Remarks);				//备注

			return ht;
		}
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("BelongHQ", "所属分拣");
            dic.Add("BelongStationID", "所属网点");
            dic.Add("EnterpriseCode", "企业编码");
            dic.Add("EnterpriseName", "企业名称");
            dic.Add("ServicePhone", "客服电话");
            dic.Add("ComplainPhone", "投诉电话");
            dic.Add("AskFreightPhone", "查货电话");
            dic.Add("AskCommisionPhone", "查款电话");
            dic.Add("EnterpriseAddress", "地址");
            dic.Add("Remarks", "备注");
			return dic;
        }

        /// <summary>
        /// 删除对应的配送线路
        /// </summary>
        /// <param name="enterpriseCode"></param>
        /// <returns></returns>
        public string DeleteEnterprise(string enterpriseCode)
        {
            DbTransaction dbTrans = this.CreateTransaction();

            try
            {
                // Parsing limits the SQL to a plain integer; a non-numeric value throws before
                // anything is deleted, and its message is returned.
                string id = int.Parse(enterpriseCode).ToString();
                // The child rows go first, because these subqueries read EnterpriseCode and
                // belongStationID from the enterprise row; deleting that row first would make the
                // subqueries empty and leave the children in place.
                string Sql = "delete TM_SubTransferCompany where EnterpriseCode in " +
                             "(select EnterpriseCode from TM_LogisticsEnterprise where ID="+id+") and belongStationID in"+
                             "(select belongStationID from TM_LogisticsEnterprise where ID="+id+")";
                // The row count is ignored, so an enterprise with no sub-transfer rows deletes
                // without error.
                this.SqlExecute(Sql, dbTrans);

                Sql="delete TM_LogisticsEnterprise where ID="+id;
                 // An unknown ID deletes nothing and throws a plain Exception, so the caller
                 // receives that exception's default message rather than "OK".
                 bool rs=this.SqlExecute(Sql, dbTrans) > 0 ? true : false;
                 if (!rs)
                 {
                     throw new Exception();
                 }
                dbTrans.Commit();
                return "OK";
            }
            catch (Exception ex)
            {
                dbTrans.Rollback();
                // Failures come back as message text rather than exceptions, so callers must
                // compare the result with "OK".
                return ex.Message;
            }
            finally
            {
                if (dbTrans != null) dbTrans.Dispose();
            }
        }

	}
}
