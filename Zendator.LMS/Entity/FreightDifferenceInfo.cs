/*
 * Holds one count record for a truck, giving the number of pieces shipped and the number unloaded,
 * tied to a bill by the integer BillPkid. Each field has a plain virtual DataMember property, and
 * no member compares the two counts.
 */
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// FreightDifferenceInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[DataContract]
	public class FreightDifferenceInfo:MELNEMEX.Framework.ControlUtil.BaseEntity
	{
		public FreightDifferenceInfo()
		{}
		#region Model
		private int m_ID=0;
		private string m_TruckType;
		private string m_TruckNum;
		private int m_BillPkid=0;
		private int m_FreightNum=0;
		private int m_UnloadNum=0;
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
		/// 车型
		/// </summary>
		[DataMember]
		public virtual string TruckType
		{
			set{ m_TruckType=value;}
			get{return m_TruckType;}
		}
		/// <summary>
		/// 车牌号
		/// </summary>
		[DataMember]
		public virtual string TruckNum
		{
			set{ m_TruckNum=value;}
			get{return m_TruckNum;}
		}
		/// <summary>
		/// 关联运单信息表编号
		/// </summary>
		[DataMember]
		public virtual int BillPkid
		{
			set{ m_BillPkid=value;}
			get{return m_BillPkid;}
		}
		/// <summary>
		/// 发货数量
		/// </summary>
		[DataMember]
		public virtual int FreightNum
		{
			set{ m_FreightNum=value;}
			get{return m_FreightNum;}
		}
		/// <summary>
		/// 卸货数量
		/// </summary>
		[DataMember]
		public virtual int UnloadNum
		{
			// UnloadNum starts at 0 like FreightNum; a load of 10 shipped and 8 unloaded is stored
			// as 10 and 8, and the gap of 2 is not kept anywhere here.
			set{ m_UnloadNum=value;}
			get{return m_UnloadNum;}
		}
		#endregion Model

	}
}
