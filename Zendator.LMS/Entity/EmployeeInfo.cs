/*
 * Holds one personnel record as a serializable entity: identity and ID-card data, contact details,
 * the classification keys TopClass and ClassID, unit and duty, entry and leave dates, introducer,
 * status, and audit stamps for who added and last changed the row. Each member is a get/set pair
 * over a private field with no checks. All members are DataMembers under their property names, so
 * those names, spellings such as Telphone included, are the serialized contract. Only AddTime gets
 * a non-default value at construction.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    #region 实体类EmployeeInfo
    [DataContract]
    public class EmployeeInfo : BaseEntity
    {
        #region Private Fields
        /// <summary>
        /// ID, TopClass and ClassID default to 0, and nothing here relates ClassID to TopClass, so
        /// keeping the pair consistent is up to whoever sets them.
        /// </summary>
        private int m_ID = 0;
        private int m_TopClass = 0;
        private int m_ClassID = 0;
        /// <summary>
        /// EmployeeName is not required here; a null name serializes as nil, like any other unset
        /// reference field.
        /// </summary>
        private string m_EmployeeName;
        /// <summary>
        /// IDCard and the other strings are null until set, and no length or format check is
        /// applied, so an empty or malformed value is stored exactly as given.
        /// </summary>
        private string m_IDCard;
        /// <summary>
        /// IDExpireDate, Birthday, EntryDate, LeaveDate and LastTime have no initializer and hold
        /// DateTime.MinValue until set; a record whose LeaveDate was never assigned therefore reads
        /// a value earlier than its EntryDate, so date comparisons have to treat that constant as
        /// unset.
        /// </summary>
        private DateTime m_IDExpireDate;
        private string m_Sex;
        private string m_Nation;
        private DateTime m_Birthday;
        private string m_NativePlace;
        private string m_Telphone;
        private string m_Educational;
        private string m_BelongOU;
        private string m_JobDuty;
        private DateTime m_EntryDate;
        private DateTime m_LeaveDate;
        private string m_Introducer;
        private string m_IntroducerTel;
        /// <summary>
        /// Status is free text, and no set of values is enforced.
        /// </summary>
        private string m_Status;
        private string m_LinkMan;
        private string m_LinkPhone;
        /// <summary>
        /// AddTime is stamped with local DateTime.Now when the object is constructed, so an
        /// instance built well before it is stored carries that earlier time;
        /// DataContractSerializer skips the initializer on deserialization, leaving the payload
        /// value or DateTime.MinValue.
        /// </summary>
        private DateTime m_AddTime = System.DateTime.Now;
        private string m_AddOper;
        /// <summary>
        /// LastTime and LastOper are not updated automatically when another property changes; the
        /// setters only store values, so this audit pair holds only what a caller assigns.
        /// </summary>
        private DateTime m_LastTime;
        private string m_LastOper;
        #endregion
        #region return private fields
        #endregion
        #region Public Property
        /// <summary>
        /// Because no DataMember sets Order, serialization emits these members alphabetically after
        /// base-class members, not in this declaration order.
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set
            {
                m_ID = value;

            }
        }
        [DataMember]
        public virtual int TopClass
        {
            get { return m_TopClass; }
            set
            {
                m_TopClass = value;

            }
        }
        [DataMember]
        public virtual int ClassID
        {
            get { return m_ClassID; }
            set
            {
                m_ClassID = value;

            }
        }
        [DataMember]
        public virtual string EmployeeName
        {
            get { return m_EmployeeName; }
            set
            {
                m_EmployeeName = value;

            }
        }
        [DataMember]
        public virtual string IDCard
        {
            get { return m_IDCard; }
            set
            {
                m_IDCard = value;

            }
        }
        [DataMember]
        public virtual DateTime IDExpireDate
        {
            get { return m_IDExpireDate; }
            set
            {
                m_IDExpireDate = value;

            }
        }
        [DataMember]
        public virtual string Sex
        {
            get { return m_Sex; }
            set
            {
                m_Sex = value;

            }
        }
        [DataMember]
        public virtual string Nation
        {
            get { return m_Nation; }
            set
            {
                m_Nation = value;

            }
        }
        [DataMember]
        public virtual DateTime Birthday
        {
            get { return m_Birthday; }
            set
            {
                m_Birthday = value;

            }
        }
        [DataMember]
        public virtual string NativePlace
        {
            get { return m_NativePlace; }
            set
            {
                m_NativePlace = value;

            }
        }
        [DataMember]
        public virtual string Telphone
        {
            get { return m_Telphone; }
            set
            {
                m_Telphone = value;

            }
        }
        [DataMember]
        public virtual string Educational
        {
            get { return m_Educational; }
            set
            {
                m_Educational = value;

            }
        }
        [DataMember]
        public virtual string BelongOU
        {
            get { return m_BelongOU; }
            set
            {
                m_BelongOU = value;

            }
        }
        [DataMember]
        public virtual string JobDuty
        {
            get { return m_JobDuty; }
            set
            {
                m_JobDuty = value;

            }
        }
        [DataMember]
        public virtual DateTime EntryDate
        {
            get { return m_EntryDate; }
            set
            {
                m_EntryDate = value;

            }
        }
        [DataMember]
        public virtual DateTime LeaveDate
        {
            get { return m_LeaveDate; }
            set
            {
                m_LeaveDate = value;

            }
        }
        [DataMember]
        public virtual string Introducer
        {
            get { return m_Introducer; }
            set
            {
                m_Introducer = value;

            }
        }
        [DataMember]
        public virtual string IntroducerTel
        {
            get { return m_IntroducerTel; }
            set
            {
                m_IntroducerTel = value;

            }
        }
        [DataMember]
        public virtual string Status
        {
            get { return m_Status; }
            set
            {
                m_Status = value;

            }
        }
        [DataMember]
        public virtual string LinkMan
        {
            get { return m_LinkMan; }
            set
            {
                m_LinkMan = value;

            }
        }
        [DataMember]
        public virtual string LinkPhone
        {
            get { return m_LinkPhone; }
            set
            {
                m_LinkPhone = value;

            }
        }
        [DataMember]
        public virtual DateTime AddTime
        {
            get { return m_AddTime; }
            set
            {
                m_AddTime = value;

            }
        }
        [DataMember]
        public virtual string AddOper
        {
            get { return m_AddOper; }
            set
            {
                m_AddOper = value;

            }
        }
        [DataMember]
        public virtual DateTime LastTime
        {
            get { return m_LastTime; }
            set
            {
                m_LastTime = value;

            }
        }
        [DataMember]
        public virtual string LastOper
        {
            get { return m_LastOper; }
            set
            {
                m_LastOper = value;

            }
        }
        #endregion
    }
    #endregion
}
