/*
 * Maps TC_SavingsChg rows, each recording one member's cash deposit or withdrawal and the
 * resulting balance. The base access class uses these three mappings to read rows, build write
 * parameters and label columns for display.
 */
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 表TC_SavingsChg的数据访问类:TC_SavingsChg
    /// </summary>
    public class SavingsChg : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.SavingsChgInfo>, IDAL.ISavingsChg
    {
        /// <summary>
        /// Each read creates a new instance, so callers share nothing through it.
        /// </summary>
        public static SavingsChg Instance
        {
            get { return new SavingsChg(); }
        }
        #region Constructor
        /// <summary>
        /// Binds the base class to TC_SavingsChg with ID as the key column.
        /// </summary>
        public SavingsChg()
            : base("TC_SavingsChg", "ID")
        {
        }
        #endregion
        protected override Zendator.LMS.Entity.SavingsChgInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            Zendator.LMS.Entity.SavingsChgInfo entity = new Zendator.LMS.Entity.SavingsChgInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            // Amounts and the balance are read as decimals, keeping money values exact.
            entity.ID = dr.GetInt32("ID");
            entity.MemberID = dr.GetString("MemberID");
            entity.InCash = dr.GetDecimal("InCash");
            entity.OutCash = dr.GetDecimal("OutCash");
            entity.OperTime = dr.GetDateTime("OperTime");
            entity.Balance = dr.GetDecimal("Balance");
            entity.Remark = dr.GetString("Remark");
            return entity;
        }
        #region GetHashByEntity
        /// <summary>
        /// 把实体类转为Hashtable，以便用于参数传递
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(Zendator.LMS.Entity.SavingsChgInfo obj)
        {
            Zendator.LMS.Entity.SavingsChgInfo entity = obj;
            // ID is left out because the base class supplies the key separately. Each column name
            // may be added only once.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("MemberID", entity.MemberID);
            ht.Add("InCash", entity.InCash);
            ht.Add("OutCash", entity.OutCash);
            ht.Add("OperTime", entity.OperTime);
            ht.Add("Balance", entity.Balance);
            ht.Add("Remark", entity.Remark);
            return ht;
        }
        #endregion
        #region GetColumnNameAlias
        /// <summary>
        /// 获取列的中文别名
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            // Labels are keyed by the same column names used in GetHashByEntity, so each displayed
            // field lines up with a stored column.
            System.Collections.Generic.Dictionary<string, string> dic = new System.Collections.Generic.Dictionary<string, string>();
            dic.Add("MemberID", "会员编号");
            dic.Add("InCash", "存入金额");
            dic.Add("OutCash", "取出金额");
            dic.Add("OperTime", "操作时间");
            dic.Add("Balance", "余额");
            dic.Add("Remark", "备注(取现，代收款存入，利息存入等）");
            return dic;
        }
        #endregion
    }
}
