/*
 * Holds one detail record as a plain property bag: dates, bill and station strings, a few integers
 * and several decimal amounts. Every property only reads or writes its backing field, so the class
 * has no logic of its own. All eighteen properties carry DataMember, so each one crosses the data
 * contract under its property name. The field initializers only apply to objects built with new.
 * DataContractSerializer creates instances without running initializers, so a deserialized copy
 * keeps only what the payload carries, and anything missing stays at its type default.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:包月送货收款明细表
    /// </summary>
    [DataContract]
    public class MonthDownDetailInfo : BaseEntity
    {
        #region 变量声明

        private int m_ID = 0;
        /// <summary>
        /// DPkid is a plain int that starts at 0. Nothing in this class checks that it refers to an
        /// existing row, so whatever link it carries is kept by the code that sets it.
        /// </summary>
        private int m_DPkid = 0;
        /// <summary>
        /// SendDate has no initializer, so it reads DateTime.MinValue until it is assigned. It is
        /// not nullable, so code that looks for an unset date must compare against MinValue rather
        /// than null.
        /// </summary>
        private System.DateTime m_SendDate;
        private string m_BillID;
        private string m_BillCode;
        private string m_StartStation;
        private string m_EndStation;
        private string m_SCardNum;
        private string m_SName;
        private string m_SPhone;
        /// <summary>
        /// The decimal amounts start at 0M, which equals the decimal default. No rounding, scale or
        /// sign check is applied, so a value such as -12.345 is stored exactly as given.
        /// </summary>
        private decimal m_Carriage = 0M;
        private decimal m_SHFValue = 0M;
        private decimal m_BFValue = 0M;
        /// <summary>
        /// OperDate takes the local clock reading when the object is constructed, so two instances
        /// built at different moments carry different stamps. A deserialized instance skips this
        /// initializer and holds DateTime.MinValue if the payload omits the field.
        /// </summary>
        private System.DateTime m_OperDate = System.DateTime.Now;
        /// <summary>
        /// DownState is a string code that starts as "0" on new instances. The class never
        /// validates or changes it, so every other value comes from callers.
        /// </summary>
        private string m_DownState = "0";
        private string m_DownMemo;
        /// <summary>
        /// FreightNum is an int that starts at 0 and has no range check, so negative counts are
        /// accepted as assigned.
        /// </summary>
        private int m_FreightNum = 0;
        private decimal m_XXFValue = 0M;
        #endregion

        #region 属性

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public virtual int DPkid
        {
            get { return m_DPkid; }
            set { m_DPkid = value; }
        }

        [DataMember]
        public virtual System.DateTime SendDate
        {
            get { return m_SendDate; }
            set { m_SendDate = value; }
        }

        [DataMember]
        public virtual string BillID
        {
            get { return m_BillID; }
            set { m_BillID = value; }
        }

        [DataMember]
        public virtual string BillCode
        {
            get { return m_BillCode; }
            set { m_BillCode = value; }
        }

        [DataMember]
        public virtual string StartStation
        {
            get { return m_StartStation; }
            set { m_StartStation = value; }
        }

        [DataMember]
        public virtual string EndStation
        {
            get { return m_EndStation; }
            set { m_EndStation = value; }
        }

        [DataMember]
        public virtual string SCardNum
        {
            get { return m_SCardNum; }
            set { m_SCardNum = value; }
        }

        [DataMember]
        public virtual string SName
        {
            get { return m_SName; }
            set { m_SName = value; }
        }

        [DataMember]
        public virtual string SPhone
        {
            get { return m_SPhone; }
            set { m_SPhone = value; }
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
        public virtual System.DateTime OperDate
        {
            get { return m_OperDate; }
            set { m_OperDate = value; }
        }

        [DataMember]
        public virtual string DownState
        {
            get { return m_DownState; }
            set { m_DownState = value; }
        }

        [DataMember]
        public virtual string DownMemo
        {
            get { return m_DownMemo; }
            set { m_DownMemo = value; }
        }

        [DataMember]
        public virtual int FreightNum
        {
            get { return m_FreightNum; }
            set { m_FreightNum = value; }
        }

        [DataMember]
        public virtual decimal XXFValue
        {
            get { return m_XXFValue; }
            set { m_XXFValue = value; }
        }
        #endregion
    }
}
