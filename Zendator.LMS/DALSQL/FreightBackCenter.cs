/*
 * Data access for TF_FreightBackCenter rows: it maps entities to and from columns, and offers
 * three operations that move freight bills through the hand-back workflow. The operations are
 * unlock (JJSQ), confirm receipt (QRQS) and correction (FZXZ). Each one runs its SQL statements
 * and helper calls inside a single transaction. It checks every statement's affected-row count
 * against the number of bills. Any mismatch, helper failure or exception rolls everything back and
 * returns false. The back-center row's State goes from '0' to '1' in QRQS and from '1' to '2' in
 * FZXZ, while JJSQ deletes a row still at '0'.
 */
using Zendator.LMS.Entity;
using System;
using Zendator.LMS.IDAL;
using MELNEMEX.Framework.ControlUtil;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.DALSQL
{
    #region 返总交接中心业务类 FreightBackCenter

    /// <summary>
    /// 返总交接中心业务类
    /// </summary>
    public class FreightBackCenter : BaseDALSQL<FreightBackCenterInfo>, IFreightBackCenter
    {
        public static FreightBackCenter Instance
        {
            // Each access builds a new instance, so callers share no state through this property.
            get { return new FreightBackCenter(); }
        }

        /// <summary>
        /// 构造器
        /// </summary>
        public FreightBackCenter() : base("TF_FreightBackCenter", "ID")
        {
        }
        /// <summary>
        /// 转换实体 FreightBackCenterInfo
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns></returns>
        protected override FreightBackCenterInfo DataReaderToEntity(IDataReader dataReader)
        {
            FreightBackCenterInfo entityT = new FreightBackCenterInfo();
            // Column names read here must match the table exactly; ID is read here but is not part
            // of the hashtable built below.
            SmartDataReader sdr = new SmartDataReader(dataReader); entityT.ID = sdr.GetInt32("ID");
            entityT.BillPkid = sdr.GetInt32("BillPkid");
            entityT.BackDate = sdr.GetDateTime("BackDate");
            entityT.BackOperator = sdr.GetString("BackOperator");
            entityT.State = sdr.GetString("State");
            entityT.OutDate = sdr.GetDateTime("OutDate");
            entityT.OutOperator = sdr.GetString("OutOperator");
            entityT.Remark = sdr.GetString("Remark");
            entityT.Receiver = sdr.GetString("Receiver");
            entityT.ReceiverDate = sdr.GetDateTime("ReceiverDate");
            return entityT;
        }
        /// <summary>
        /// 根据实体 FreightBackCenterInfo 得到 HashTable
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>HashTable</returns>
        protected override Hashtable GetHashByEntity(FreightBackCenterInfo obj)
        {
            FreightBackCenterInfo entityT = obj;
            // ID is not added, so only the nine other columns are mapped from the entity.
            Hashtable ht = new Hashtable();
            ht.Add("BillPkid", entityT.BillPkid);
            ht.Add("BackDate", entityT.BackDate);
            ht.Add("BackOperator", entityT.BackOperator);
            ht.Add("State", entityT.State);
            ht.Add("OutDate", entityT.OutDate);
            ht.Add("OutOperator", entityT.OutOperator);
            ht.Add("Remark", entityT.Remark);
            ht.Add("Receiver", entityT.Receiver);
            ht.Add("ReceiverDate", entityT.ReceiverDate);
            return ht;
        }
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps each column to its display label; keys are the same column names used in the
            // hashtable above.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("BillPkid", "票号外键");
            dictionary.Add("BackDate", "返总时间");
            dictionary.Add("BackOperator", "返总操作人");
            dictionary.Add("State", "状态");
            dictionary.Add("OutDate", "销账时间");
            dictionary.Add("OutOperator", "销账人");
            dictionary.Add("Remark", "备注");
            dictionary.Add("Receiver", "接收人");
            dictionary.Add("ReceiverDate", "接收时间");
            return dictionary;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null stays null and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 检查运单ID列表是否均为整数
        /// </summary>
        private static bool IsIdList(string[] ids)
        {
            // An empty array passes; an empty entry, as in "1,,2", fails TryParse and rejects the
            // whole list.
            foreach (string id in ids)
            {
                int value;
                if (!int.TryParse(id, out value))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 运费返总-解锁
        /// </summary>
        /// <param name="billid">运单</param>
        /// <param name="directs">流程</param>
        /// <param name="dict">参数</param>
        /// <returns></returns>
        public bool JJSQ(string billid, FreightDirectsInfo directs, Dictionary<string, string> dict)
        {
            // Created before the try so the catch can roll it back and the finally can dispose it.
            DbTransaction tran = CreateTransaction();
            try
            {
                // Reverts the bill to ZDDZ only if it is currently in FZCK; exactly one row must
                // change.
                string sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "' where id='" + SqlText(billid) + "' and state='" + FreightState.GetDescription(FreightState.States.FZCK) + "'";
                // The message-less exception only serves to reach the rollback path.
                if (SqlExecute(sql, tran) != 1)
                    throw new Exception();
                // Exactly one apply row with dealstate '1' must exist and be removed.
                sql = "delete TF_FreightReturnApply where billpkid='" + SqlText(billid) + "' and dealstate='1'";
                if (SqlExecute(sql, tran) != 1)
                    throw new Exception();
                // Only an unconfirmed back-center row (state '0') is deleted; a confirmed one
                // makes the count 0 and aborts.
                sql = "delete TF_FreightBackCenter where billpkid='" + SqlText(billid) + "' and state='0'";
                if (SqlExecute(sql, tran) != 1)
                    throw new Exception();
                // The flow record is written in the same transaction, so it is undone together
                // with the statements above.
                if (!CommonFunction.Instance.AddFreightDirectItems(billid, directs, tran))
                {
                    throw new Exception();
                }
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                // Any failure is reported only as false; the caller receives no error detail.
                tran.Rollback();
                return false;
            }
            finally { tran?.Dispose(); }
        }

        /// <summary>
        /// 运费返总-确认签收
        /// </summary>
        /// <param name="billids">运单</param>
        /// <param name="directs">流程</param>
        /// <param name="eventinfo">流程事件</param>
        /// <param name="dict">参数</param>
        /// <returns></returns>
        public bool QRQS(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo, Dictionary<string, string> dict)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                // For example, "12,15" gives two ids, so each later statement must affect exactly
                // 2 rows. A duplicate such as "12,12" still counts 2 but matches one row, so it
                // fails.
                string[] sz = billids.Split(',');
                if (!IsIdList(sz))
                    throw new Exception();
                MemberPointListInfo mpl = new MemberPointListInfo();
                // A missing "@Recorder" key throws KeyNotFoundException, which ends in rollback
                // and false.
                mpl.Recorder = dict["@Recorder"].ToString();
                mpl.Remark = directs.DirectName;
                for (int i = 0; i < sz.Length; i++)
                {
                    // Called per bill before the bulk updates; the first false aborts all bills.
                    if (!CommonFunction.Instance.BillRCDK(sz[i], "", directs, mpl, eventinfo, tran, null, "rcdk"))
                    {
                        throw new Exception();
                    }
                }
                // billids goes into the IN list unquoted, which is why every entry was checked to
                // be an integer above; only rows still at state '0' are confirmed.
                string sql = "update TF_FreightBackCenter set state='1',Receiver='" + SqlText(dict["@Receiver"].ToString()) + "',ReceiverDate=getdate() where billpkid in(" + billids + ") and state='0'";
                if (SqlExecute(sql, tran) != sz.Length)
                    throw new Exception();
                // Every bill must have exactly one TF_FreightTakeBalance row, or the count check
                // aborts.
                sql = "delete TF_FreightTakeBalance where billpkid in(" + billids + ")";
                if (SqlExecute(sql, tran) != sz.Length)
                    throw new Exception();
                if (!CommonFunction.Instance.AddFreightDirectItems(billids, directs, tran))
                {
                    throw new Exception();
                }
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally { tran?.Dispose(); }
        }

        /// <summary>
        /// 运费交接-放走修正
        /// </summary>
        /// <param name="billids">运单</param>
        /// <param name="directs">流程</param>
        /// <param name="eventinfo">流程事件</param>
        /// <param name="dict">参数</param>
        /// <returns></returns>
        public bool FZXZ(string billids, FreightDirectsInfo directs,FreightEventInfo eventinfo, Dictionary<string, string> dict)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                // Same comma-split and integer check as QRQS, because billids is again inserted
                // unquoted.
                string[] sz = billids.Split(',');
                if (!IsIdList(sz))
                    throw new Exception();
                // Bills must currently be in ZCDK; any bill in another state makes the count fall
                // short.
                string sql = "update tf_freightbill set state='"+ FreightState.GetDescription(FreightState.States.FZXZ) + "' where id in(" + billids +") and state='"+ FreightState.GetDescription(FreightState.States.ZCDK)+"'";
                if (SqlExecute(sql, tran) != sz.Length)
                    throw new Exception();
                // Only rows already confirmed by QRQS (state '1') move to '2', so QRQS must run
                // first for each bill.
                sql = "update TF_FreightBackCenter set state='2',OutOperator='" + SqlText(dict["@OutOperator"].ToString()) + "',OutDate=getdate() where billpkid in(" + billids + ") and state='1'";
                if (SqlExecute(sql, tran) != sz.Length)
                    throw new Exception();
                // Writes event items rather than the flow items the other two operations record.
                if (!CommonFunction.Instance.AddFreightEventItems(billids, eventinfo, tran))
                {
                    throw new Exception();
                }
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally { tran?.Dispose(); }
        }
    }
    #endregion
}
