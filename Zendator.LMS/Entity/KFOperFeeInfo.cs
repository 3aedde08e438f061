/*
 * Records one fee operation on a bill identified by BillPkid: its type, time, station, department
 * and operator, an amount, old, new and change values, a remark and a KCStationID. Properties are
 * virtual data-contract pass-throughs over private fields. OperFee is a decimal, but OldFee,
 * NewFee and ChangeFee are strings, so any arithmetic between them needs parsing, and nothing here
 * checks that they agree.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 修改仓库费 实体类型
    /// </summary>
    [DataContract]
    public partial class KFOperFeeInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        private string m_OperFeeType ;
        /// <summary>
        /// OperTime is stamped with local time when the object is constructed, not when it is
        /// stored. Deserialization keeps the payload's value instead.
        /// </summary>
        private DateTime m_OperTime=DateTime.Now;
        private int m_BillPkid = 0;
        private string m_OperStation ;
        private string m_OperDept ;
        private string m_OperName ;
        private decimal m_OperFee = 0;
        /// <summary>
        /// OldFee, NewFee and ChangeFee are free text. OldFee "100" and NewFee "120" are stored as
        /// given, and ChangeFee is not computed as "20" here.
        /// </summary>
        private string m_OldFee ;
        private string m_NewFee ;
        private string m_ChangeFee ;
        private string m_Remark ;
        /// <summary>
        /// KCStationID is kept apart from OperStation, and nothing here requires the two to match.
        /// </summary>
        private string m_KCStationID ;

        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [DataMember]
		public virtual string OperFeeType
        {
            get { return m_OperFeeType; }
            set { m_OperFeeType = value; }
         }
        [DataMember]
		public virtual DateTime OperTime
        {
            get { return m_OperTime; }
            set { m_OperTime = value; }
         }
        [DataMember]
		public virtual int BillPkid
        {
            get { return m_BillPkid; }
            set { m_BillPkid = value; }
         }
        [DataMember]
		public virtual string OperStation
        {
            get { return m_OperStation; }
            set { m_OperStation = value; }
         }
        [DataMember]
		public virtual string OperDept
        {
            get { return m_OperDept; }
            set { m_OperDept = value; }
         }
        [DataMember]
		public virtual string OperName
        {
            get { return m_OperName; }
            set { m_OperName = value; }
         }
        [DataMember]
		public virtual decimal OperFee
        {
            get { return m_OperFee; }
            set { m_OperFee = value; }
         }
        [DataMember]
		public virtual string OldFee
        {
            get { return m_OldFee; }
            set { m_OldFee = value; }
         }
        [DataMember]
		public virtual string NewFee
        {
            get { return m_NewFee; }
            set { m_NewFee = value; }
         }
        [DataMember]
		public virtual string ChangeFee
        {
            get { return m_ChangeFee; }
            set { m_ChangeFee = value; }
         }
        [DataMember]
		public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
         }
        [DataMember]
		public virtual string KCStationID
        {
			get { return m_KCStationID; }
			set { m_KCStationID = value; }
        }

		#endregion
    }
}
