/*
 * Maps rows of the TT_OilTask table to OilTaskInfo objects and back through the generic BaseDALSQL
 * class. DataReaderToEntity builds an entity from one reader row, GetHashByEntity turns an entity
 * into column-value pairs for writing, and GetColumnNameAlias gives Chinese display names for the
 * columns.
 */
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    public class OilTask:BaseDALSQL<OilTaskInfo>,IOilTask
    {
        public static OilTask Instance
        {
            // Each access builds a new OilTask, so callers share no state through this property.
            get {
				return new OilTask();
            }
        }

        #region 构造函数

        /// <summary>
        /// The table name TT_OilTask and the column name ID are handed to the base class, which
        /// works with this table under those names.
        /// </summary>
        public OilTask():base("TT_OilTask","ID")
		{
        }
		#endregion
        #region 数据转换实体类
        protected override OilTaskInfo DataReaderToEntity(IDataReader dataReader)
        {
           OilTaskInfo objInfo = new OilTaskInfo();
           SmartDataReader objReader = new SmartDataReader(dataReader);
			objInfo.ID = objReader.GetInt32("ID");
			objInfo.stationid = objReader.GetString("stationid");
			objInfo.Lnumber = objReader.GetInt32("Lnumber");
            objInfo.MonthDate = objReader.GetDateTime("MonthDate");
            return objInfo;
        }
        #endregion

        #region 插入语句提取参数封装到Hash中，方方便调用
        protected override System.Collections.Hashtable GetHashByEntity(OilTaskInfo obj)
        {
            OilTaskInfo objInfo = obj;
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			// ID is read back in DataReaderToEntity but left out here, so it is not among the
			// values written from an entity.
			ht.Add("stationid", objInfo.stationid);
			ht.Add("Lnumber", objInfo.Lnumber);
			ht.Add("MonthDate", objInfo.MonthDate);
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
            ht.Add("ID","序号");
			ht.Add("stationid","网点编码");
			ht.Add("Lnumber","加油任务（升）");
			ht.Add("MonthDate","任务时间");
            return ht;
        }
		#endregion
    }
}
