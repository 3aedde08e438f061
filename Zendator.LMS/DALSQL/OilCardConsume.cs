/*
 * Maps TT_OilCardConsume rows to OilCardConsumeInfo and back: card, operation type, date, cash
 * deposited, fee, balance after the operation and operator. OilCardConsumeInsert records a top-up
 * in one transaction. It reads the card's current balance, inserts the log row with the resulting
 * balance, then raises the stored balance in TT_OilCard. Only cards of type '挂靠车辆' are looked up
 * and updated. It returns an empty string on success and "error:" plus the message on failure.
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
	
	public class OilCardConsume : MELNEMEX.Framework.ControlUtil.BaseDALSQL<OilCardConsumeInfo>, Zendator.LMS.IDAL.IOilCardConsume
	{
		
		public static OilCardConsume Instance
		{
			get { return new OilCardConsume(); }
		}
		
		public OilCardConsume() : base("TT_OilCardConsume", "ID")
		{
			
		}
		
		protected override OilCardConsumeInfo DataReaderToEntity(IDataReader dataReader)
		{
			OilCardConsumeInfo entity = new OilCardConsumeInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			
			entity.ID = dr.GetInt32("ID");
			entity.OilCard = dr.GetString("OilCard");				//油卡编号
			entity.ConsumeType = dr.GetString("ConsumeType");				//类型 0储值操作 1消费操作
			entity.ConsumeDate = dr.GetDateTime("ConsumeDate");				//操作日期
			entity.Cash = dr.GetDecimal("Cash");				//存入现金
			entity.ConsumeFee = dr.GetDecimal("ConsumeFee");				//消费金额
			entity.Remark = dr.GetString("Remark");				//备注
			entity.Balance = dr.GetDecimal("Balance");				//消费后余额
			entity.OperName = dr.GetString("OperName");				//操作员

			return entity;
		}
        protected override Hashtable GetHashByEntity(OilCardConsumeInfo obj)
		{
			OilCardConsumeInfo entity = obj;
			Hashtable ht = new Hashtable();
			
			ht.Add("OilCard", entity.OilCard);				//油卡编号
			ht.Add("ConsumeType", entity.ConsumeType);				//类型 0储值操作 1消费操作
			ht.Add("ConsumeDate", entity.ConsumeDate);				//操作日期
			ht.Add("Cash", entity.Cash);				//存入现金
			ht.Add("ConsumeFee", entity.ConsumeFee);				//消费金额
			ht.Add("Remark", entity.Remark);				//备注
			ht.Add("Balance", entity.Balance);				//消费后余额
			ht.Add("OperName", entity.OperName);				//操作员

			return ht;
		}
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("OilCard", "油卡编号");
            dic.Add("ConsumeType", "类型 0储值操作 1消费操作");
            dic.Add("ConsumeDate", "操作日期");
            dic.Add("Cash", "存入现金");
            dic.Add("ConsumeFee", "消费金额");
            dic.Add("Remark", "备注");
            dic.Add("Balance", "消费后余额");
            dic.Add("OperName", "操作员");
			return dic;
        }

        /// <summary>
        /// 加油卡充值操作
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string OilCardConsumeInsert(OilCardConsumeInfo info)
        {
            DbTransaction dbTrans = this.CreateTransaction();

            try
            {
                // The card is read within dbTrans, so the balance used below comes from the same
                // transaction as the later update.
                OilCardInfo oilinfo = OilCard.Instance.FindSingle("OilCard='"+SqlText(info.OilCard)+"' and CardType='挂靠车辆'", dbTrans);
                // Example: a stored balance of 200 and a Cash of 50 give a logged Balance of 250;
                // ConsumeFee plays no part in this sum.
                info.Balance = info.Cash + oilinfo.OilCardBalance;
                bool rs=this.Insert(info, dbTrans);
                if(!rs){
                    throw new Exception("");
                }
                // The balance is raised in SQL, with a NULL balance counted as 0, so NULL plus a
                // Cash of 50 gives 50; Cash is concatenated with its default ToString text.
                string Sql = "update TT_OilCard set OilCardBalance=isnull(OilCardBalance,0)+" + info.Cash + 
                             "  where OilCard ='"+SqlText(info.OilCard)+@"' and CardType='挂靠车辆' ";
                // If no card row of that type is updated, the exception also rolls back the log
                // row inserted above.
                rs = this.SqlExecute(Sql, dbTrans) > 0 ? true : false;
                if(!rs){
                    throw new Exception("");
                }
                dbTrans.Commit();
                return "";
            }
            catch (Exception ex)
            {
                dbTrans.Rollback();
                // The checks above throw with an empty message, so those failures return exactly
                // "error:".
                return "error:" + ex.Message;
            }
            finally
            {
                if (dbTrans != null) dbTrans.Dispose();
            }
        }

        /// <summary>
        /// Doubles single quotes so that the card number can sit inside the quoted SQL literals;
        /// null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
	}
}
