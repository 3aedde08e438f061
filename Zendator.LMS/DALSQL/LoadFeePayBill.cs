/*
 * Maps TFin_LoadFeePayBill rows to LoadFeePayBillInfo entities and back: pay bill code, amount due
 * and amount paid, payer and reviewer with their times, status and memo. It also gives display
 * aliases per column. The generic base class runs the queries and writes through these three
 * hooks, and the class keeps no state of its own.
 */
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
	public class LoadFeePayBill : MELNEMEX.Framework.ControlUtil.BaseDALSQL<LoadFeePayBillInfo>, Zendator.LMS.IDAL.ILoadFeePayBill
	{
		
		public static LoadFeePayBill Instance
		{
			// Each access returns a new object, so callers never share an instance.
			get { return new LoadFeePayBill(); }
		}
		
		/// <summary>
		/// The table name and key column given here are what the base class's generic queries use.
		/// </summary>
		public LoadFeePayBill() : base("TFin_LoadFeePayBill", "ID")
		{
			
		}

		
		protected override LoadFeePayBillInfo DataReaderToEntity(IDataReader dataReader)
		{
			LoadFeePayBillInfo entity = new LoadFeePayBillInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			
			entity.ID = dr.GetInt32("ID");
			entity.PayBillCode = dr.GetString("PayBillCode");				//付款单号
			entity.LoadFeeMoney = dr.GetDecimal("LoadFeeMoney");				//应付金额
			entity.FackLoadFeeMoney = dr.GetDecimal("FackLoadFeeMoney");				//实付金额
			entity.FaKuanDate = dr.GetDateTime("FaKuanDate");				//发款时间
			entity.FaKuanRen = dr.GetString("FaKuanRen");				//发款人
			entity.FuHeDate = dr.GetDateTime("FuHeDate");				//复核时间
			entity.FuHeRen = dr.GetString("FuHeRen");				//复核人
			entity.Status = dr.GetString("Status");				//状态
			entity.Memo = dr.GetString("Memo");				//备注

			return entity;
		}
        /// <summary>
        /// ID is left out, so the hashtable holds only the nine data columns, while
        /// DataReaderToEntity still reads ID back.
        /// </summary>
        protected override Hashtable GetHashByEntity(LoadFeePayBillInfo obj)
		{
			LoadFeePayBillInfo entity = obj;
			Hashtable ht = new Hashtable();
			
			ht.Add("PayBillCode", entity.PayBillCode);				//付款单号
			ht.Add("LoadFeeMoney", entity.LoadFeeMoney);				//应付金额
			ht.Add("FackLoadFeeMoney", entity.FackLoadFeeMoney);				//实付金额
			ht.Add("FaKuanDate", entity.FaKuanDate);				//发款时间
			ht.Add("FaKuanRen", entity.FaKuanRen);				//发款人
			ht.Add("FuHeDate", entity.FuHeDate);				//复核时间
			ht.Add("FuHeRen", entity.FuHeRen);				//复核人
			ht.Add("Status", entity.Status);				//状态
			ht.Add("Memo", entity.Memo);				//备注

			return ht;
		}
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("PayBillCode", "付款单号");
            dic.Add("LoadFeeMoney", "应付金额");
            dic.Add("FackLoadFeeMoney", "实付金额");
            dic.Add("FaKuanDate", "发款时间");
            dic.Add("FaKuanRen", "发款人");
            dic.Add("FuHeDate", "复核时间");
            dic.Add("FuHeRen", "复核人");
            dic.Add("Status", "状态");
            dic.Add("Memo", "");
			return dic;
        }
	}
}
