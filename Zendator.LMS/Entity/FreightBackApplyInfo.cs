/*
 * Carries one application record as a serializable entity: each private field backs a public
 * virtual property marked DataMember, so data contract serialization carries all twelve
 * properties. Application fields and dealing fields sit side by side, and no property checks or
 * links them.
 */
namespace Zendator.LMS.Entity
{
	using System;
	using System.Runtime.Serialization;
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.Commons;

	/// <summary>
	/// 上水运费退费申请信息
	/// </summary>
	[DataContract()]
	public class FreightBackApplyInfo : BaseEntity
	{
		private int m_ID = 0;
		private int m_BillPkId = 0;
		private string m_StartStation;
		private string m_ApplyPerson;
		/// <summary>
		/// ApplyDate is set to the local DateTime.Now when an instance is constructed;
		/// DataContractSerializer skips constructors and field initializers when reading, so a
		/// deserialized instance whose data lacks this member holds DateTime.MinValue, not a
		/// creation time.
		/// </summary>
		private DateTime m_ApplyDate = System.DateTime.Now;
		private string m_ApplyReason;
		private string m_DealPerson;
		/// <summary>
		/// DealDate is nullable while ApplyDate is not, so a record can have no dealing date but
		/// always holds some application date.
		/// </summary>
		private DateTime? m_DealDate;
		private string m_DealResult;
		private string m_DealState;
		private string m_StartState;
		private string m_EndState;

        #region 属性
        [DataMemberAttribute()]
		public virtual int ID
		{
			get{ return m_ID;}
			set{ m_ID = value;}
		}
		[DataMemberAttribute()]
		public virtual int BillPkId
		{
			get{ return m_BillPkId;}
			set{ m_BillPkId = value;}
		}
		[DataMemberAttribute()]
		public virtual string StartStation
		{
			get{ return m_StartStation;}
			set{ m_StartStation = value;}
		}
		[DataMemberAttribute()]
		public virtual string ApplyPerson
		{
			get{ return m_ApplyPerson;}
			set{ m_ApplyPerson = value;}
		}
		[DataMemberAttribute()]
		public virtual DateTime ApplyDate
		{
			get{ return m_ApplyDate;}
			set{ m_ApplyDate = value;}
		}
		[DataMemberAttribute()]
		public virtual string ApplyReason
		{
			get{ return m_ApplyReason;}
			set{ m_ApplyReason = value;}
		}
		[DataMemberAttribute()]
		public virtual string DealPerson
		{
			get{ return m_DealPerson;}
			set{ m_DealPerson = value;}
		}
		[DataMemberAttribute()]
		public virtual DateTime? DealDate
		{
			get{ return m_DealDate;}
			set{ m_DealDate = value;}
		}
		[DataMemberAttribute()]
		public virtual string DealResult
		{
			get{ return m_DealResult;}
			set{ m_DealResult = value;}
		}
		[DataMemberAttribute()]
		public virtual string DealState
		{
			get{ return m_DealState;}
			set{ m_DealState = value;}
		}
		[DataMemberAttribute()]
		public virtual string StartState
		{
			get{ return m_StartState;}
			set{ m_StartState = value;}
		}
		[DataMemberAttribute()]
		public virtual string EndState
		{
			get{ return m_EndState;}
			set{ m_EndState = value;}
		}
        #endregion
    }
}
