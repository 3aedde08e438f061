/*
 * Reads and writes bill transfer records in TF_FreightTransfer and changes expected dates tied to
 * bills. Two overrides turn reader rows into FreightTransferInfo and an entity into column/value
 * pairs; ID is the key column given to the constructor, and the alias list names the same columns
 * for display. Both delay methods follow one pattern: escape or validate their inputs, then run
 * one update on a new transaction. They then add an event record through CommonFunction.Instance
 * on that transaction, commit and return true, or roll back and return false on any exception.
 */
using Zendator.LMS.Entity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 货物中转表，每票货需对中转信息进行详细登记 
    /// </summary>
    public class FreightTransfer : BaseDALSQL<Zendator.LMS.Entity.FreightTransferInfo>, Zendator.LMS.IDAL.IFreightTransfer
    {
        #region 构造函数、单例
        /// <summary>
        /// 构造函数
        /// </summary>
        public FreightTransfer()
            : base("TF_FreightTransfer", "ID")
        {
        }

        /// <summary>
        /// Holds the most recently created instance; the Instance getter replaces it on every read.
        /// </summary>
        private static FreightTransfer _Instance;
        /// <summary>
        /// 单例对象实例
        /// </summary>
        public static FreightTransfer Instance
        {
            get
            {
                // Each read of Instance builds a new FreightTransfer, so no state carries from one
                // caller to the next.
                _Instance = new FreightTransfer();
                return _Instance;
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. it's
        /// becomes it''s; null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Normalises a comma-separated bill id list for an IN (...) clause. Each part is trimmed
        /// of spaces and single quotes, must parse as an int, and is written back in invariant
        /// form, so " 12,'34',+5" becomes "12,34,5". Null or empty input splits into one empty part
        /// and throws, as does any non-number or value beyond int range; duplicates are kept.
        /// </summary>
        private static string SqlIdList(string ids)
        {
            List<string> items = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                int value;
                if (!int.TryParse(part.Trim().Trim('\''), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                {
                    throw new ArgumentException("billpkids");
                }
                items.Add(value.ToString(CultureInfo.InvariantCulture));
            }
            return string.Join(",", items);
        }

        #region 自定义查询

        /// <summary>
        /// Maps one row to an entity by column name; ExpectOutHQDate, which DelayHQOutDate writes,
        /// is not read here.
        /// </summary>
        protected override FreightTransferInfo DataReaderToEntity(IDataReader dataReader)
        {
            FreightTransferInfo obj = new FreightTransferInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            obj.ID = sdr.GetInt32("ID");
            obj.BillPkid = sdr.GetInt32("BillPkid");
            obj.StationOutDate = sdr.GetDateTime("StationOutDate");
            obj.HQInDate = sdr.GetDateTime("HQInDate");
            obj.HQUnloadWork = sdr.GetString("HQUnloadWork");
            obj.HQOutDate = sdr.GetDateTime("HQOutDate");
            obj.HQLoadWork = sdr.GetString("HQLoadWork");
            obj.StationInDate = sdr.GetDateTime("StationInDate");
            obj.ProvinceOutDate = sdr.GetDateTime("ProvinceOutDate");
            obj.PLoadWork = sdr.GetString("PLoadWork");
            obj.ProvinceInDate = sdr.GetDateTime("ProvinceInDate");
            obj.PUnloadWork = sdr.GetString("PUnloadWork");
            return obj;
        }

        /// <summary>
        /// ID is left out, so the pairs carry only data fields and not the key column named in the
        /// constructor.
        /// </summary>
        protected override Hashtable GetHashByEntity(FreightTransferInfo obj)
        {
            FreightTransferInfo info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("BillPkid", info.BillPkid);
            ht.Add("StationOutDate", info.StationOutDate);
            ht.Add("HQInDate", info.HQInDate);
            ht.Add("HQUnloadWork", info.HQUnloadWork);
            ht.Add("HQOutDate", info.HQOutDate);
            ht.Add("HQLoadWork", info.HQLoadWork);
            ht.Add("StationInDate", info.StationInDate);
            ht.Add("ProvinceOutDate", info.ProvinceOutDate);
            ht.Add("PLoadWork", info.PLoadWork);
            ht.Add("ProvinceInDate", info.ProvinceInDate);
            ht.Add("PUnloadWork", info.PUnloadWork);
            return ht;
        }

        /// <summary>
        /// Display names keyed by the same column names GetHashByEntity uses, one for each of its
        /// keys.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add("BillPkid", "票号外键");
            alias.Add("StationOutDate", "发货出库时间");
            alias.Add("HQInDate", "分拣卸货时间");
            alias.Add("HQUnloadWork", "分拣卸车组");
            alias.Add("HQOutDate", "分拣出库时间");
            alias.Add("HQLoadWork", "分拣装车组");
            alias.Add("StationInDate", "到货卸货时间");
            alias.Add("ProvinceOutDate", "省际出库时间");
            alias.Add("PLoadWork", "省际装车组");
            alias.Add("ProvinceInDate", "省际入库时间");
            alias.Add("PUnloadWork", "省际卸货组");
            return alias;
        }

        #endregion

        /// <summary>
        /// 延期预计分拣出库时间
        /// </summary>
        /// <param name="billpkid"></param>
        /// <param name="newHQOutDate">新的预计分拣出库时间</param>
        /// <param name="eventinfo">其它信息操作：延期原因写在备注里面</param>
        /// <returns></returns>
        public bool DelayHQOutDate(string billpkid, string newHQOutDate
            , Entity.FreightEventInfo eventinfo)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                // The new date goes in as quoted text and the database converts it, so its format
                // must be one the server accepts.
                string sql = "update TF_FreightTransfer set ExpectOutHQDate='" + SqlText(newHQOutDate)
                             + "' where billpkid='" + SqlText(billpkid) + "'";
                // An empty string clears the expected date to NULL instead of writing ''.
                if (newHQOutDate == "")
                {
                    sql = "update TF_FreightTransfer set ExpectOutHQDate=null where billpkid='" + SqlText(billpkid) + "'";
                }
                // Zero rows means the bill has no transfer record; that rolls back and returns
                // false.
                if (SqlExecute(sql, trans) <= 0)
                {
                    throw new Exception();
                }
                // The event is written on the same transaction, so the date change is kept only if
                // the event is saved too.
                if (!CommonFunction.Instance.AddFreightEvent(eventinfo, trans))
                {
                    throw new Exception("");
                }
                trans.Commit();
                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                return false;
            }
            finally
            {
                if (trans != null) { trans.Dispose(); }
            }
        }

        /// <summary>
        /// 延期预计提货日期
        /// </summary>
        /// <param name="billpkids"></param>
        /// <param name="newTransTakeDate"></param>
        /// <param name="eventinfo"></param>
        /// <returns></returns>
        public bool DelayTransTakeDate(string billpkids, string newTransTakeDate, Entity.FreightEventInfo eventinfo)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                // Validation runs inside try, so a malformed id list becomes a rollback and false
                // rather than an ArgumentException for the caller.
                string idList = SqlIdList(billpkids);
                // This method updates TF_FreightTakeBalance, not this class's own table, for every
                // bill in the list.
                string sql = "update TF_FreightTakeBalance set ExpectTransTakeDate='" + SqlText(newTransTakeDate)
                    + "' where billpkid in (" + idList + ")";
                if (newTransTakeDate == "")
                {
                    sql = "update TF_FreightTakeBalance set ExpectTransTakeDate=null where billpkid in (" + idList + ")";
                }
                // One matching row is enough; ids without a TF_FreightTakeBalance row are left as
                // they are.
                if (SqlExecute(sql, trans) <= 0)
                {
                    throw new Exception();
                }
                // The event items receive the caller's original billpkids string, not the
                // normalised list.
                if (!CommonFunction.Instance.AddFreightEventItems(billpkids, eventinfo, trans, null))
                {
                    throw new Exception("");
                }
                trans.Commit();
                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                return false;
            }
            finally
            {
                if (trans != null) { trans.Dispose(); }
            }
        }


    }
}
