/*
 * Records one progress entry for a bill, keyed by the BillID string: who acted, at which station
 * and when, plus a name, description, type and public flag. Each private field is exposed through
 * a virtual DataMember property with no checks. OperTime is nullable, so unlike the non-nullable
 * dates on the bill entity an entry can carry no time at all.
 */
using System;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// FreightDirectsInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[DataContract]
	public class FreightDirectsInfo:MELNEMEX.Framework.ControlUtil.BaseEntity
	{
		public FreightDirectsInfo()
		{}
		#region Model
		private int m_ID=0;
		private string m_BillID;
		/// <summary>
		/// OperTime has no initializer and stays null until set, so readers have to handle HasValue
		/// being false.
		/// </summary>
		private DateTime? m_OperTime;
		private string m_OperFullName;
		private string m_OperStation;
		private string m_DirectName;
		private string m_Description;
		private string m_OperType;
		/// <summary>
		/// IfPublic has no default, so a new entry holds null, which is neither a yes nor a no
		/// value.
		/// </summary>
		private string m_IfPublic;
		/// <summary>
		/// 编号
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}
		/// <summary>
		/// 运单号
		/// </summary>
		[DataMember]
		public virtual string BillID
		{
			set{ m_BillID=value;}
			get{return m_BillID;}
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		[DataMember]
		public virtual DateTime? OperTime
		{
			set{ m_OperTime=value;}
			get{return m_OperTime;}
		}
		/// <summary>
		/// 操作人
		/// </summary>
		[DataMember]
		public virtual string OperFullName
		{
			set{ m_OperFullName=value;}
			get{return m_OperFullName;}
		}
		/// <summary>
		/// 操作网点
		/// </summary>
		[DataMember]
		public virtual string OperStation
		{
			set{ m_OperStation=value;}
			get{return m_OperStation;}
		}
		/// <summary>
		/// 进度名称
		/// </summary>
		[DataMember]
		public virtual string DirectName
		{
			set{ m_DirectName=value;}
			get{return m_DirectName;}
		}
		/// <summary>
		/// 进度描述
		/// </summary>
		[DataMember]
		public virtual string Description
		{
			set{ m_Description=value;}
			get{return m_Description;}
		}
		/// <summary>
		/// 是否公开
		/// </summary>
		[DataMember]
		public virtual string IfPublic
		{
			// The properties are declared in a different order from the fields, which does not
			// affect serialization because DataContractSerializer writes unordered members
			// alphabetically.
			set{ m_IfPublic=value;}
			get{return m_IfPublic;}
		}
		/// <summary>
		/// 进度类型
		/// </summary>
		[DataMember]
		public virtual string OperType
		{
			set{ m_OperType=value;}
			get{return m_OperType;}
		}
		#endregion Model

	}
}
