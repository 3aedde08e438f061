/*
 * Holds one goods record as a plain data object that inherits BaseEntity. Each public virtual
 * property reads or writes its own private field with no checks, so values pass through unchanged.
 * The class is marked both Serializable and DataContract, and data contract serialization carries
 * only the properties tagged DataMember.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Runtime.Serialization;


namespace Zendator.LMS.Entity
{
	/// <summary>
	/// 物资信息
	/// </summary>
	[Serializable]
	[DataContract]
	public class GoodsItemInfo: BaseEntity
    {
		
		#region 字段私有变量


		/// <summary>
		/// A newly constructed instance has ID 0 until one is assigned.
		/// </summary>
		private int m_ID =0;
		private string m_ClassCode;
		private string m_GoodsName;
		private string m_Spec;
		private string m_Unit;
		private string m_Remark;
		/// <summary>
		/// IsValid is a string rather than a bool, and a new object starts with "1".
		/// </summary>
		private string m_IsValid = "1";
		/// <summary>
		/// The stock count and both decimal prices start at zero, and nothing here keeps them
		/// non-negative.
		/// </summary>
		private int m_StockNum =0;
		private decimal m_RKPrice =0;
		private decimal m_CKPrice =0;
		private string m_Brand;
		private string m_Model;
		private int m_SQStockNum =0;
		#endregion
		
		#region 构造函数
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public GoodsItemInfo()
		{}
		#endregion
		
		
		#region 公共属性 

		
		/// <summary>
		/// The DataMember attribute sits on each property, not on the fields, so the contract uses
		/// the property names.
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			get { return m_ID; }
			set
			{
				m_ID = value;
			}
		}
		
		[DataMember]
		public virtual string ClassCode
		{
			get { return m_ClassCode; }
			set
			{
				m_ClassCode = value;
			}
		}
		
		[DataMember]
		public virtual string GoodsName
		{
			get { return m_GoodsName; }
			set
			{
				m_GoodsName = value;
			}
		}
		
		[DataMember]
		public virtual string Spec
		{
			get { return m_Spec; }
			set
			{
				m_Spec = value;
			}
		}
		
		[DataMember]
		public virtual string Unit
		{
			get { return m_Unit; }
			set
			{
				m_Unit = value;
			}
		}
		
		[DataMember]
		public virtual string Remark
		{
			get { return m_Remark; }
			set
			{
				m_Remark = value;
			}
		}
		
		[DataMember]
		public virtual string IsValid
		{
			get { return m_IsValid; }
			set
			{
				m_IsValid = value;
			}
		}
		
		[DataMember]
		public virtual int StockNum
		{
			get { return m_StockNum; }
			set
			{
				m_StockNum = value;
			}
		}
		
		[DataMember]
		public virtual decimal RKPrice
		{
			get { return m_RKPrice; }
			set
			{
				m_RKPrice = value;
			}
		}
		
		[DataMember]
		public virtual decimal CKPrice
		{
			get { return m_CKPrice; }
			set
			{
				m_CKPrice = value;
			}
		}
		
		[DataMember]
		public virtual string Brand
		{
			get { return m_Brand; }
			set
			{
				m_Brand = value;
			}
		}
		
		[DataMember]
		public virtual string Model
		{
			get { return m_Model; }
			set
			{
				m_Model = value;
			}
		}
		
		/// <summary>
		/// SQStockNum is stored separately from StockNum; neither setter changes the other.
		/// </summary>
		[DataMember]
		public virtual int SQStockNum
		{
			get { return m_SQStockNum; }
			set
			{
				m_SQStockNum = value;
			}
		}
		#endregion
	}
    


}
