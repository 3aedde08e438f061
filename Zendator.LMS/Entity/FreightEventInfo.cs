/*
 * Records one event against a bill: the linked BillID, operator, station, time, an event name held
 * in DirectName, and a description. It matches the progress entry without its type and public
 * flag, and exposes each field through a plain virtual DataMember property.
 */
using System;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// FreightEventInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[DataContract]
	public class FreightEventInfo:MELNEMEX.Framework.ControlUtil.BaseEntity
	{
		public FreightEventInfo()
		{}
		#region Model
		private int m_ID=0;
		private string m_BillID;
		/// <summary>
		/// OperTime is nullable and starts as null, so an event with no recorded time is distinct
		/// from any real date.
		/// </summary>
		private DateTime? m_OperTime;
		private string m_OperFullName;
		private string m_OperStation;
		private string m_DirectName;
		private string m_Description;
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
		/// 关联运单号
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
		/// 事件名称
		/// </summary>
		[DataMember]
		public virtual string DirectName
		{
			// DirectName here holds the event name; the progress entity uses the same member name,
			// but the two classes are separate types that share no code.
			set{ m_DirectName=value;}
			get{return m_DirectName;}
		}
		/// <summary>
		/// 描述
		/// </summary>
		[DataMember]
		public virtual string Description
		{
			set{ m_Description=value;}
			get{return m_Description;}
		}
		#endregion Model

	}
}
