/*
 * Holds one summary record of counts, decimal amounts, people, stations and two dates, exposed as
 * pass-through properties under a data contract. Every property reads or writes only its own
 * field. Nothing here derives BillCount or the amount totals from other data, so keeping them
 * consistent with any detail rows is the job of whoever fills them. All nineteen properties carry
 * DataMember. Initial values such as the current time and the "0" state apply only to objects
 * created with new, not to deserialized ones.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:包月送货交款表
    /// </summary>
    [DataContract]
    public class MonthDownInfo : BaseEntity
    {
        #region 变量声明

        private int m_ID = 0;
        private string m_MonthID;
        /// <summary>
        /// DownDate defaults to the local time at construction. The default SignDate below stays at
        /// DateTime.MinValue, so a freshly built record has a DownDate but no meaningful SignDate
        /// until one is set.
        /// </summary>
        private System.DateTime m_DownDate = System.DateTime.Now;
        private string m_DownPerson;
        private System.DateTime m_SignDate;
        private string m_SignPerson;
        /// <summary>
        /// MonthState is a string code that starts as "0". No transition rules are enforced here,
        /// so any string can be assigned in any order.
        /// </summary>
        private string m_MonthState = "0";
        /// <summary>
        /// BillCount, HQCount and CECount are independent ints. Setting one never adjusts another,
        /// so a record with BillCount 5 and HQCount 7 is accepted as is.
        /// </summary>
        private int m_BillCount = 0;
        private decimal m_Carriage = 0M;
        private decimal m_SHFValue = 0M;
        private decimal m_BFValue = 0M;
        /// <summary>
        /// YSValue and SSValue are separate decimals with no relation computed between them. For
        /// example, YSValue 100 and SSValue 80 leave any difference to be worked out by callers.
        /// </summary>
        private decimal m_YSValue = 0M;
        private int m_HQCount = 0;
        private decimal m_SSValue = 0M;
        private int m_CECount = 0;
        /// <summary>
        /// CECarriage is held apart from Carriage. Changing either leaves the other untouched.
        /// </summary>
        private decimal m_CECarriage = 0M;
        private string m_Memo;
        private string m_DownStation;
        private string m_SignStation;
        #endregion

        #region 属性

        /// <summary>
        /// No DataMember here sets Name or Order, so contract names equal the property names.
        /// DataContractSerializer writes them in alphabetical order rather than in declaration
        /// order.
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public virtual string MonthID
        {
            get { return m_MonthID; }
            set { m_MonthID = value; }
        }

        [DataMember]
        public virtual System.DateTime DownDate
        {
            get { return m_DownDate; }
            set { m_DownDate = value; }
        }

        [DataMember]
        public virtual string DownPerson
        {
            get { return m_DownPerson; }
            set { m_DownPerson = value; }
        }

        [DataMember]
        public virtual System.DateTime SignDate
        {
            get { return m_SignDate; }
            set { m_SignDate = value; }
        }

        [DataMember]
        public virtual string SignPerson
        {
            get { return m_SignPerson; }
            set { m_SignPerson = value; }
        }

        [DataMember]
        public virtual string MonthState
        {
            get { return m_MonthState; }
            set { m_MonthState = value; }
        }

        [DataMember]
        public virtual int BillCount
        {
            get { return m_BillCount; }
            set { m_BillCount = value; }
        }

        [DataMember]
        public virtual decimal Carriage
        {
            get { return m_Carriage; }
            set { m_Carriage = value; }
        }

        [DataMember]
        public virtual decimal SHFValue
        {
            get { return m_SHFValue; }
            set { m_SHFValue = value; }
        }

        [DataMember]
        public virtual decimal BFValue
        {
            get { return m_BFValue; }
            set { m_BFValue = value; }
        }

        [DataMember]
        public virtual decimal YSValue
        {
            get { return m_YSValue; }
            set { m_YSValue = value; }
        }

        [DataMember]
        public virtual int HQCount
        {
            get { return m_HQCount; }
            set { m_HQCount = value; }
        }

        [DataMember]
        public virtual decimal SSValue
        {
            get { return m_SSValue; }
            set { m_SSValue = value; }
        }

        [DataMember]
        public virtual int CECount
        {
            get { return m_CECount; }
            set { m_CECount = value; }
        }

        [DataMember]
        public virtual decimal CECarriage
        {
            get { return m_CECarriage; }
            set { m_CECarriage = value; }
        }

        [DataMember]
        public virtual string Memo
        {
            get { return m_Memo; }
            set { m_Memo = value; }
        }

        [DataMember]
        public virtual string DownStation
        {
            get { return m_DownStation; }
            set { m_DownStation = value; }
        }

        [DataMember]
        public virtual string SignStation
        {
            get { return m_SignStation; }
            set { m_SignStation = value; }
        }
        #endregion
    }
}
