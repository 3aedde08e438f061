/*
 * Maps rows of TFin_CitySavingAccount, the branch bank-deposit operation records, to and from
 * CitySavingAccountInfo for the generic BaseDALSQL data layer. The constructor gives the base the
 * table name and the ID key. DataReaderToEntity turns a read row into an entity, GetHashByEntity
 * turns an entity into column-value pairs for writes, and GetColumnNameAlias supplies readable
 * column captions. No method here runs SQL itself.
 */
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
    /// CitySavingAccount(同城网点银行存款操作记录)数据层操作实现.
    /// </summary> 
    public partial class CitySavingAccount : BaseDALSQL<CitySavingAccountInfo>, ICitySavingAccount
    {
        /// <summary>
        /// Each access returns a new instance.
        /// </summary>
        public static CitySavingAccount Instance
        {
            get { return new CitySavingAccount(); }
        }

        /// <summary>
        /// 构造函数.
        /// </summary>
        public CitySavingAccount()
            : base("TFin_CitySavingAccount", "ID")
        { }

        /// <summary>
        /// 将SmartDataReader转换为CitySavingAccountInfo.
        /// </summary> 
        protected override CitySavingAccountInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Maps the branch bank-movement columns. OMoney is the amount, and OType gives its
            // direction.
            CitySavingAccountInfo entity = new CitySavingAccountInfo();
            // Column names must match the table exactly. State is read as a string and holds the
            // codes listed in its caption.
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetInt32("ID");
            entity.StationID = reader.GetString("StationID");
            entity.OperDate = reader.GetDateTime("OperDate");
            entity.OType = reader.GetString("OType");
            entity.OMoney = reader.GetDecimal("OMoney");
            entity.Remark = reader.GetString("Remark");
            entity.OperName = reader.GetString("OperName");
            entity.State = reader.GetString("State");
            entity.Auditer = reader.GetString("Auditer");
            entity.AuditDate = reader.GetDateTime("AuditDate");
            return entity;
        }

        /// <summary>
        /// 将CitySavingAccountInfo转换为Hashtable.
        /// </summary>
        protected override Hashtable GetHashByEntity(CitySavingAccountInfo obj)
        {
            // Every field except ID is written on insert and update.
            CitySavingAccountInfo entity = obj;
            // Keys are column names, so renaming a column or property means changing this method
            // and DataReaderToEntity together.
            Hashtable ht = new Hashtable();
            ht.Add("StationID", entity.StationID);
            ht.Add("OperDate", entity.OperDate);
            ht.Add("OType", entity.OType);
            ht.Add("OMoney", entity.OMoney);
            ht.Add("Remark", entity.Remark);
            ht.Add("OperName", entity.OperName);
            ht.Add("State", entity.State);
            ht.Add("Auditer", entity.Auditer);
            ht.Add("AuditDate", entity.AuditDate);
            return ht;
        }


        /// <summary>
        /// 获取所有字段与名称对照表
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("StationID", "网点ID");
            dict.Add("OperDate", "操作日期");
            dict.Add("OType", "操作类型(C存现，Q取现，I转入，O转出）");
            dict.Add("OMoney", "操作金额");
            dict.Add("Remark", "备注");
            dict.Add("OperName", "操作人");
            // State is 0 for unreviewed and 1 for reviewed. Auditer and AuditDate hold who
            // reviewed the row and when.
            dict.Add("State", "状态(0未复核，1已复核)");
            dict.Add("Auditer", "复核人");
            dict.Add("AuditDate", "复核日期");
            return dict;
        }
    }
}
