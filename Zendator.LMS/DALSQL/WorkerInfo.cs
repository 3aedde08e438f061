/*
 * Maps rows of TC_WorkerInfo to WorkerInfoInfo objects and back through BaseDALSQL.
 * DataReaderToEntity copies 22 columns of a reader row into an entity, GetHashByEntity returns the
 * same columns except ID as name-value pairs, and GetColumnNameAlias returns Chinese captions for
 * those 21 columns. All three methods use the same column-name strings, so renaming a column means
 * changing it in each of them.
 */
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    public class WorkerInfo:BaseDALSQL<WorkerInfoInfo>,IWorkerInfo
    {
        public static WorkerInfo Instance
        {
            // A fresh instance is returned on every access; nothing is cached.
            get {
				return new WorkerInfo();
            }
        }

        #region 构造函数

        /// <summary>
        /// The constructor hands the table name TC_WorkerInfo and the column name ID to the base
        /// class.
        /// </summary>
        public WorkerInfo():base("TC_WorkerInfo","ID")
		{
        }
		#endregion
        #region 数据转换实体类
        protected override WorkerInfoInfo DataReaderToEntity(IDataReader dataReader)
        {
           WorkerInfoInfo objInfo = new WorkerInfoInfo();
           SmartDataReader objReader = new SmartDataReader(dataReader);
			objInfo.ID = objReader.GetInt32("ID");
			objInfo.WorkerName = objReader.GetString("WorkerName");
			objInfo.WorkerNumber = objReader.GetString("WorkerNumber");
			objInfo.StationID = objReader.GetString("StationID");
			// WorkerState, State and IsDelete hold codes such as 1 and 0 but are read with
			// GetString, so these codes reach the entity as text like "1", not as numbers.
			objInfo.WorkerState = objReader.GetString("WorkerState");
			objInfo.Tel = objReader.GetString("Tel");
			objInfo.Birthday = objReader.GetDateTime("Birthday");
			objInfo.IDCard = objReader.GetString("IDCard");
			objInfo.Adresse = objReader.GetString("Adresse");
			objInfo.JoinDate = objReader.GetDateTime("JoinDate");
			objInfo.LeaveDate = objReader.GetDateTime("LeaveDate");
			objInfo.OtherName = objReader.GetString("OtherName");
			objInfo.OtheTel = objReader.GetString("OtheTel");
			objInfo.Memo = objReader.GetString("Memo");
			objInfo.State = objReader.GetString("State");
			objInfo.AddName = objReader.GetString("AddName");
			objInfo.AddDate = objReader.GetDateTime("AddDate");
			objInfo.UpName = objReader.GetString("UpName");
			objInfo.UpDates = objReader.GetDateTime("UpDates");
			objInfo.IsDelete = objReader.GetString("IsDelete");
			// Nubers is the only column besides ID that is read as an integer.
			objInfo.Nubers = objReader.GetInt32("Nubers");
			objInfo.WxAppPsw = objReader.GetString("WxAppPsw");
            return objInfo;
        }
        #endregion

        #region 插入语句提取参数封装到Hash中，方方便调用
        protected override System.Collections.Hashtable GetHashByEntity(WorkerInfoInfo obj)
        {
            WorkerInfoInfo objInfo = obj;
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			// Unlike DataReaderToEntity, this hash leaves out ID, so the key column is not among
			// the written values. Every other column read above appears here under the same name.
			ht.Add("WorkerName", objInfo.WorkerName);
			ht.Add("WorkerNumber", objInfo.WorkerNumber);
			ht.Add("StationID", objInfo.StationID);
			ht.Add("WorkerState", objInfo.WorkerState);
			ht.Add("Tel", objInfo.Tel);
			ht.Add("Birthday", objInfo.Birthday);
			ht.Add("IDCard", objInfo.IDCard);
			ht.Add("Adresse", objInfo.Adresse);
			ht.Add("JoinDate", objInfo.JoinDate);
			ht.Add("LeaveDate", objInfo.LeaveDate);
			ht.Add("OtherName", objInfo.OtherName);
			ht.Add("OtheTel", objInfo.OtheTel);
			ht.Add("Memo", objInfo.Memo);
			ht.Add("State", objInfo.State);
			ht.Add("AddName", objInfo.AddName);
			ht.Add("AddDate", objInfo.AddDate);
			ht.Add("UpName", objInfo.UpName);
			ht.Add("UpDates", objInfo.UpDates);
			ht.Add("IsDelete", objInfo.IsDelete);
			ht.Add("Nubers", objInfo.Nubers);
			ht.Add("WxAppPsw", objInfo.WxAppPsw);
			return ht;
        }
        #endregion

        #region 取得字段参数与新的字段参数并存的字典
        /// <summary>
		/// 取得字段参数与新的字段参数并存的字典
		/// </summary>
		/// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> ht = new Dictionary<string, string>();
			// Dictionary.Add throws on a repeated key, as Hashtable.Add does above, so each column
			// name may appear only once in each method.
			ht.Add("WorkerName","员工名");
			ht.Add("WorkerNumber","员工工号");
			ht.Add("StationID","网点编码");
			ht.Add("WorkerState","员工性质(1:在编，0:不在编)");
			ht.Add("Tel","联系方式");
			ht.Add("Birthday","出生日期");
			ht.Add("IDCard","身份证号");
			ht.Add("Adresse","家庭地址");
			ht.Add("JoinDate","入职时期");
			ht.Add("LeaveDate","离职日期");
			ht.Add("OtherName","其他联系人");
			ht.Add("OtheTel","其他联系方式");
			ht.Add("Memo","备注");
			// The captions set the codes: State 1 means employed and 0 means left, and IsDelete 0
			// means deleted and 1 means not deleted.
			ht.Add("State","状态(1:在职、0:离职)");
			ht.Add("AddName","创建人");
			ht.Add("AddDate","创建日期");
			ht.Add("UpName","修改人");
			ht.Add("UpDates","修改日期");
			ht.Add("IsDelete","删除（0:删除，1:未删除）");
			ht.Add("Nubers","数量");
			ht.Add("WxAppPsw","微信小程序密码");
            return ht;
        }
		#endregion
    }
}
