/*
 * Ties a bill record, by MpkID, to the sub-carrier that carries it onward. It holds that carrier's
 * bill number, departure date and name, four money amounts, a settlement date and two integer
 * flags. The class only stores values through [DataMember] properties over private fields. It does
 * not resolve MpkID itself, so the code that saves the record must keep it pointing at an existing
 * one.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// ThirdAllocation.
    /// 单据寄件转运商实体.
    /// </summary>
    [DataContract]
    public class ThirdAllocationInfo : BaseEntity
	{
        public ThirdAllocationInfo()
        { }

		#region Model
		private int m_ID = 0;
		/// <summary>
		/// Defaults to 0, so an allocation carries key 0 until it is tied to a bill.
		/// </summary>
		private int m_MpkID = 0;
		private string m_ThirdBillCode;
		private DateTime m_TransferDate;
		/// <summary>
		/// The four amounts are decimals starting at 0, so unset money reads as zero and sums stay
		/// exact with no binary floating-point rounding.
		/// </summary>
		private decimal m_TransferCost = 0;
        private decimal m_TransferMoney = 0;
        private decimal m_TakeMoney = 0;
        private decimal m_TransferSHF = 0;
		/// <summary>
		/// Non-nullable like TransferDate, so JSDate reads as DateTime.MinValue for an allocation
		/// that has not been settled.
		/// </summary>
		private DateTime m_JSDate;
		private string m_ThirdName;
        /// <summary>
        /// IsValid and IsYD are integers here, not strings, and both start at 0. By their property
        /// comments, 0 means kept in this system and, for IsYD, paid.
        /// </summary>
        private int m_IsValid = 0;
        private int m_IsYD=0;


        [DataMember]
        public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}
		/// <summary>
		/// Cw_MultiPiece_Info表pkid
		/// </summary>
        [DataMember]
        public virtual int MpkID
		{
			set{ m_MpkID=value;}
			get{return m_MpkID;}
		}

		/// <summary>
		/// 子转运商运单号
		/// </summary>
        [DataMember]
        public virtual string ThirdBillCode
		{
			set{ m_ThirdBillCode=value;}
			get{return m_ThirdBillCode;}
		}

		/// <summary>
		/// 子转运商发车日期
		/// </summary>
        [DataMember]
        public virtual DateTime TransferDate
		{
			set{ m_TransferDate=value;}
			get{return m_TransferDate;}
		}

		/// <summary>
		/// 客户代付运费
		/// </summary>
        [DataMember]
        public virtual decimal TransferCost
		{
			set{ m_TransferCost=value;}
			get{return m_TransferCost;}
		}

		/// <summary>
		/// 子转运商结算额
		/// </summary>
        [DataMember]
        public virtual decimal TransferMoney
        {
			set{ m_TransferMoney=value;}
			get{return m_TransferMoney;}
		}

		/// <summary>
		/// 子转运商代收货款
		/// </summary>
        [DataMember]
        public virtual decimal TakeMoney
        {
			set{ m_TakeMoney=value;}
			get{return m_TakeMoney;}
		}

        /// <summary>
        /// 子转运商上收付款
        /// </summary>
        [DataMember]
        public virtual decimal TransferSHF
        {
            set { m_TransferSHF = value; }
            get { return m_TransferSHF; }
        }

		/// <summary>
		/// 结算日期
		/// </summary>
        [DataMember]
        public virtual DateTime JSDate
		{
			set{ m_JSDate=value;}
			get{return m_JSDate;}
		}

		/// <summary>
		/// 转运商名称
		/// </summary>
        [DataMember]
        public virtual string ThirdName
		{
			set{ m_ThirdName=value;}
			get{return m_ThirdName;}
		}

        /// <summary>
        /// 0本系统保留，1外转
        /// </summary>
        [DataMember]
        public virtual int IsValid
        {
            set { m_IsValid = value; }
            get { return m_IsValid; }
        }

        /// <summary>
        /// 是否已付款 0是 1否
        /// </summary>
        [DataMember]
        public virtual int IsYD
        {
            set { m_IsYD = value; }
            get { return m_IsYD; }
        }

		#endregion Model

    }
}
