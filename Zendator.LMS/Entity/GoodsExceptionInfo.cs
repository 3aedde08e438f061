/*
 * Holds one goods-exception record as a plain data object. Each value sits in a private field
 * behind a virtual get/set property tagged [DataMember], so the [DataContract] class serializes
 * exactly those properties and a subclass may override any accessor. No member validates or
 * touches another. Field initializers supply three defaults, but DataContractSerializer skips
 * constructors and initializers, so a deserialized object lacking a member keeps that type's
 * default instead. Json.NET, also imported, does run the parameterless constructor.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
//*********************************************************************************
//文件名：GoodsExceptionInfo.cs
//文件功能描述：对象 GoodsExceptionInfo 的实体类。
//*********************************************************************************
namespace Zendator.LMS.Entity
{
    [DataContract]
    public class GoodsExceptionInfo : BaseEntity
    {
        public GoodsExceptionInfo()
		{
		}
		
		private int m_ID = 0;
		/// <summary>
		/// 0自增id
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			 get { return m_ID; }
			 set { this.m_ID = value; } 
		}

		/// <summary>
		/// Read from the local clock when the object is constructed, so an instance built early and
		/// saved later records its construction moment unless AddTime is reassigned.
		/// </summary>
		private DateTime m_AddTime = DateTime.Now;
		/// <summary>
		/// 添加日期（创建日期）
		/// </summary>
		[DataMember]
		public virtual DateTime AddTime
		{
			 get { return m_AddTime; }
			 set { this.m_AddTime = value; } 
		}

		private string m_BillID;
		/// <summary>
		/// 801运单号
		/// </summary>
		[DataMember]
		public virtual string BillID
		{
			 get { return m_BillID; }
			 set { this.m_BillID = value; } 
		}

		private string m_GoodsClass;
		/// <summary>
		/// 物品类型：BGXC行李箱包2011/BGDB档案证件2012/FKXC快递小创2013/JZDZ家政电子/JS家电/SB手表/LPFJ礼品饰物/ YP药品/SP食品饰品/WJ文件/YFSH衣服鞋帽/QTHH其他物品
		/// </summary>
		[DataMember]
		public virtual string GoodsClass
		{
			 get { return m_GoodsClass; }
			 set { this.m_GoodsClass = value; } 
		}

		private string m_ExceptionType;
		/// <summary>
		/// 问题类型
		/// </summary>
		[DataMember]
		public virtual string ExceptionType
		{
			 get { return m_ExceptionType; }
			 set { this.m_ExceptionType = value; } 
		}

		private string m_LineName;
		/// <summary>
		/// 线路
		/// </summary>
		[DataMember]
		public virtual string LineName
		{
			 get { return m_LineName; }
			 set { this.m_LineName = value; } 
		}

		private string m_Description;
		/// <summary>
		/// 问题描述
		/// </summary>
		[DataMember]
		public virtual string Description
		{
			 get { return m_Description; }
			 set { this.m_Description = value; } 
		}

		/// <summary>
		/// No initializer, so until assigned this reads DateTime.MinValue; DelOperTime below
		/// behaves the same way.
		/// </summary>
		private DateTime m_OperTime;
		/// <summary>
		/// 操作时间
		/// </summary>
		[DataMember]
		public virtual DateTime OperTime
		{
			 get { return m_OperTime; }
			 set { this.m_OperTime = value; } 
		}

		private string m_OperName;
		/// <summary>
		/// 操作人
		/// </summary>
		[DataMember]
		public virtual string OperName
		{
			 get { return m_OperName; }
			 set { this.m_OperName = value; } 
		}

		/// <summary>
		/// A string flag, not a bool, starting as "1"; any text including null or empty is
		/// accepted, so readers must compare strings.
		/// </summary>
		private string m_IsValid = "1";
		/// <summary>
		/// 是否有效
		/// </summary>
		[DataMember]
		public virtual string IsValid
		{
			 get { return m_IsValid; }
			 set { this.m_IsValid = value; } 
		}

		private string m_DelOperName;
		/// <summary>
		/// 删除操作人
		/// </summary>
		[DataMember]
		public virtual string DelOperName
		{
			 get { return m_DelOperName; }
			 set { this.m_DelOperName = value; } 
		}

		private DateTime m_DelOperTime;
		/// <summary>
		/// 删除操作时间
		/// </summary>
		[DataMember]
		public virtual DateTime DelOperTime
		{
			 get { return m_DelOperTime; }
			 set { this.m_DelOperTime = value; } 
		}


    }
}
