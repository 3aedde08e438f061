/*
 * Represents one city fee entry: a station, a code and a decimal CostFee, plus operator, audit and
 * modification fields, all exposed as virtual data-contract properties over private fields.
 * Nothing here enforces the order of that trail. OperDate and State get values when the object is
 * built, while Auditer, AuditDate, ModifyName, ModifyDate and HandlerName stay null until a caller
 * sets them. A DataContractSerializer skips the field initializers when it deserializes, so a
 * received object holds only what its payload carried.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 市内费用 实体类型
    /// </summary>
    [DataContract]
    public partial class CityAccountInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        private string m_StationID ;
        private string m_Code ;
        private decimal m_CostFee = 0;
        private string m_Remark ;
        private string m_OperName ;
        /// <summary>
        /// OperDate is stamped with local time at construction, not when the entry is saved. An
        /// instance built at 09:00 and stored at 09:30 keeps 09:00 unless reassigned. The type is
        /// nullable, so callers may clear it.
        /// </summary>
        private DateTime? m_OperDate =DateTime.Now;
        /// <summary>
        /// State begins as the text "0" on new instances. It is a string, not a number, so
        /// comparisons must use the same string form.
        /// </summary>
        private string m_State  ="0";
        private string m_Auditer ;
        /// <summary>
        /// Unlike OperDate, AuditDate starts null, so null here means the value was never set on
        /// this object.
        /// </summary>
        private DateTime? m_AuditDate ;
        private string m_ClassType ;
        private string m_Name ;
        private string m_ModifyName ;
        /// <summary>
        /// ModifyDate is likewise null on a new object, and no setter in this class updates it when
        /// other properties change.
        /// </summary>
        private DateTime? m_ModifyDate ;
        private string m_HandlerName ;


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
		public virtual decimal CostFee
        {
            get { return m_CostFee; }
            set { m_CostFee = value; }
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
		public virtual string ClassType
        {
            get { return m_ClassType; }
            set { m_ClassType = value; }
         }
        [DataMember]
		public virtual string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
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

		#endregion
    }
}
