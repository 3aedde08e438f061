/*
 * Describes one cost-accounting setting: a fee type, a decimal rate, the group and stations it
 * applies to, a validity window, who entered it and when, and finance classification codes. Every
 * value is a plain field behind a virtual [DataMember] property, so the class only carries data.
 * No setter validates or converts a value, and none links one value to another.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// 类CostAccountSet。
	/// </summary>
	[DataContract]
	public class CostAccountSetInfo:BaseEntity
	{
		/// <summary>
		/// Empty body: a new instance gets only the field initializers, so ID and Cost are 0, the
		/// strings null, and StartTime, EndTime and CreateTime DateTime.MinValue.
		/// </summary>
		public CostAccountSetInfo(){}

		#region Model
		private int m_ID=0;
		private string m_Type;
		/// <summary>
		/// A decimal with no setter check, so a value outside the 0-100 range given in the Cost
		/// comment is stored as given and callers must enforce the range.
		/// </summary>
		private decimal m_Cost=0;
		private string m_Object;
		/// <summary>
		/// StationList and StationListName are separate strings set independently; nothing here
		/// keeps the pair consistent.
		/// </summary>
		private string m_StationList;
		private string m_StationListName;
		/// <summary>
		/// No check ties StartTime to EndTime, so an end before the start is accepted and any
		/// date-window test must be done by the caller.
		/// </summary>
		private DateTime m_StartTime;
		private DateTime m_EndTime;
		private string m_Recorder;
		private DateTime m_CreateTime;
		private string m_Remark;
        private string m_KMcode;
        private string m_FeeType;
        private string m_CostType;
		/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		/// <summary>
		/// 费用类型
		/// 代收营业款补贴
		/// 保险费（保价费）补贴
		/// 送货费 补贴
		/// 揽货费 补贴
		/// 回单费 补贴
		/// 代收货款汇款手续费补贴
		/// 返货费
		/// 综合代办费
		/// </summary>
		[DataMember]
		public virtual string Type
		{
			get{ return m_Type; }
			set{ m_Type = value; }
		}
		/// <summary>
		/// 费用标准（0-100）的数
		/// </summary>
		[DataMember]
		public virtual decimal Cost
		{
			get{ return m_Cost; }
			set{ m_Cost = value; }
		}
		/// <summary>
		/// 核算群体
		/// 分公司/网点
		/// </summary>
		[DataMember]
		public virtual string Object
		{
			get{ return m_Object; }
			set{ m_Object = value; }
		}
		/// <summary>
		/// 核算群体部门
		/// </summary>
		[DataMember]
		public virtual string StationList
		{
			get{ return m_StationList; }
			set{ m_StationList = value; }
		}
		/// <summary>
		/// 核算群体部门
		/// </summary>
		[DataMember]
		public virtual string StationListName
		{
			get{ return m_StationListName; }
			set{ m_StationListName = value; }
		}
		/// <summary>
		/// 生效日期
		/// </summary>
		[DataMember]
		public virtual DateTime StartTime
		{
			get{ return m_StartTime; }
			set{ m_StartTime = value; }
		}
		/// <summary>
		/// 截止日期
		/// </summary>
		[DataMember]
		public virtual DateTime EndTime
		{
			get{ return m_EndTime; }
			set{ m_EndTime = value; }
		}
		/// <summary>
		/// 录入人
		/// </summary>
		[DataMember]
		public virtual string Recorder
		{
			get{ return m_Recorder; }
			set{ m_Recorder = value; }
		}
		/// <summary>
		/// 录入时间
		/// </summary>
		[DataMember]
		public virtual DateTime CreateTime
		{
			get{ return m_CreateTime; }
			set{ m_CreateTime = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		[DataMember]
		public virtual string Remark
		{
			get{ return m_Remark; }
			set{ m_Remark = value; }
		}
        /// <summary>
        /// 财务科目码
        /// </summary>
        [DataMember]
        public virtual string KMcode
        {
            get { return m_KMcode; }
            set { m_KMcode = value; }
        }
        /// <summary>
        /// 费用类型（始发收益、到达收益）
        /// </summary>
        [DataMember]
        public virtual string FeeType
        {
            get { return m_FeeType; }
            set { m_FeeType = value; }
        }
        /// <summary>
        /// 网点补贴类别:网点补贴、分公司补贴
        /// </summary>
        [DataMember]
        public virtual string CostType
        {
            get { return m_CostType; }
            set { m_CostType = value; }
        }
		#endregion Model

	}
}
