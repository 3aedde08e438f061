/*
 * SQL Server data access for TC_ConsumeList rows, mapping ConsumeListInfo to and from columns by
 * name and supplying display labels. AddConsume inserts a row and sets the member's SumBalance in
 * TC_MemberS inside one transaction, committing only when both steps succeed and returning false
 * after rolling back otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
    /// ConsumeList数据访问实现类(SQLSERVER)
	/// </summary>
	public partial class ConsumeList : BaseDALSQL<ConsumeListInfo>, Zendator.LMS.IDAL.IConsumeList
	{

		#region 静态对象

		/// <summary>
        /// 获取 ConsumeList的对象实例。
		/// </summary>
        public static ConsumeList Instance
		{
			// Each access builds a new ConsumeList, so callers share no instance state.
			get { return new ConsumeList(); }
		}
		#endregion

		public ConsumeList()
			: base("TC_ConsumeList", "ID")
		{
		
		}

		#region 对象实体 型与 数据行 之间的转换

		protected override ConsumeListInfo DataReaderToEntity(IDataReader dataReader)
		{
            ConsumeListInfo entity = new ConsumeListInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID = dr.GetInt32("ID");
			entity.MemberID = dr.GetString("MemberID");
			entity.ConsumeType = dr.GetString("ConsumeType");
			entity.ConsumeDate = dr.GetDateTime("ConsumeDate");
			entity.Cash = dr.GetDecimal("Cash");
			entity.ConsumeFee = dr.GetDecimal("ConsumeFee");
			entity.Remark = dr.GetString("Remark");
			entity.Balance = dr.GetDecimal("Balance");
			entity.OperName = dr.GetString("OperName");
			entity.BillID = dr.GetString("BillID");

			return entity;
		}

        protected override Hashtable GetHashByEntity(ConsumeListInfo obj)
		{
            ConsumeListInfo entity = obj;
			// ID, the column named in the base constructor call, is read back in
			// DataReaderToEntity but left out of this hash.
			Hashtable ht = new Hashtable();
			ht.Add("MemberID", entity.MemberID);
			ht.Add("ConsumeType", entity.ConsumeType);
			ht.Add("ConsumeDate", entity.ConsumeDate);
			ht.Add("Cash", entity.Cash);
			ht.Add("ConsumeFee", entity.ConsumeFee);
			ht.Add("Remark", entity.Remark);
			ht.Add("Balance", entity.Balance);
			ht.Add("OperName", entity.OperName);
			ht.Add("BillID", entity.BillID);

			return ht;
		}
		#endregion

		public override Dictionary<string, string> GetColumnNameAlias()
		{
			// Keys match the column names used in GetHashByEntity; the labels mean member number,
			// type, operation date, recharge amount, bonus amount, remark, balance, operator and
			// linked ticket number.
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add("MemberID", "会员编号");
			dict.Add("ConsumeType", "类型");
			dict.Add("ConsumeDate", "操作日期");
			dict.Add("Cash", "充值金额");
			dict.Add("ConsumeFee", "赠送金额");
			dict.Add("Remark", "备注");
			dict.Add("Balance", "余额");
			dict.Add("OperName", "操作员");
			dict.Add("BillID", "关联票号 ");
			return dict;
		}

        /// <summary>
        /// 充值赠送
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool AddConsume(ConsumeListInfo info)
        {
            // The insert and the balance update share this transaction.
            DbTransaction tran = base.CreateTransaction();

            try
            {
                bool re = base.Insert(info, tran);
                if (!re)
                {
                    // The bare exception only jumps to the catch block, which rolls back.
                    throw new Exception();
                }

                // Doubling single quotes makes a quote in the ID appear as a literal quote inside
                // the string constant, e.g. A'1 becomes A''1; a null MemberID becomes an empty
                // string.
                string memberId = (info.MemberID ?? string.Empty).Replace("'", "''");
                // SumBalance is set to info.Balance, not increased by it; e.g. a Balance of 150.00
                // writes SumBalance=150.00.
                int rowsAffected = MemberS.Instance.SqlExecute("update TC_MemberS set SumBalance=" + info.Balance + " where MemberID='" + memberId + "'", tran);            
                // Zero rows, as with an unknown MemberID, throws so the already inserted
                // TC_ConsumeList row is rolled back too.
                re = rowsAffected > 0;
                if (!re)
                {
                    throw new Exception();
                }
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                // Any exception, from either step or from Commit, lands here and is swallowed; the
                // method then falls through to return false.
                tran.Rollback();
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
            return false;
        }
	}
}
