/*
 * Maps TF_FreightReturnApply rows to and from FreightReturnApplyInfo through the three overrides
 * that BaseDALSQL calls. It also adds three operations that each open their own transaction with
 * CreateTransaction and commit only after every step succeeds. FreightReturnApplyUpdate saves one
 * entity. BackApplyDeal updates one apply row and then records a freight event. HWFZ moves a set
 * of bills from ZDDZ to FZCK, adds one TF_FreightBackCenter row per bill and adds direction items.
 * Any exception is caught, rolls the transaction back and becomes a failure value: 0, or an
 * "ERROR:" string from HWFZ.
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
    /// <summary>
    /// Data access for TF_FreightReturnApply, the requests to return goods and how they were
    /// handled.
    /// </summary>
    public class FreightReturnApply : BaseDALSQL<FreightReturnApplyInfo>, IFreightReturnApply
    {
        /// <summary>
        /// Every get builds a new object, so nothing is shared between callers through this
        /// property.
        /// </summary>
        public static FreightReturnApply Instance
        {
            get {
				return new FreightReturnApply();
            }
        }

        #region 构造函数

        /// <summary>
        /// The table name and key column given here are what the base class uses to build its
        /// generic SQL.
        /// </summary>
        public FreightReturnApply():base("TF_FreightReturnApply","ID")
		{
        }
		#endregion
        #region 数据转换实体类
        /// <summary>
        /// Columns are read by name, so a renamed column fails at read time rather than at compile
        /// time.
        /// </summary>
        protected override FreightReturnApplyInfo DataReaderToEntity(IDataReader dataReader)
        {
           FreightReturnApplyInfo objInfo = new FreightReturnApplyInfo();
           SmartDataReader objReader = new SmartDataReader(dataReader);
			objInfo.ID = objReader.GetInt32("ID");
			objInfo.BillPkId = objReader.GetInt32("BillPkId");
			objInfo.StartStation = objReader.GetString("StartStation");
			objInfo.EndStation = objReader.GetString("EndStation");
			objInfo.ApplyPerson = objReader.GetString("ApplyPerson");
			objInfo.ApplyDate = objReader.GetDateTime("ApplyDate");
			objInfo.ApplyReason = objReader.GetString("ApplyReason");
			objInfo.DealPerson = objReader.GetString("DealPerson");
            objInfo.DealDate = objReader.GetDateTime("DealDate");
			objInfo.DealResult = objReader.GetString("DealResult");
			objInfo.DealState = objReader.GetString("DealState");
            return objInfo;
        }
        #endregion

        #region 插入语句提取参数封装到Hash中，方方便调用
        /// <summary>
        /// The keys must equal the column names. ID is left out, so the key is never written on
        /// insert or update. Hashtable.Add throws if a column is added twice.
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(FreightReturnApplyInfo obj)
        {
            FreightReturnApplyInfo objInfo = obj;
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht.Add("BillPkId", objInfo.BillPkId);
			ht.Add("EndStation", objInfo.EndStation);
			ht.Add("StartStation", objInfo.StartStation);
			ht.Add("ApplyPerson", objInfo.ApplyPerson);
			ht.Add("ApplyDate", objInfo.ApplyDate);
			ht.Add("ApplyReason", objInfo.ApplyReason);
			ht.Add("DealPerson", objInfo.DealPerson);
			ht.Add("DealDate", objInfo.DealDate);
			ht.Add("DealResult", objInfo.DealResult);
			ht.Add("DealState", objInfo.DealState);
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
            // Captions are keyed by column name, and ID has none.
            Dictionary<string, string> ht = new Dictionary<string, string>();
			ht.Add("BillPkId","票号ID");
			ht.Add("StartStation","起运站");
			ht.Add("EndStation","到达站");
			ht.Add("ApplyPerson","申请人");
			ht.Add("ApplyDate","申请时间");
			ht.Add("ApplyReason","申请原因");
			ht.Add("DealPerson","处理人");
			ht.Add("DealDate","处理时间");
			ht.Add("DealResult","处理结果");
			ht.Add("DealState","处理状态");
            return ht;
        }
		#endregion

        //更新
        public int FreightReturnApplyUpdate(FreightReturnApplyInfo info)
        {
            // The using block disposes the transaction after either Commit or Rollback has run.
            using (DbTransaction currentTransaction = this.CreateTransaction())
            {
                try
                {
                    // A new instance is used with this transaction.
                    FreightReturnApply.Instance.Update(info,info.ID, currentTransaction);
                    // Returns 1 on success. Any exception gives 0, so the caller cannot tell one
                    // failure from another.
                    currentTransaction.Commit();
                    return 1;
                }
                catch (Exception)
                {
                    currentTransaction.Rollback();
                    return 0;
                }
            }
        }
        //处理
        public int BackApplyDeal(Dictionary<string, string> dict, FreightEventInfo evenInfo, FreightReturnApplyInfo info,string type)
        {
            // One transaction covers both the row update and the event record, so neither is kept
            // without the other.
            using (DbTransaction trans = CreateTransaction())
            {
                try
                {
                    // DealResult is appended to, not replaced, and each result gets today's date
                    // in yyyy-mm-dd. DealDate is inserted as the text of DateTime.ToString, so it
                    // depends on the current culture.
                    string sql = "update TF_FreightReturnApply set DealPerson='" + (info.DealPerson ?? "").Replace("'", "''") + "',DealResult=isnull(DealResult,'')+'" + (info.DealResult ?? "").Replace("'", "''") + "('+CONVERT(varchar(10),GETDATE(),121)+')。',DealDate='" + info.DealDate + "',DealState='" + (info.DealState ?? "").Replace("'", "''") + "' where  Id='" + dict["@AppId"].ToString().Replace("'", "''") + "'";

                    //返总申请处理
                    if (Instance.SqlExecute(sql, trans) > 0)
                    {
                        //添加处理记录
                        bool result = CommonFunction.Instance.AddFreightEvent(evenInfo, trans);
                        // The event is written on the same transaction. A false result goes to the
                        // throw, which also undoes the row update.
                        if (result)
                        {
                            trans.Commit();
                            return 1;
                        }
                        else
                        {
                            // These empty-message exceptions only jump to the catch, which rolls
                            // back and returns 0.
                            throw new Exception("");
                        }
                    }
                    else
                    {
                        // Reached when no row matches @AppId. If dict lacks that key, the lookup
                        // throws KeyNotFoundException, which is caught the same way.
                        throw new Exception("");
                    }
                }
                catch (Exception)
                {
                    trans.Rollback();
                    return 0;
                }
            }
        }

        //货物返还
        public string HWFZ(string billids, FreightEventInfo eventinfo, FreightDirectsInfo directs,Dictionary<string,string> dict)
        {
            // Returns "" on success. Otherwise it returns "ERROR:" followed by the message of the
            // exception that stopped it.
            using (DbTransaction trans = CreateTransaction())
            {
                try
                {
                    // The list is normalized once, so all three statements below use the same id
                    // text, e.g. "'4', 9" becomes "4,9".
                    billids = ToIdList(billids);
                    //更新票单状态票单状态 
                    string sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.FZCK) + "' where id in(" + billids + ") and state='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "'";
                    // num counts only the bills that were in ZDDZ. Bills in any other state are
                    // left unchanged.
                    var num = SqlExecute(sql, trans);
                    if (num <= 0)
                    {
                        // Zero means none of the listed bills was in ZDDZ, so nothing is written.
                        throw new Exception("处理错误");
                    }
                    //添加回退中心
                    sql ="insert into TF_FreightBackCenter(BillPkid,BackDate,BackOperator,state) select id,getdate(),'"+dict["@BackOperator"].ToString().Replace("'", "''")+"','0' from tf_freightbill where id in("+billids+")";
                    // Example: if 5 ids are given but 4 were in ZDDZ, then 4 is not equal to 5, so
                    // the call rolls back and asks for a refresh.
                    if (SqlExecute(sql, trans) != num)
                    {
                        // The back-center insert selects every listed id whatever its state, which
                        // is why its count must equal num. dict must contain "@BackOperator".
                        throw new Exception("沉淀库处理错误，请刷新后重新操作返总出库");
                    }
                    //添加到达流向
                    bool result = CommonFunction.Instance.AddFreightDirectItems(billids, directs, trans, null);
                    // The direction items use the same transaction, so a failure here also undoes
                    // the state change and the back-center rows.
                    if (!result)
                    {
                        throw new Exception("流向添加失败");
                    }
                    trans.Commit();
                    return "";
                }
                catch (Exception e)
                {
                    // The rollback discards every statement run so far, then e.Message is returned
                    // to the caller.
                    trans.Rollback();
                    return "ERROR:" + e.Message;
                }
            }
        }

        /// <summary>
        /// This is the same parsing as in ZXTHSign; a format error here is returned through the
        /// "ERROR:" string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> items = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                // Stripping quotes lets both 4 and '4' parse.
                string item = part.Trim().Trim('\'');
                if (item.Length == 0)
                {
                    // Blank entries from ",," or a trailing comma are skipped rather than
                    // rejected.
                    continue;
                }
                int id;
                // NumberStyles.Integer allows a leading sign and surrounding spaces. A value
                // outside the int range fails to parse and throws.
                if (!int.TryParse(item, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out id))
                {
                    throw new ArgumentException("票单ID格式错误");
                }
                // Re-formatting turns input such as "+07" into "7".
                items.Add(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            // Null, empty or all-blank input ends here, because every item was skipped.
            if (items.Count == 0)
            {
                throw new ArgumentException("票单ID格式错误");
            }
            return string.Join(",", items);
        }
    }
}
