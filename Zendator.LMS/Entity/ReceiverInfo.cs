/*
 * Stores one receiver record: destination station, name, contact details, payment and
 * return-ticket preferences, audit fields for who added and last touched the record, and the last
 * goods name and packing used. Each private field backs one public virtual DataMember property
 * with no logic, so the object only carries serializable data. ID is the only field with an
 * initializer, so every string and nullable date on a new instance starts as null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    [DataContract()]
    public class ReceiverInfo: BaseEntity
    {
        public ReceiverInfo()
        {
        }
        #region Model
        private int m_ID=0;
        private string m_EndStation;
        /// <summary>
        /// The property is spelled Reveiver and, with no Name on its DataMember, serializes under
        /// that exact spelling. Correcting the spelling would change the serialized name that peers
        /// expect.
        /// </summary>
        private string m_Reveiver;
        private string m_Tel;
        private string m_Address;
        /// <summary>
        /// IsSendSMS is independent of Tel, and nothing checks that a phone number exists when the
        /// flag is set.
        /// </summary>
        private string m_IsSendSMS;
        private string m_ReceiveUnit;
        /// <summary>
        /// All four dates are DateTime?, so null marks a date that was never recorded. In
        /// MemberSInfo, by contrast, unset dates read DateTime.MinValue.
        /// </summary>
        private DateTime? m_LastDate;
        private string m_ReceiverType;
        private string m_ReceiverID;
        /// <summary>
        /// R_payment, R_ISBackTicket and R_TransType are free strings with no allowed-value check
        /// here. The TransType codes listed on MemberSInfo are not enforced for this field.
        /// </summary>
        private string m_R_payment;
        private string m_R_ISBackTicket;
        private string m_R_TransType;
        /// <summary>
        /// The R_Add fields record creation and the R_Last fields record the latest activity.
        /// Nothing here stamps them, so callers must set person, station and date together for the
        /// audit trail to be complete.
        /// </summary>
        private string m_R_AddPerson;
        private DateTime? m_R_AddDate;
        private string m_R_AddStation;
        private string m_R_LastStation;
        private string m_R_LastPerson;
        private DateTime? m_R_LastSendDate;
        /// <summary>
        /// IDNumber is a plain string with no format or length check, so any value, including an
        /// empty one, is accepted.
        /// </summary>
        private string m_IDNumber;
        /// <summary>
        /// IsBlackList and the other flags here have no default, so a new receiver reads null
        /// rather than the "0" a new MemberSInfo gets. Code that tests for "0" will not treat a
        /// null flag as not blacklisted.
        /// </summary>
        private string m_IsBlackList;
        private string m_IsCommision;
        private string m_IsBFValue;
        private string m_Memo;
        /// <summary>
        /// LastFreightName and LastPack keep only the latest values. Each assignment overwrites the
        /// previous one, and this object keeps no history.
        /// </summary>
        private string m_LastFreightName;
        private string m_LastPack;
        /// <summary>
        /// 主键
        /// </summary>
        [DataMember()]
        public virtual int ID
        {
            // ID is the only field initialized, so a new receiver has ID 0 until a value is
            // assigned.
            set{ m_ID=value;}
            get{return m_ID;}
        }
        /// <summary>
        /// 到达目的站

        /// </summary>
        [DataMember()]
        public virtual string EndStation
        {
            set{ m_EndStation=value;}
            get{return m_EndStation;}
        }
        /// <summary>
        /// 收货人名

        /// </summary>
        [DataMember()]
        public virtual string Reveiver
        {
            set{ m_Reveiver=value;}
            get{return m_Reveiver;}
        }
        /// <summary>
        /// 收货人电话

        /// </summary>
        [DataMember()]
        public virtual string Tel
        {
            set{ m_Tel=value;}
            get{return m_Tel;}
        }
        /// <summary>
        /// 收货地址

        /// </summary>
        [DataMember()]
        public virtual string Address
        {
            set{ m_Address=value;}
            get{return m_Address;}
        }
        /// <summary>
        /// 是否发送短信

        /// </summary>
        [DataMember()]
        public virtual string IsSendSMS
        {
            set{ m_IsSendSMS=value;}
            get{return m_IsSendSMS;}
        }
        /// <summary>
        /// 收货人工作单位

        /// </summary>
        [DataMember()]
        public virtual string ReceiveUnit
        {
            set{ m_ReceiveUnit=value;}
            get{return m_ReceiveUnit;}
        }
        /// <summary>
        /// 最后发件日期

        /// </summary>
        [DataMember()]
        public virtual DateTime? LastDate
        {
            set{ m_LastDate=value;}
            get{return m_LastDate;}
        }
        /// <summary>
        /// 客户类别 

        /// </summary>
        [DataMember()]
        public virtual string ReceiverType
        {
            set{ m_ReceiverType=value;}
            get{return m_ReceiverType;}
        }
        /// <summary>
        /// 收件人编号

        /// </summary>
        [DataMember()]
        public virtual string ReceiverID
        {
            set{ m_ReceiverID=value;}
            get{return m_ReceiverID;}
        }
        /// <summary>
        /// 付款方式

        /// </summary>
        [DataMember()]
        public virtual string R_payment
        {
            set{ m_R_payment=value;}
            get{return m_R_payment;}
        }
        /// <summary>
        /// 返单要求

        /// </summary>
        [DataMember()]
        public virtual string R_ISBackTicket
        {
            set{ m_R_ISBackTicket=value;}
            get{return m_R_ISBackTicket;}
        }
        /// <summary>
        /// 交易类型

        /// </summary>
        [DataMember()]
        public virtual string R_TransType
        {
            set{ m_R_TransType=value;}
            get{return m_R_TransType;}
        }
        /// <summary>
        /// 添加人

        /// </summary>
        [DataMember()]
        public virtual string R_AddPerson
        {
            set{ m_R_AddPerson=value;}
            get{return m_R_AddPerson;}
        }
        /// <summary>
        /// 添加日期

        /// </summary>
        [DataMember()]
        public virtual DateTime? R_AddDate
        {
            set{ m_R_AddDate=value;}
            get{return m_R_AddDate;}
        }
        /// <summary>
        /// 添加网点

        /// </summary>
        [DataMember()]
        public virtual string R_AddStation
        {
            set{ m_R_AddStation=value;}
            get{return m_R_AddStation;}
        }
        /// <summary>
        /// 最近操作网点

        /// </summary>
        [DataMember()]
        public virtual string R_LastStation
        {
            set{ m_R_LastStation=value;}
            get{return m_R_LastStation;}
        }
        /// <summary>
        /// 最后操作人

        /// </summary>
        [DataMember()]
        public virtual string R_LastPerson
        {
            set{ m_R_LastPerson=value;}
            get{return m_R_LastPerson;}
        }
        /// <summary>
        /// 最近开单时间

        /// </summary>
        [DataMember()]
        public virtual DateTime? R_LastSendDate
        {
            set{ m_R_LastSendDate=value;}
            get{return m_R_LastSendDate;}
        }
        /// <summary>
        /// 身份证号码

        /// </summary>
        [DataMember()]
        public virtual string IDNumber
        {
            set{ m_IDNumber=value;}
            get{return m_IDNumber;}
        }
        /// <summary>
        /// 是否黑名单

        /// </summary>
        [DataMember()]
        public virtual string IsBlackList
        {
            set{ m_IsBlackList=value;}
            get{return m_IsBlackList;}
        }
        /// <summary>
        /// 是否佣金提成

        /// </summary>
        [DataMember()]
        public virtual string IsCommision
        {
            set{ m_IsCommision=value;}
            get{return m_IsCommision;}
        }
        /// <summary>
        /// 是否保价

        /// </summary>
        [DataMember()]
        public virtual string IsBFValue
        {
            set{ m_IsBFValue=value;}
            get{return m_IsBFValue;}
        }
        /// <summary>
        /// 备注

        /// </summary>
        [DataMember()]
        public virtual string Memo
        {
            set{ m_Memo=value;}
            get{return m_Memo;}
        }
        /// <summary>
        /// 最后操作品名

        /// </summary>
        [DataMember()]
        public virtual string LastFreightName
        {
            set{ m_LastFreightName=value;}
            get{return m_LastFreightName;}
        }
        /// <summary>
        /// 最后操作包装

        /// </summary>
        [DataMember()]
        public virtual string LastPack
        {
            set{ m_LastPack=value;}
            get{return m_LastPack;}
        }
        #endregion
    }
}
