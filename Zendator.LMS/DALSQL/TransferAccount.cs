/*
 * Maps rows of TFin_TransferAccount to TransferAccountInfo objects and back, and supplies display
 * captions for its columns. The base class is given the table name and the ID column, and it calls
 * these overrides when it reads or writes rows.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Text;
using Zendator;
using Zendator.LMS;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// TransferAccountInfo数据访问类(基于SQL)。
    /// </summary>
    public class TransferAccount:BaseDALSQL<TransferAccountInfo>, ITransferAccount
    {
        #region 实例
        /// <summary>
        /// Returns a new instance on every access, so no state is shared between callers.
        /// </summary>
        public static TransferAccount Instance
        {
            get
            {
                return new TransferAccount();
            }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TransferAccount() :base("TFin_TransferAccount", "ID")
        {
        }
        #endregion

        #region 将IDataReader的数据填充到实体类中。 DataReaderToEntity
        /// <summary>
        /// 将IDataReader的数据填充到实体类中。
        /// </summary>
        /// <param name="dataReader">实例化的TransferAccountInfo</param>
        /// <returns>返回填充后的TransferAccountInfo</returns>
        protected override TransferAccountInfo DataReaderToEntity(IDataReader dataReader)
        {
           // Fills one entity from the current row by column name; ID is read here but never
           // written back by GetHashByEntity.
           TransferAccountInfo entity = new TransferAccountInfo();
           SmartDataReader reader = new SmartDataReader(dataReader);
           
            entity.ID = reader.GetInt32("ID");
            entity.StationID = reader.GetString("StationID");
            entity.CostFee = reader.GetDecimal("CostFee");
            entity.Remark = reader.GetString("Remark");
            entity.OperName = reader.GetString("OperName");
            entity.OperDate = reader.GetDateTime("OperDate");
            entity.State = reader.GetString("State");
            entity.Auditer = reader.GetString("Auditer");
            entity.AuditDate = reader.GetDateTime("AuditDate");
            entity.TransferAccountReport = reader.GetString("TransferAccountReport");
            entity.TransferAccountType = reader.GetString("TransferAccountType");
            return entity;
        }
        #endregion

        #region 将实体类转换为Hashtable
        /// <summary>
        /// 将实体类转换为Hashtable
        /// </summary>
        /// <param name="obj">要转换的实体类</param>
        /// <returns>存储实体类的Hashtable</returns>
        protected override Hashtable GetHashByEntity(TransferAccountInfo obj)
        {
            TransferAccountInfo entity = obj;
            // Holds only the writable columns, keyed by the same names the reader uses; ID is
            // omitted, and each key may appear only once because Hashtable.Add throws on
            // duplicates.
            Hashtable ht = new Hashtable();
            ht.Add("StationID",entity.StationID);
            ht.Add("CostFee",entity.CostFee);
            ht.Add("Remark",entity.Remark);
            ht.Add("OperName",entity.OperName);
            ht.Add("OperDate",entity.OperDate);
            ht.Add("State",entity.State);
            ht.Add("Auditer",entity.Auditer);
            ht.Add("AuditDate",entity.AuditDate);
            ht.Add("TransferAccountReport",entity.TransferAccountReport);
            ht.Add("TransferAccountType",entity.TransferAccountType);
            return ht;
        }
        #endregion
        #region 获取所有字段的别名
        /// <summary>
        /// 获取所有字段的别名
        /// </summary>
        /// <returns>返回字段别名</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
           // Maps each column name to its Chinese caption. The captions for State,
           // TransferAccountReport and TransferAccountType each list the codes 0 and 1 with their
           // meanings, so a display can explain the stored values without a lookup table.
           Dictionary<string, string> temp = new Dictionary<string, string>();
           temp.Add("StationID","计费单位");
           temp.Add("CostFee","费用金额");
           temp.Add("Remark","调账原因");
           temp.Add("OperName","制单人");
           temp.Add("OperDate","制单日期");
           temp.Add("State","状态(0未复核，1已复核)");
           temp.Add("Auditer","复核人");
           temp.Add("AuditDate","复核时间");
           temp.Add("TransferAccountReport","调账报表(0应收日报，1应打营业款)");
           temp.Add("TransferAccountType","调账类型(0扣款,1退款)");
           return temp;
        }
        #endregion
    }
}
