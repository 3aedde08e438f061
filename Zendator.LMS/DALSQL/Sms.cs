/*
 * Stores outgoing text messages in the TM_SMS table, mapping rows to SmsInfo objects and back
 * through the shared base data-access class. Besides the reader, write hash and captions, it hides
 * the base Insert with two versions. One writes a whole list inside a single database transaction
 * so that either every message is stored or none is. The other writes one message directly. Both
 * return true on success and replace any failure with a new Exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Zendator.LMS.Entity;
using System.Collections;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Data.Common;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 短信发送 数据层
    /// </summary>
    public class Sms : BaseDALSQL<SmsInfo>, Zendator.LMS.IDAL.ISms 
    {
        public static Sms Instance
        {
            get { return new Sms(); }
        }

        public Sms()
            : base("TM_SMS", "ID")
        {

        }
        #region 实体转换

        protected override SmsInfo DataReaderToEntity(IDataReader dataReader)
        {
            SmsInfo mSmsInfo = new SmsInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            mSmsInfo.ID = dr.GetInt32("ID");
            mSmsInfo.SendStation = dr.GetString("SendStation");
            mSmsInfo.SendDate = dr.GetDateTime("SendDate");
            mSmsInfo.BillID = dr.GetString("BillID");
            mSmsInfo.Phone = dr.GetString("Phone");
            mSmsInfo.Msg = dr.GetString("Msg");
            mSmsInfo.SMSType = dr.GetString("SMSType");
            // State and ModelType are read as integers; per the caption, State is 0 for unsent, 1
            // for sent and -1 for failed.
            mSmsInfo.State = dr.GetInt32("State");
            mSmsInfo.ModelType = dr.GetInt32("ModelType");
            return mSmsInfo;
        }


        protected override Hashtable GetHashByEntity(SmsInfo obj)
        {
            SmsInfo mSmsInfo = obj;
            Hashtable ht = new Hashtable();
            ht.Add("SendStation", mSmsInfo.SendStation);
            ht.Add("SendDate", mSmsInfo.SendDate);
            ht.Add("BillID", mSmsInfo.BillID);
            ht.Add("Phone", mSmsInfo.Phone);
            ht.Add("Msg", mSmsInfo.Msg);
            ht.Add("SMSType", mSmsInfo.SMSType);
            ht.Add("State", mSmsInfo.State);
            ht.Add("ModelType", mSmsInfo.ModelType);
            return ht;
        }        
        #endregion

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> column = new Dictionary<string, string>();
            column.Add("SendStation", "发信网点");
            column.Add("SendDate", "发信时间");
            column.Add("BillID", "相关票号");
            column.Add("Phone", "接收手机");
            column.Add("Msg", "短信内容");
            column.Add("SMSType", "短信类型( L文字、V语音)");
            column.Add("State", "发送状态(0未发送，1已发送，-1未成功)");
            column.Add("ModelType", "模板ID");
            return column;
        }
         /// <summary>
        /// 添加批量短信发送
        /// </summary>
        /// <param name="mSmsList"></param>
        /// <returns></returns>
        public new bool Insert(List<SmsInfo> mSmsList)
        {

            // Because these methods are declared with new, a call through a BaseDALSQL<SmsInfo>
            // reference runs the base Insert instead. The transaction is created before the try,
            // so a failure to create it reaches the caller directly.
            DbTransaction tran = this.CreateTransaction();
            try
            {
                foreach (SmsInfo mSms in mSmsList)
                {
                    // Every insert shares tran, so nothing is committed until the loop ends; an
                    // empty list commits an empty transaction and returns true.
                    base.Insert(mSms, tran);
                }
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                // Any failure, a null list included, rolls back the rows already inserted in this
                // batch before a new Exception with an empty message is thrown.
                tran.Rollback();
                throw new Exception("");
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        /// <summary>
        /// 添加短信
        /// </summary>
        /// <param name="mSms"></param>
        public new bool Insert(SmsInfo mSms)
        {
            // This version uses no transaction; it returns true or throws and never returns false.
            try
            {
                //向TM_SMS表中插入数据
                base.Insert(mSms);
                return true;
            }
            catch (Exception)
            {
                throw new Exception("");
            }

        }
    }
}
