/*
 * Handles truck repair records in TT_TruckRepair. The BaseDALSQL hooks map rows to
 * TruckRepairInfo, map entities to a column Hashtable and give columns their captions, while
 * AuditRepair marks a set of records as reviewed. AuditRepair runs a single UPDATE inside its own
 * transaction. It uses ToIdList to rebuild the comma-separated ID list as plain integers before
 * placing it in the SQL IN clause. It reports the outcome as the string "1" or "0" instead of
 * throwing.
 */
using System;
using System.Globalization;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 车辆站点维修 DALSql
    /// </summary>
    public class TruckRepair : BaseDALSQL<Zendator.LMS.Entity.TruckRepairInfo>,Zendator.LMS.IDAL.ITruckRepair
    {
        /// <summary>
        /// A new instance is created on each access; no state is kept between calls.
        /// </summary>
        public static TruckRepair Instance
        {
            get {
                
                return new TruckRepair();
            
            }
        }

        public TruckRepair():base("TT_TruckRepair","ID")
        {
        }

    #region 基类中抽象方法的实现,将DataReader转换成Entity

        protected override Zendator.LMS.Entity.TruckRepairInfo DataReaderToEntity(IDataReader dataReader)
        {
            Zendator.LMS.Entity.TruckRepairInfo entity = new Zendator.LMS.Entity.TruckRepairInfo();	
            // RepairDate, RecordDate and AuditDate are read as DateTime values by column name
            // through SmartDataReader.
            SmartDataReader dr= new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.TruckCode = dr.GetString("TruckCode");
            entity.StationID = dr.GetString("StationID");
            entity.RepairType = dr.GetString("RepairType");
            entity.RepairDate = dr.GetDateTime("RepairDate");
            entity.Fee = dr.GetDecimal("Fee");
            entity.Manager = dr.GetString("Manager");
            entity.Remark = dr.GetString("Remark");
            entity.Recorder = dr.GetString("Recorder");
            entity.RecordDate = dr.GetDateTime("RecordDate");
            entity.Auditer = dr.GetString("Auditer");
            entity.AuditDate = dr.GetDateTime("AuditDate");
            entity.UseDeptCode = dr.GetString("UseDeptCode");
			return entity;
        }

       #endregion
        
       #region 基类中抽象方法的实现，给对应的数据库表进行字段赋值

        /// <summary>
        /// ID is not in the map; the other twelve columns, the audit fields included, are.
        /// </summary>
        protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.TruckRepairInfo obj)
        {
            
            Zendator.LMS.Entity.TruckRepairInfo entity=obj;
		
            Hashtable ht = new Hashtable();
			ht.Add("TruckCode", entity.TruckCode);			
			ht.Add("StationID", entity.StationID);			
			ht.Add("RepairType", entity.RepairType);			
			ht.Add("RepairDate", entity.RepairDate);			
			ht.Add("Fee", entity.Fee);			
			ht.Add("Manager", entity.Manager);			
			ht.Add("Remark", entity.Remark);			
			ht.Add("Recorder", entity.Recorder);			
			ht.Add("RecordDate", entity.RecordDate);			
			ht.Add("Auditer", entity.Auditer);			
			ht.Add("AuditDate", entity.AuditDate);			
			ht.Add("UseDeptCode", entity.UseDeptCode);			

            return ht;
        }
        #endregion
        
        #region 基类中抽象方法的实现，提供字段中文名

        public override  System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias() { 
        
            System.Collections.Generic.Dictionary<string, string> dic = new System.Collections.Generic.Dictionary<string, string>();            
			dic.Add("TruckCode","车牌号");			
			dic.Add("StationID","站点编号");			
			dic.Add("RepairType","维修项目");			
			dic.Add("RepairDate","维修日期");			
			dic.Add("Fee","费用");			
			dic.Add("Manager","经办人");			
			dic.Add("Remark","备注");			
			dic.Add("Recorder","录入人");			
			dic.Add("RecordDate","录入时间");			
			dic.Add("Auditer","复核人");			
			dic.Add("AuditDate","复核时间");			
			dic.Add("UseDeptCode","领用单位编码");			
			return dic;
        }

        #endregion

        /// <summary>
        /// 复核维修信息
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="loginName"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public string AuditRepair(string ID, string loginName, string type)
        {
            // The transaction is opened before the try, so a failure to create it reaches the
            // caller as an exception instead of "0".
            DbTransaction trans = CreateTransaction();
            try
            {
                // Any type other than audit, compared case-insensitively, skips the update but
                // still commits and returns "1". A null type throws inside the try, and the catch
                // turns that into "0".
                if (type.ToLower() == "audit")
                { 
                    //审核
                    int reslt = SqlExecute("update TT_TruckRepair set Auditer='" + (loginName == null ? null : loginName.Replace("'", "''")) + "',AuditDate=getdate() where id in (" + ToIdList(ID) + ")", trans);

                    // Quotes in loginName are doubled above so the name stays one SQL string
                    // literal, and AuditDate takes the database server's clock via getdate(). Zero
                    // rows changed, for example when none of the IDs exist, counts as failure: the
                    // throw goes to the catch, which rolls back and returns "0".
                    if (reslt <= 0)
                    {
                        throw new Exception();
                    }                
                }
                trans.Commit();
                return "1";
            }
            catch (Exception)
            {
                trans.Rollback();
                return "0";
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }

        /// <summary>
        /// Splits on commas, trims spaces and surrounding single quotes from each part, and
        /// reparses it as an invariant-culture integer, so "'3', 12" becomes "3,12". An empty part
        /// (from "" or "1,,2"), a non-numeric part or a number outside the int range makes
        /// int.Parse throw, and a null ids throws from Split. Because AuditRepair calls this inside
        /// its try, both cases end as "0".
        /// </summary>
        private static string ToIdList(string ids)
        {
            string[] parts = ids.Split(',');
            string[] values = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                values[i] = int.Parse(parts[i].Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", values);
        }
    }

}
