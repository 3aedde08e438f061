/*
 * Maps TF_JZTakeRecord rows to JZTakeRecordInfo and back, and adds two batch operations driven by
 * comma-separated ID lists. AddJZRecordItems copies freight bills into new take records inside a
 * transaction the caller owns. JZRecordUpdate audits or un-audits records and then logs a freight
 * event per linked bill, all in a transaction it opens itself. Both build SQL text, passing
 * strings through SqlText and ID lists through SqlIdList, and both report failure as false instead
 * of throwing.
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
	
	public class JZTakeRecord : MELNEMEX.Framework.ControlUtil.BaseDALSQL<JZTakeRecordInfo>, Zendator.LMS.IDAL.IJZTakeRecord
	{
		
		public static JZTakeRecord Instance
		{
			get { return new JZTakeRecord(); }
		}
		
		public JZTakeRecord() : base("TF_JZTakeRecord", "ID")
		{
			
		}
		
		protected override JZTakeRecordInfo DataReaderToEntity(IDataReader dataReader)
		{
			JZTakeRecordInfo entity = new JZTakeRecordInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			
			entity.ID = dr.GetInt32("ID");
			entity.StationID = dr.GetString("StationID");				//网点编码
			entity.OperType = dr.GetString("OperType");				//操作类型
			entity.OperTime = dr.GetDateTime("OperTime");				//操作时间
			entity.BillPkid = dr.GetInt32("BillPkid");
			entity.TFCarriage = dr.GetDecimal("TFCarriage");				//提付运费
			entity.Tfbf = dr.GetDecimal("TFBF");				//提付保费
			entity.Commision = dr.GetDecimal("Commision");
			entity.AuditState = dr.GetString("AuditState");

			return entity;
		}
        protected override Hashtable GetHashByEntity(JZTakeRecordInfo obj)
		{
			JZTakeRecordInfo entity = obj;
			Hashtable ht = new Hashtable();
			
			ht.Add("StationID", entity.StationID);				//网点编码
			ht.Add("OperType", entity.OperType);				//操作类型
			ht.Add("OperTime", entity.OperTime);				//操作时间
			ht.Add("BillPkid", entity.BillPkid);
			ht.Add("TFCarriage", entity.TFCarriage);				//提付运费
			ht.Add("TFBF", entity.Tfbf);				//提付保费
			ht.Add("Commision", entity.Commision);
			ht.Add("AuditState", entity.AuditState);

			return ht;
		}
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("StationID", "网点编码");
            dic.Add("OperType", "操作类型");
            dic.Add("OperTime", "操作时间");
            dic.Add("BillPkid", "");
            dic.Add("TFCarriage", "提付运费");
            dic.Add("Tfbf", "提付保费");
            dic.Add("Commision", "");
            dic.Add("AuditState", "");
			return dic;
        }

        /// <summary>
        /// 添加基站体现的运单
        /// </summary>
        /// <param name="BillPKIDS"></param>
        /// <param name="info"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public bool AddJZRecordItems(string BillPKIDS,JZTakeRecordInfo info,DbTransaction tran)
        {
            // Any failure, such as a bad item in BillPKIDS or zero rows inserted, is swallowed and
            // returned as false; tran is left untouched, so rolling back is up to the caller.
            try
            {
                // Example: for "12,15", where bill 12 has payment '提付' with Carriage 30 and
                // BFValue 2 and bill 15 has another payment, two rows are inserted with
                // freight/insurance 30/2 and 0/0, each taking EndStation as StationID, the server
                // time and AuditState '0'.
                string sql = @"insert into TF_JZTakeRecord (StationID,OperType,OperTime,BillPkid,TFCarriage,TFBF,Commision,AuditState)
select EndStation,'" + SqlText(info.OperType) + "',getdate(),ID,case when payment='提付' then Carriage else 0 end,case when payment='提付' then BFValue else 0 end,Commision,'0' from TF_FreightBill where ID in (" + SqlIdList(BillPKIDS) + ")";
                // count is the number of rows inserted, which is zero when none of the listed
                // bills exist.
                int count = Instance.SqlExecute(sql, tran);
                if(count<=0){
                    throw new Exception();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 更新提成收款申请
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="eventinfo"></param>
        /// <param name="opertype"></param>
        /// <param name="fullname"></param>
        /// <returns></returns>
        public bool JZRecordUpdate(string ids, FreightEventInfo eventinfo, string opertype, string fullname)
        {
            DbTransaction trans = this.CreateTransaction();

            try
            {
                // The item count becomes the expected number of updated rows; a repeated ID such
                // as "3,3" counts twice but updates one row, so the check below fails and the
                // whole call rolls back.
                int count = ids.Split(',').Length;
                string idList = SqlIdList(ids);
                string Sql = "";
                // 'JZ' approves only rows not yet audited (AuditTime null or empty and state '0');
                // any other opertype reverts rows, but only those audited on the current server
                // date, with dates compared as yyyy-mm-dd text (style 121).
                if (opertype == "JZ")
                {
                    Sql = "update TF_JZTakeRecord set AuditTime=getdate(),AuditState='1',AuditOper='" + SqlText(fullname) + "' where ID in (" + idList + ") and isnull(AuditTime,'')='' and AuditState='0'";
                }
                else//撤销申请
                {
                    Sql = "update TF_JZTakeRecord set AuditTime=null,AuditState='0' where ID in (" + idList + ") and convert(varchar(10),AuditTime,121)=convert(varchar(10),getdate(),121)";
                }
               // One already-audited, unknown or older ID makes the count differ, so the whole
               // batch fails.
               bool rs= this.SqlExecute(Sql, trans)==count?true:false;
               if (!rs)
               {
                   throw new Exception();
               }
                
               // Runs after the update in the same transaction, adding one event per freight bill
               // linked to the listed records, so the status change and its log commit or roll
               // back together.
               Sql =  @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                     select BillID,getdate(),'"+SqlText(eventinfo.OperFullName)+"','"+SqlText(eventinfo.OperStation)+@"','"+SqlText(eventinfo.DirectName)+@"','"+SqlText(eventinfo.Description)+
                                 @"' from TF_FreightBill where ID in (select BillPkid from TF_JZTakeRecord where ID in (" + idList + ")) ";
               // If no linked bill exists, no event is written and the audit change is undone as
               // well.
               rs = this.SqlExecute(Sql, trans) > 0 ? true : false;
               if (!rs)
               {
                   throw new Exception();
               }
                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The exception detail is dropped; callers only learn that the call failed.
                trans.Rollback();
                return false;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, which concatenation turns into an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the list from integer parses, so " 7,8" becomes "7,8"; an empty item (such as a
        /// trailing comma), a non-number or a value beyond int range throws, which the callers turn
        /// into false.
        /// </summary>
        private static string SqlIdList(string ids)
        {
            string[] items = ids.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = int.Parse(items[i]).ToString();
            }
            return string.Join(",", items);
        }
	}
}
