/*
 * Holds one customer record tied to a station: an integer key plus station, customer code and name
 * strings, each exposed as a virtual [DataMember] property so a DataContractSerializer includes
 * these four values.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// 类CityCustomerInfo。
	/// </summary>
	[DataContract]
	public class CityCustomerInfo:BaseEntity
	{
		public CityCustomerInfo(){}

		#region Model
		/// <summary>
		/// Starts at 0, which is also the int default; the string fields start null until assigned.
		/// </summary>
		private int m_ID=0;
		private string m_StationId;
		private string m_CustomerCode;
		private string m_CustomerName;
		/// <summary>
		/// 主键
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		/// <summary>
		/// 网点ID
		/// </summary>
		[DataMember]
		public virtual string StationId
		{
			get{ return m_StationId; }
			set{ m_StationId = value; }
		}
		/// <summary>
		/// 客户编码
		/// </summary>
		[DataMember]
		public virtual string CustomerCode
		{
			get{ return m_CustomerCode; }
			set{ m_CustomerCode = value; }
		}
		/// <summary>
		/// 客户名称
		/// </summary>
		[DataMember]
		public virtual string CustomerName
		{
			get{ return m_CustomerName; }
			set{ m_CustomerName = value; }
		}
		#endregion Model

	}
}
