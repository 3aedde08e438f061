/*
 * Models a goods category record and a tree node built on it. GoodsClassInfo holds a code, name,
 * parent code, remark and an enabled flag that starts at "1". GoodsClassNodeInfo extends it with a
 * list of child nodes so categories can be nested. Its second constructor copies a flat record's
 * six fields into a new node whose child list starts empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// 货物类别表实体类
	/// </summary>
	[DataContract]
	public class GoodsClassInfo : BaseEntity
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
        
		private string m_Code;
		/// <summary>
		/// 货物类别编号:L01、L02、L03
		/// </summary>
		[DataMember]
		public virtual string Code
		{
			get { return this.m_Code; }
			set { this.m_Code = value; }
		}
        
		private string m_Name;
		/// <summary>
		/// 货物类名称:快递服务、发票服务
		/// </summary>
		[DataMember]
		public virtual string Name
		{
			get { return this.m_Name; }
			set { this.m_Name = value; }
		}
        
		private string m_ParentCode;
		/// <summary>
		/// 父级类别
		/// </summary>
		[DataMember]
		public virtual string ParentCode
		{
			get { return this.m_ParentCode; }
			set { this.m_ParentCode = value; }
		}
        
		private string m_IsValid = "1";
		/// <summary>
		/// 是否可用:0 禁用 1 启用 ,
		/// </summary>
		[DataMember]
		public virtual string IsValid
		{
			get { return this.m_IsValid; }
			set { this.m_IsValid = value; }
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
        
		#endregion
	}

    /// <summary>
    /// 货物类别表实体类(节点)
    /// </summary>
    [Serializable]
    [DataContract]
    public class GoodsClassNodeInfo : GoodsClassInfo
    {
        /// <summary>
        /// The initializer and the parameterless constructor both create an empty list, so Children
        /// is non-null after either constructor. DataContractSerializer runs neither, so a
        /// deserialized node holds whatever list the data carried, or null if that member was
        /// absent.
        /// </summary>
        private List<GoodsClassNodeInfo> m_Children = new List<GoodsClassNodeInfo>();
        /// <summary>
        /// 子节点
        /// </summary>
        [DataMember]
        public List<GoodsClassNodeInfo> Children
        {
            get { return m_Children; }
            set { m_Children = value; }
        }

        public GoodsClassNodeInfo()
        {
            m_Children = new List<GoodsClassNodeInfo>();
        }

        /// <summary>
        /// Copies the six base fields one by one, replacing defaults such as IsValid "1", and
        /// leaves Children as the empty list from the field initializer. A null goodsInfo throws
        /// NullReferenceException at the first assignment.
        /// </summary>
        public GoodsClassNodeInfo(GoodsClassInfo goodsInfo)
        {
            this.ID = goodsInfo.ID;
            this.Code = goodsInfo.Code;
            this.Name = goodsInfo.Name;
            this.ParentCode = goodsInfo.ParentCode;
            this.Remark = goodsInfo.Remark;
            this.IsValid = goodsInfo.IsValid;
        }
    }
}
