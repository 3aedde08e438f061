/*
 * Maps rows of table TM_ActivityPrince, keyed by ID, to and from ActivityPrinceInfo for the shared
 * SQL data-access base. DataReaderToEntity turns one reader row into an entity. GetHashByEntity
 * turns an entity back into a column-to-value table that leaves out ID. GetColumnNameAlias pairs
 * the same six data columns with Chinese display captions. The three overrides share no state, but
 * their column names must match each other and the table.
 */
using System.Data;
using System.Collections.Generic;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// ActivityPrince数据访问类:实现SQLServer数据库访问
    /// </summary>	
    public class ActivityPrince : BaseDALSQL<ActivityPrinceInfo>, IActivityPrince
    {
        public static ActivityPrince Instance
        {
            // Every access builds a new object, so callers share no state through this property.
            get { return new ActivityPrince(); }
        }

        /// <summary>
        /// Hands the base the table name and ID as key column; ID is also the one column
        /// GetHashByEntity leaves out.
        /// </summary>
        public ActivityPrince()
            : base("TM_ActivityPrince", "ID")
        {
        }

        #region 方法重写:DataReaderToEntity(dataReader)


        /// <summary>
        /// 重写:DataReaderToEntity
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>ActivityPrinceInfo</returns>
        protected override ActivityPrinceInfo DataReaderToEntity(IDataReader dataReader)
        {
            ActivityPrinceInfo model = new ActivityPrinceInfo();
            // Values are fetched by column name, so the order of the reads below is free, but each
            // name must exist in the query result.
            SmartDataReader sdr = new SmartDataReader(dataReader);
            model.ID = sdr.GetInt32("ID");
            model.BeginDate = sdr.GetDateTime("BeginDate");
            model.EndDate = sdr.GetDateTime("EndDate");
            model.StationIDs = sdr.GetString("StationIDs");
            model.DiscountRate = sdr.GetDecimal("DiscountRate");
            model.IsConfirm = sdr.GetString("IsConfirm");
            model.Remark = sdr.GetString("Remark");
            return model;
        }
        #endregion
        #region 方法重写:GetHashByEntity(t)
        //重新GetHashByEntity(t)方法
        protected override System.Collections.Hashtable GetHashByEntity(ActivityPrinceInfo obj)
        {
            ActivityPrinceInfo model = obj;
            Hashtable ht = new Hashtable();
            // ID is not added, so the key column's value never appears in this table.
            ht.Add("BeginDate", model.BeginDate);
            ht.Add("EndDate", model.EndDate);
            ht.Add("StationIDs", model.StationIDs);
            ht.Add("DiscountRate", model.DiscountRate);
            ht.Add("IsConfirm", model.IsConfirm);
            ht.Add("Remark", model.Remark);
            return ht;
        }
        #endregion

        #region 方法重写:列名称与列说明的键值列表:GetColumnNameAlias()
        /// <summary>
        /// 重写:列名称与列说明的键值列表
        /// </summary>
        /// <returns>列名称与列说明的键值列表</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> FieldAlias = new Dictionary<string, string>();
            FieldAlias.Add("BeginDate", "开始日期");
            FieldAlias.Add("EndDate", "截止日期");
            // The caption says an empty StationIDs means every station, and several stations are
            // joined by commas that also open and close the string, as in ",S1,S2,".
            FieldAlias.Add("StationIDs", "参与网点(空为所有,多网点','号隔开， ','号开头和结尾");
            FieldAlias.Add("DiscountRate", "优惠率");
            FieldAlias.Add("IsConfirm", "是否生效");
            FieldAlias.Add("Remark", "活动说明");
            return FieldAlias;
        }
        #endregion

    }
}
