/*
 * Records a special ratio for one start and end department pair, along with an audit trail: who
 * added, voided and audited the record, and when. A Status flag goes with the trail. The class
 * holds no logic; each property reads and writes its private field. Moving between states is
 * therefore up to whatever sets Status and the matching operator and time fields.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// SWSpecialBasePriceRatio.
	/// 商务特殊底价实体.
	/// </summary>
    [DataContract]
    public class SWSpecialBasePriceRatioInfo : BaseEntity
	{
        public SWSpecialBasePriceRatioInfo()
        { }

		#region Model
		private int m_ID = 0;
		private string m_SStation;
		private string m_EStation;
		private decimal m_SWBasePriceRatio = 0;
		/// <summary>
		/// A new record starts as "0", the unaudited value in the Status comment.
		/// DataContractSerializer does not run field initializers, so a payload without Status
		/// leaves it null rather than "0".
		/// </summary>
		private string m_Status = "0";
		private string m_AddOper;
		/// <summary>
		/// The add, void and audit times are all non-nullable, so a step that has not happened yet
		/// reads as DateTime.MinValue.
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
		/// 起始部门
		/// </summary>
        [DataMember]
        public virtual string SStation
		{
			set{ m_SStation=value;}
			get{return m_SStation;}
		}

		/// <summary>
		/// 终到部门
		/// </summary>
        [DataMember]
        public virtual string EStation
		{
			set{ m_EStation=value;}
			get{return m_EStation;}
		}

		
		/// <summary>
		/// 特殊比例
		/// </summary>
        [DataMember]
        public virtual decimal SWBasePriceRatio
		{
			set{ m_SWBasePriceRatio=value;}
			get{return m_SWBasePriceRatio;}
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
