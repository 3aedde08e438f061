/*
 * Holds one record with a bill key, state and remark text, and three person and nullable date
 * pairs as a serializable entity. Each private field backs a public virtual property marked
 * DataMember for data contract serialization. No property checks state or the order in which the
 * dates are filled; values pass through unchanged.
 */
namespace Zendator.LMS.Entity
{
	using System;
	using System.Runtime.Serialization;
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.Commons;

	/// <summary>
	/// 上水运费退费单信息
	/// </summary>
	[DataContract()]
	public class FreightBackCenterInfo : BaseEntity
	{
		private int m_ID = 0;
		private int m_BillPkid = 0;
		/// <summary>
		/// BackDate, OutDate and ReceiverDate are nullable and start null, so each stays empty
		/// until a caller assigns it; none defaults to the current time.
		/// </summary>
		private DateTime? m_BackDate;
		private string m_BackOperator;
		private string m_State;
		private DateTime? m_OutDate;
		private string m_OutOperator;
		private string m_Remark;
		private string m_Receiver;
		private DateTime? m_ReceiverDate;

        #region 属性
        [DataMemberAttribute()]
		public virtual int ID
		{
			get{ return m_ID;}
			set{ m_ID = value;}
		}
		[DataMemberAttribute()]
		public virtual int BillPkid
		{
			get{ return m_BillPkid;}
			set{ m_BillPkid = value;}
		}
		[DataMemberAttribute()]
		public virtual DateTime? BackDate
		{
			get{ return m_BackDate;}
			set{ m_BackDate = value;}
		}
		[DataMemberAttribute()]
		public virtual string BackOperator
		{
			get{ return m_BackOperator;}
			set{ m_BackOperator = value;}
		}
		[DataMemberAttribute()]
		public virtual string State
		{
			get{ return m_State;}
			set{ m_State = value;}
		}
		[DataMemberAttribute()]
		public virtual DateTime? OutDate
		{
			get{ return m_OutDate;}
			set{ m_OutDate = value;}
		}
		[DataMemberAttribute()]
		public virtual string OutOperator
		{
			get{ return m_OutOperator;}
			set{ m_OutOperator = value;}
		}
		[DataMemberAttribute()]
		public virtual string Remark
		{
			get{ return m_Remark;}
			set{ m_Remark = value;}
		}
		[DataMemberAttribute()]
		public virtual string Receiver
		{
			get{ return m_Receiver;}
			set{ m_Receiver = value;}
		}
		[DataMemberAttribute()]
		public virtual DateTime? ReceiverDate
		{
			get{ return m_ReceiverDate;}
			set{ m_ReceiverDate = value;}
		}
        #endregion
    }
}
