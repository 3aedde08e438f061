/*
 * Holds one city fee entry in which money is split into separate Disburse and Income decimals
 * instead of a single fee. It also carries a Number, a CostRemark, and operator, audit and change
 * fields. Each value sits in a private field behind a virtual data-contract property that stores
 * whatever it is given. A new object starts with OperDate at the current local time, State "0",
 * CostRemark empty and both amounts 0; the other strings and dates are null.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 市内费用新 实体类型
    /// </summary>
    [DataContract]
    public partial class CityAccountNewInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        private string m_StationID ;
        private string m_Code ;
        /// <summary>
        /// OperDate is taken from the local clock when the object is constructed, not when it is
        /// persisted. It is nullable, so it can be cleared later.
        /// </summary>
        private DateTime? m_OperDate =DateTime.Now;
        /// <summary>
        /// State is the text "0" on new instances, so any comparison must use the string form.
        /// </summary>
        private string m_State  ="0";
        private string m_Auditer ;
        private DateTime? m_AuditDate ;
        private string m_ModifyName ;
        private DateTime? m_ModifyDate ;
        private string m_HandlerName ;
        private string m_Number ;
        /// <summary>
        /// Disburse and Income are independent and no net amount is kept. An entry with Disburse 30
        /// and Income 50 stores both values, and no difference of 20 is computed here.
        /// </summary>
        private decimal m_Disburse = 0;
        private decimal m_Income = 0;
        private string m_Remark ;
        private string m_OperName ;
        /// <summary>
        /// CostRemark starts as an empty string while Remark starts null, so code reading a fresh
        /// object sees "" for one and null for the other.
        /// </summary>
        private string m_CostRemark ="";

        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [DataMember]
		public virtual string StationID
        {
            get { return m_StationID; }
            set { m_StationID = value; }
         }
        [DataMember]
		public virtual string Code
        {
            get { return m_Code; }
            set { m_Code = value; }
         }
        [DataMember]
		public virtual DateTime? OperDate
        {
            get { return m_OperDate; }
            set { m_OperDate = value; }
         }
        [DataMember]
		public virtual string State
        {
            get { return m_State; }
            set { m_State = value; }
         }
        [DataMember]
		public virtual string Auditer
        {
            get { return m_Auditer; }
            set { m_Auditer = value; }
         }
        [DataMember]
		public virtual DateTime? AuditDate
        {
            get { return m_AuditDate; }
            set { m_AuditDate = value; }
         }
        [DataMember]
		public virtual string ModifyName
        {
            get { return m_ModifyName; }
            set { m_ModifyName = value; }
         }
        [DataMember]
		public virtual DateTime? ModifyDate
        {
            get { return m_ModifyDate; }
            set { m_ModifyDate = value; }
         }
        [DataMember]
		public virtual string HandlerName
        {
            get { return m_HandlerName; }
            set { m_HandlerName = value; }
         }
        [DataMember]
		public virtual string Number
        {
            get { return m_Number; }
            set { m_Number = value; }
         }
        [DataMember]
		public virtual decimal Disburse
        {
            get { return m_Disburse; }
            set { m_Disburse = value; }
         }
        [DataMember]
		public virtual decimal Income
        {
            get { return m_Income; }
            set { m_Income = value; }
         }
        [DataMember]
		public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
         }
        [DataMember]
		public virtual string OperName
        {
            get { return m_OperName; }
            set { m_OperName = value; }
         }
        [DataMember]
		public virtual string CostRemark
        {
			get { return m_CostRemark; }
			set { m_CostRemark = value; }
        }

		#endregion
    }
}
