/*
 * Holds one entry of a member's account activity as a data-contract entity: the consume type,
 * date, cash, operation amount, resulting balance, operator and bill number. Each property only
 * reads and writes its private backing field. The DataContract and DataMember attributes let
 * DataContractSerializer include every property, and the virtual properties can be overridden by
 * subclasses.
 */
using System;

using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    ///<summary>
    ///ConsumeListInfo
    ///</summary>
    [DataContract]
    public class ConsumeListInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
    {
        public ConsumeListInfo()
		{
		}
		#region Model

		/// <summary>
		/// The numeric fields start at 0, so a new instance reports zero amounts before anything is
		/// set; the string fields start as null.
		/// </summary>
		private int m_ID=0;
		private string m_MemberID;
		private string m_ConsumeType;
		/// <summary>
		/// ConsumeDate is nullable, so an entry whose date was never set returns null rather than
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? m_ConsumeDate;
		private decimal m_Cash=0;
		private decimal m_ConsumeFee=0;
		private string m_Remark;
		private decimal m_Balance=0;
		private string m_OperName;
		private string m_BillID;

		/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}

		/// <summary>
		/// 会员ID
		/// </summary>
		[DataMember]
		public virtual string MemberID
		{
			set{ m_MemberID=value;}
			get{return m_MemberID;}
		}
		/// <summary>
		/// 消费类型
		/// </summary>
		[DataMember]
		public virtual string ConsumeType
		{
			set{ m_ConsumeType=value;}
			get{return m_ConsumeType;}
		}
		/// <summary>
		/// 发生时间
		/// </summary>
		[DataMember]
		public virtual DateTime? ConsumeDate
		{
			set{ m_ConsumeDate=value;}
			get{return m_ConsumeDate;}
		}
		/// <summary>
		/// 现金
		/// </summary>
		[DataMember]
		public virtual decimal Cash
		{
			set{ m_Cash=value;}
			get{return m_Cash;}
		}
		/// <summary>
		/// 操作金额
		/// </summary>
		[DataMember]
		public virtual decimal ConsumeFee
		{
			set{ m_ConsumeFee=value;}
			get{return m_ConsumeFee;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		[DataMember]
		public virtual string Remark
		{
			set{ m_Remark=value;}
			get{return m_Remark;}
		}
		/// <summary>
		/// 余额
		/// </summary>
		[DataMember]
		public virtual decimal Balance
		{
			// Balance is stored exactly as given; nothing here derives it from Cash or ConsumeFee.
			set{ m_Balance=value;}
			get{return m_Balance;}
		}
		/// <summary>
		/// 操作人名称
		/// </summary>
		[DataMember]
		public virtual string OperName
		{
			set{ m_OperName=value;}
			get{return m_OperName;}
		}
		/// <summary>
		/// 单号
		/// </summary>
		[DataMember]
		public virtual string BillID
		{
			set{ m_BillID=value;}
			get{return m_BillID;}
		}
		#endregion Model

    }
}
