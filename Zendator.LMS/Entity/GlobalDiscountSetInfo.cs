/*
 * Stores one discount setting: a ratio, the date range it covers, a remark, and its audit status
 * with auditor and audit date. These are exposed as [DataMember] properties whose accessors only
 * read and write their fields.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// 折扣审批表实体类
	/// </summary>
	[DataContract]
	public class GlobalDiscountSetInfo : BaseEntity
	{
		#region Model
        
		private int m_ID = 0;
		/// <summary>
		/// 折扣ID
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
        
		/// <summary>
		/// DiscountRatio is a decimal with no range check, so a negative value or one above 1 is
		/// stored exactly as given.
		/// </summary>
		private decimal m_DiscountRatio = 0;
		/// <summary>
		/// 折扣比率
		/// </summary>
		[DataMember]
		public virtual decimal DiscountRatio
		{
			get { return this.m_DiscountRatio; }
			set { this.m_DiscountRatio = value; }
		}
        
		/// <summary>
		/// The begin and end dates are not checked against each other, so an end earlier than the
		/// begin is accepted. Both hold DateTime.MinValue until set.
		/// </summary>
		private DateTime m_DisBeginDate;
		/// <summary>
		/// 开始日期
		/// </summary>
		[DataMember]
		public virtual DateTime DisBeginDate
		{
			get { return this.m_DisBeginDate; }
			set { this.m_DisBeginDate = value; }
		}
        
		private DateTime m_DisEndDate;
		/// <summary>
		/// 截止日期
		/// </summary>
		[DataMember]
		public virtual DateTime DisEndDate
		{
			get { return this.m_DisEndDate; }
			set { this.m_DisEndDate = value; }
		}
        
		private string m_Remark;
		/// <summary>
		/// 备注
		/// </summary>
		[DataMember]
		public virtual string Remark
		{
			get { return this.m_Remark; }
			set { this.m_Remark = value; }
		}
        
		/// <summary>
		/// AuditState starts at "0". Setting it does not fill AuditDate or Auditer, which stay at
		/// DateTime.MinValue and null until assigned.
		/// </summary>
		private string m_AuditState = "0";
		/// <summary>
		/// 使用状态:0未审核,1已审核
		/// </summary>
		[DataMember]
		public virtual string AuditState
		{
			get { return this.m_AuditState; }
			set { this.m_AuditState = value; }
		}
        
		private DateTime m_AuditDate;
		/// <summary>
		/// 审核日期
		/// </summary>
		[DataMember]
		public virtual DateTime AuditDate
		{
			get { return this.m_AuditDate; }
			set { this.m_AuditDate = value; }
		}
        
		private string m_Auditer;
		/// <summary>
		/// 审核人
		/// </summary>
		[DataMember]
		public virtual string Auditer
		{
			get { return this.m_Auditer; }
			set { this.m_Auditer = value; }
		}
        
		#endregion
	}
}
