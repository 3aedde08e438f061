/*
 * Stores a pricing setup for one receiving department. It holds a minimum fee, start and end
 * corporate ratios, start and per-kilogram prices for carriage and for unloading, a start weight
 * and a start volume. An add, void and audit trail with a Status flag completes it. All members
 * are plain [DataMember] properties over private fields. The class computes no fee itself, so how
 * these numbers combine is decided by the code that reads them.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// SWYJSet.
	/// 预计费单号设定实体.
	/// </summary>
    [DataContract]
    public class SWYJSetInfo : BaseEntity
	{
        public SWYJSetInfo()
        { }

		#region Model
		private int m_ID = 0;
		private string m_EStation;
        /// <summary>
        /// Defaults to "0", which the property comment lists as unaudited. It is a string, so "1"
        /// must be compared as text.
        /// </summary>
        private string m_Status = "0";
		/// <summary>
		/// All money, ratio, weight and volume fields start at 0. An instance built without them
		/// therefore has a zero minimum fee and zero prices, not absent ones.
		/// </summary>
		private decimal m_MFee = 0;
		private decimal m_SCorpRatio = 0;
		private decimal m_ECorpRatio = 0;
		/// <summary>
		/// The unload pair mirrors StartPrice and WeightPrice, but this class has no separate
		/// unload start weight.
		/// </summary>
		private decimal m_UnloadStartPrice = 0;
		private decimal m_UnloadWeightPrice = 0;
		private decimal m_StartPrice = 0;
		private decimal m_WeightPrice = 0;
		/// <summary>
		/// StartWeight is in kilograms per its comment, while StartBulk carries no unit here. Both
		/// are decimals, so fractional values are kept exactly.
		/// </summary>
		private decimal m_StartWeight = 0;
		private decimal m_StartBulk = 0;
		private string m_AddOper;
		/// <summary>
		/// These times are non-nullable, so add, void and audit times not yet recorded read as
		/// DateTime.MinValue.
		/// </summary>
		private DateTime m_AddTime;
		private string m_DelOper;
		private DateTime m_DelTime;
		private string m_AuditOper;
		private DateTime m_AuditTime;


        [DataMember]
        public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}
		/// <summary>
		/// 收货部门
		/// </summary>
        [DataMember]
        public virtual string EStation
		{
			set{ m_EStation=value;}
			get{return m_EStation;}
		}
		/// <summary>
		/// 0未审核 1已审核
		/// </summary>
        [DataMember]
        public virtual string Status
		{
			set{ m_Status=value;}
			get{return m_Status;}
		}

		/// <summary>
		/// 最低收费
		/// </summary>
        [DataMember]
        public virtual decimal MFee
		{
			set{ m_MFee=value;}
			get{return m_MFee;}
		}

		/// <summary>
		/// 始发公司比例
		/// </summary>
        [DataMember]
        public virtual decimal SCorpRatio
		{
			set{ m_SCorpRatio=value;}
			get{return m_SCorpRatio;}
		}

		/// <summary>
		/// 终到公司比例
		/// </summary>
        [DataMember]
        public virtual decimal ECorpRatio
		{
			set{ m_ECorpRatio=value;}
			get{return m_ECorpRatio;}
		}

		/// <summary>
		/// 卸货起步价
		/// </summary>
        [DataMember]
        public virtual decimal UnloadStartPrice
		{
			set{ m_UnloadStartPrice=value;}
			get{return m_UnloadStartPrice;}
		}

		/// <summary>
		/// 卸货超重每公斤价格
		/// </summary>
        [DataMember]
        public virtual decimal UnloadWeightPrice
		{
			set{ m_UnloadWeightPrice=value;}
			get{return m_UnloadWeightPrice;}
		}

		/// <summary>
		/// 起步价
		/// </summary>
        [DataMember]
        public virtual decimal StartPrice
		{
			set{ m_StartPrice=value;}
			get{return m_StartPrice;}
		}

		/// <summary>
		/// 超重每公斤价格
		/// </summary>
        [DataMember]
        public virtual decimal WeightPrice
		{
			set{ m_WeightPrice=value;}
			get{return m_WeightPrice;}
		}

		/// <summary>
		/// 起步重量(公斤)
		/// </summary>
        [DataMember]
        public virtual decimal StartWeight
		{
			set{ m_StartWeight=value;}
			get{return m_StartWeight;}
		}

		/// <summary>
		/// 起步体积
		/// </summary>
        [DataMember]
        public virtual decimal StartBulk
		{
			set{ m_StartBulk=value;}
			get{return m_StartBulk;}
		}

		/// <summary>
		/// 添加人
		/// </summary>
        [DataMember]
        public virtual string AddOper
		{
			set{ m_AddOper=value;}
			get{return m_AddOper;}
		}

		/// <summary>
		/// 添加时间
		/// </summary>
        [DataMember]
        public virtual DateTime AddTime
		{
			set{ m_AddTime=value;}
			get{return m_AddTime;}
		}

		/// <summary>
		/// 作废人
		/// </summary>
        [DataMember]
        public virtual string DelOper
		{
			set{ m_DelOper=value;}
			get{return m_DelOper;}
		}

		/// <summary>
		/// 作废时间
		/// </summary>
        [DataMember]
        public virtual DateTime DelTime
		{
			set{ m_DelTime=value;}
			get{return m_DelTime;}
		}

		/// <summary>
		/// 审核人
		/// </summary>
        [DataMember]
        public virtual string AuditOper
		{
			set{ m_AuditOper=value;}
			get{return m_AuditOper;}
		}

		/// <summary>
		/// 审核时间
		/// </summary>
        [DataMember]
        public virtual DateTime AuditTime
		{
			set{ m_AuditTime=value;}
			get{return m_AuditTime;}
		}

		#endregion Model

    }
}
