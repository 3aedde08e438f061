/*
 * Carries one feedback entry for a bill ID: who gave it, from which station, when, the intended
 * handling and the text. Each field is a [DataMember] property for DataContractSerializer, and the
 * accessors only read and write their field.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// FreightClaimDirectsInfo实体类
	/// </summary>
	[DataContract]
	public class FreightClaimDirectsInfo : BaseEntity
	{
		#region Model
        
		private int m_ID = 0;
		/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
        
		private string m_BillID;
		/// <summary>
		/// 运单号
		/// </summary>
		[DataMember]
		public virtual string BillID
		{
			get { return this.m_BillID; }
			set { this.m_BillID = value; }
		}
        
		/// <summary>
		/// OperTime is nullable, unlike the DateTime fields in the other entity classes here, so an
		/// entry with no time reads as null instead of DateTime.MinValue. Check HasValue before
		/// reading .Value, which throws InvalidOperationException when empty.
		/// </summary>
		private DateTime? m_OperTime;
		/// <summary>
		/// 反馈时间
		/// </summary>
		[DataMember]
		public virtual DateTime? OperTime
		{
			get { return this.m_OperTime; }
			set { this.m_OperTime = value; }
		}
        
		private string m_OperFullName;
		/// <summary>
		/// 反馈人
		/// </summary>
		[DataMember]
		public virtual string OperFullName
		{
			get { return this.m_OperFullName; }
			set { this.m_OperFullName = value; }
		}
        
		private string m_OperStation;
		/// <summary>
		/// OperStation
		/// </summary>
		[DataMember]
		public virtual string OperStation
		{
			get { return this.m_OperStation; }
			set { this.m_OperStation = value; }
		}
        
		private string m_DirectName;
		/// <summary>
		/// 目的处理
		/// </summary>
		[DataMember]
		public virtual string DirectName
		{
			get { return this.m_DirectName; }
			set { this.m_DirectName = value; }
		}
        
		private string m_Description;
		/// <summary>
		/// 反馈内容
		/// </summary>
		[DataMember]
		public virtual string Description
		{
			get { return this.m_Description; }
			set { this.m_Description = value; }
		}
        
		#endregion
	}
}
