/*
 * Holds one record as a serializable data contract of virtual get/set properties over private
 * fields. It pairs OldCommision and NewCommision with ApplyStation, ApplyState and the audit
 * fields. Nothing here compares the two commission values or changes ApplyState; callers update
 * those fields themselves.
 */
using System;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;
using System.Web.Security;
using System.Security.Cryptography;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// 公司代收款修改申请表实体类
	/// </summary>
    [DataContract]
    public class ThirdModifyHKInfo : BaseEntity
	{
		#region Model

		private int m_ID = 0;
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}
		
		private int m_BillPkid = 0;
        /// <summary>
        /// 订单流水号
        /// </summary>
        [DataMember]
        public virtual int BillPkid
		{
			set{ m_BillPkid=value;}
			get{return m_BillPkid;}
		}
		
		private decimal m_OldCommision = 0M;
        /// <summary>
        /// 原手续费
        /// </summary>
        [DataMember]
        public virtual decimal OldCommision
		{
			set{ m_OldCommision=value;}
			get{return m_OldCommision;}
		}
		
		private decimal m_NewCommision = 0M;
        /// <summary>
        /// 申请修改手续费
        /// </summary>
        [DataMember]
        public virtual decimal NewCommision
		{
			set{ m_NewCommision=value;}
			get{return m_NewCommision;}
		}
		
		/// <summary>
		/// Set to DateTime.Now, in the local time of the running machine, when the object is
		/// created with new. A data-contract serializer skips field initializers, so a deserialized
		/// instance takes this value from the payload or is left at DateTime.MinValue.
		/// </summary>
		private DateTime m_AddTime = DateTime.Now;
        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMember]
        public virtual DateTime AddTime
		{
			set{ m_AddTime=value;}
			get{return m_AddTime;}
		}
		
		private string m_ApplyStation  ;
        /// <summary>
        /// 申请站代码
        /// </summary>
        [DataMember]
        public virtual string ApplyStation
		{
			set{ m_ApplyStation=value;}
			get{return m_ApplyStation;}
		}
		
		/// <summary>
		/// Free-form text; no allowed states or transitions are enforced.
		/// </summary>
		private string m_ApplyState  ;
        /// <summary>
        /// 申请状态
        /// </summary>
        [DataMember]
        public virtual string ApplyState
		{
			set{ m_ApplyState=value;}
			get{return m_ApplyState;}
		}
		
		/// <summary>
		/// No initializer, so AuditDate reads DateTime.MinValue until the request is processed and
		/// a caller sets it.
		/// </summary>
		private DateTime m_AuditDate  ;
        /// <summary>
        /// 处理时间
        /// </summary>
        [DataMember]
        public virtual DateTime AuditDate
		{
			set{ m_AuditDate=value;}
			get{return m_AuditDate;}
		}
		
		private string m_Remark  ;
        /// <summary>
        /// 处理备注
        /// </summary>
        [DataMember]
        public virtual string Remark
		{
			set{ m_Remark=value;}
			get{return m_Remark;}
		}
		#endregion Model

	}
}
