/*
 * Maps rows of the TM_SMSConfig table, keyed by ID, to SMSConfigInfo objects and back for the
 * shared base data-access class. The entity carries a message template, the operator's name, a
 * modification time, a type note and a state. The write hash lists each of these plus ID. Display
 * captions cover the same six columns.
 */
using System.Collections.Generic;
using System.Text;
using Zendator.LMS.Entity;
using System.Collections;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 短信配置 数据层
    /// </summary>
    public class SMSConfig : BaseDALSQL<SMSConfigInfo>, Zendator.LMS.IDAL.ISMSConfig 
    {
        /// <summary>
        /// Each access returns a new SMSConfig instance rather than a shared one.
        /// </summary>
        public static SMSConfig Instance
        {
            get { return new SMSConfig(); }
        }

        public SMSConfig()
            : base("TM_SMSConfig", "ID")
        {

        }
        #region 实体转换

        /// <summary>
        /// ModifyTime is read as a DateTime, while every other column apart from ID is read as
        /// text, State included.
        /// </summary>
        protected override SMSConfigInfo DataReaderToEntity(IDataReader dataReader)
        {
            SMSConfigInfo mSMSConfigInfo = new SMSConfigInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            mSMSConfigInfo.ID = dr.GetInt32("ID");
            mSMSConfigInfo.DemoContent = dr.GetString("DemoContent");
            mSMSConfigInfo.UserName = dr.GetString("UserName");
            mSMSConfigInfo.ModifyTime = dr.GetDateTime("ModifyTime");
            mSMSConfigInfo.TypeMemo = dr.GetString("TypeMemo");
            mSMSConfigInfo.State = dr.GetString("State");
            return mSMSConfigInfo;
        }


        /// <summary>
        /// Unlike the payment and savings mappings, ID goes into the hash together with the five
        /// data columns.
        /// </summary>
        protected override Hashtable GetHashByEntity(SMSConfigInfo obj)
        {
            SMSConfigInfo mSMSConfigInfo = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", mSMSConfigInfo.ID);
            ht.Add("DemoContent", mSMSConfigInfo.DemoContent);
            ht.Add("UserName", mSMSConfigInfo.UserName);
            ht.Add("ModifyTime", mSMSConfigInfo.ModifyTime);
            ht.Add("TypeMemo", mSMSConfigInfo.TypeMemo);
            ht.Add("State", mSMSConfigInfo.State);
            return ht;
        }        
        #endregion

        /// <summary>
        /// ID and TypeMemo map to the same caption text.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> column = new Dictionary<string, string>();
            column.Add("ID", "短信类型");
            column.Add("DemoContent", "短信模板");
            column.Add("UserName", "操作人");
            column.Add("ModifyTime", "操作时间");
            column.Add("TypeMemo", "短信类型");
            column.Add("State", "是否启用");
            return column;
        }
    }
}
