/*
 * Maps rows of TF_ZXTHSign to ZXTHSignInfo objects through BaseDALSQL and adds ZXSZ, which signs a
 * batch of bills in one transaction. ZXSZ first normalizes the comma-separated bill IDs with
 * ToIdList. It then inserts a row for each listed TF_Freightbill id that has no row yet, and
 * records the bill events through CommonFunction using the same transaction. The transaction
 * commits only when both steps succeed.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data.Common;
namespace Zendator.LMS.DALSQL
{
    public class ZXTHSign:BaseDALSQL<ZXTHSignInfo>,IZXTHSign
    {
        public static ZXTHSign Instance
        {
            get {
				return new ZXTHSign();
            }
        }

        #region 构造函数

        public ZXTHSign():base("TF_ZXTHSign","ID")
		{
        }
		#endregion
        #region 数据转换实体类
        protected override ZXTHSignInfo DataReaderToEntity(IDataReader dataReader)
        {
           ZXTHSignInfo objInfo = new ZXTHSignInfo();
           SmartDataReader objReader = new SmartDataReader(dataReader);
			objInfo.ID = objReader.GetInt32("ID");
			objInfo.BillPkid = objReader.GetInt32("BillPkid");
			objInfo.Payee = objReader.GetString("Payee");
			objInfo.PayDate = objReader.GetDateTime("PayDate");
			objInfo.VoucherDate = objReader.GetDateTime("VoucherDate");
			objInfo.VoucherID = objReader.GetString("VoucherID");
            return objInfo;
        }
        #endregion

        #region 插入语句提取参数封装到Hash中，方方便调用
        protected override System.Collections.Hashtable GetHashByEntity(ZXTHSignInfo obj)
        {
            ZXTHSignInfo objInfo = obj;
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht.Add("BillPkid", objInfo.BillPkid);
			ht.Add("Payee", objInfo.Payee);
			ht.Add("PayDate", objInfo.PayDate);
			ht.Add("VoucherDate", objInfo.VoucherDate);
			ht.Add("VoucherID", objInfo.VoucherID);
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
			ht.Add("BillPkid","票单ID(唯一)");
			ht.Add("Payee","收款人");
			ht.Add("PayDate","收款日期");
			ht.Add("VoucherDate","凭证日期");
			ht.Add("VoucherID","凭证ID");
            return ht;
        }
		#endregion

        public bool ZXSZ(string Billids,ZXTHSignInfo info, FreightEventInfo eventinfo)
        {
            using (DbTransaction trans = this.CreateTransaction())
            {
                try
                {
                    // Normalizing inside the try means a malformed list throws ArgumentException,
                    // which the catch turns into a rollback and a false result rather than an
                    // exception for the caller.
                    Billids = ToIdList(Billids);
                    // Only the ID text from ToIdList is placed in the IN list, and the payee's
                    // single quotes are doubled so the name stays inside its string literal. The
                    // not-in subquery skips bills that already have a row, so repeating a call
                    // adds no duplicates. PayDate comes from the server clock, while VoucherDate
                    // and VoucherID are not supplied.
                    string sqlins ="insert into TF_ZXTHSign(BillPkid,Payee,PayDate) select id,'"+(info.Payee ?? "").Replace("'", "''")+"',getdate() from TF_Freightbill where id in("+Billids+") and id not in(select BillPkid from TF_ZXTHSign)";
                    bool result = this.SqlExecute(sqlins, trans)>0;
                    // Zero inserted rows, for example when every listed bill is already signed or
                    // none exists in TF_Freightbill, counts as failure.
                    if (!result)
                    {
                        throw new Exception();
                    }
                    // 更新 票单交接事件  添加
                    result = CommonFunction.Instance.AddFreightEventItems(Billids, eventinfo, trans, null);
                    // A false result from the event step also throws, so the rows inserted above
                    // are rolled back along with it.
                    if (!result)
                    {
                        throw new Exception();
                    }
                    trans.Commit();
                    return true;
                }
                catch (Exception)
                {
                    trans.Rollback();
                    return false;
                }
            }
        }

        /// <summary>
        /// Turns a list such as " 1,'2',,3 " into "1,2,3": each part is trimmed of spaces and then
        /// of single quotes, empty parts are dropped, and each remaining part must parse as a
        /// 32-bit integer. A non-number, a value beyond int range such as 99999999999, or a null,
        /// empty or all-empty list throws ArgumentException. Duplicates are kept, so "5,5" stays
        /// "5,5".
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> items = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                string item = part.Trim().Trim('\'');
                if (item.Length == 0)
                {
                    continue;
                }
                int id;
                if (!int.TryParse(item, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out id))
                {
                    throw new ArgumentException("票单ID格式错误");
                }
                // Re-formatting the parsed value drops plus signs and leading zeros, so "+007"
                // becomes "7" and only digits, with at most a leading minus, reach the SQL.
                items.Add(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            if (items.Count == 0)
            {
                throw new ArgumentException("票单ID格式错误");
            }
            return string.Join(",", items);
        }
    }
}
