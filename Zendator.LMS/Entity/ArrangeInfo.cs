/*
 * Holds one truck arrangement record as a plain data carrier. Each private field backs one public
 * virtual property that only stores and returns the value, and each property is marked for
 * data-contract serialization, so the whole record can be serialized as one unit. Fees use
 * decimal, and the three dates are nullable, so an unset date is null rather than a placeholder.
 * The departure fields (LeaveDate, OperName) sit beside a separate settlement group (IsBalance,
 * BalanceTruckFee, BalanceOperName, BalanceDate). No method links the two groups, so callers keep
 * them consistent.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Without a Name argument, DataContract and each DataMember use the class and property names
    /// as the serialized names, so renaming either one changes the contract and breaks peers that
    /// still use the old names.
    /// </summary>
    [DataContract()]
    public class ArrangeInfo : BaseEntity
    {
        public ArrangeInfo()
        {
        }
        #region Model
        private int m_ID=0;
        private string m_ArrangeType;
        private DateTime? m_ArrangeDate;
        private int m_TruckID=0;
        private string m_TruckCode;
        private string m_CrossStations;
        /// <summary>
        /// Initializers such as "0" here run only when the object is built with new.
        /// DataContractSerializer creates instances without running constructors or field
        /// initializers, so a deserialized record whose payload lacks State keeps null.
        /// </summary>
        private string m_State="0";
        private string m_BalanceType;
        /// <summary>
        /// decimal keeps fee amounts exact in base 10, so adding 0.1 and 0.2 gives exactly 0.3,
        /// which double does not.
        /// </summary>
        private decimal m_TruckFee=0;
        private string m_Remark;
        private DateTime? m_LeaveDate;
        private string m_OperName;
        /// <summary>
        /// The settlement flag defaults to "N" while State defaults to "0", so each check must
        /// compare against the exact string its own field uses. A new record starts unsettled as
        /// "N" with BalanceTruckFee at 0.
        /// </summary>
        private string m_IsBalance="N";
        private decimal m_BalanceTruckFee=0;
        private string m_BalanceOperName;
        private DateTime? m_BalanceDate;
        [DataMember()]
        public virtual int ID
        {
            set{ m_ID=value;}
            get{return m_ID;}
        }
        /// <summary>
        /// 安排类型

        /// </summary>
        [DataMember()]
        public virtual string ArrangeType
        {
            set{ m_ArrangeType=value;}
            get{return m_ArrangeType;}
        }
        /// <summary>
        /// 安排日期

        /// </summary>
        [DataMember()]
        public virtual DateTime? ArrangeDate
        {
            set{ m_ArrangeDate=value;}
            get{return m_ArrangeDate;}
        }
        /// <summary>
        /// 车辆ID

        /// </summary>
        [DataMember()]
        public virtual int TruckID
        {
            set{ m_TruckID=value;}
            get{return m_TruckID;}
        }
        /// <summary>
        /// 车辆编码(带扣点)

        /// </summary>
        [DataMember()]
        public virtual string TruckCode
        {
            set{ m_TruckCode=value;}
            get{return m_TruckCode;}
        }
        /// <summary>
        /// 途经站

        /// </summary>
        [DataMember()]
        public virtual string CrossStations
        {
            set{ m_CrossStations=value;}
            get{return m_CrossStations;}
        }
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember()]
        public virtual string State
        {
            set{ m_State=value;}
            get{return m_State;}
        }
        /// <summary>
        /// 结算类型

        /// </summary>
        [DataMember()]
        public virtual string BalanceType
        {
            set{ m_BalanceType=value;}
            get{return m_BalanceType;}
        }
        /// <summary>
        /// 车费

        /// </summary>
        [DataMember()]
        public virtual decimal TruckFee
        {
            set{ m_TruckFee=value;}
            get{return m_TruckFee;}
        }
        /// <summary>
        /// 备注

        /// </summary>
        [DataMember()]
        public virtual string Remark
        {
            set{ m_Remark=value;}
            get{return m_Remark;}
        }
        /// <summary>
        /// 发车日期

        /// </summary>
        [DataMember()]
        public virtual DateTime? LeaveDate
        {
            set{ m_LeaveDate=value;}
            get{return m_LeaveDate;}
        }
        /// <summary>
        /// 发车操作人

        /// </summary>
        [DataMember()]
        public virtual string OperName
        {
            set{ m_OperName=value;}
            get{return m_OperName;}
        }
        /// <summary>
        /// 是否结算
        /// </summary>
        [DataMember()]
        public virtual string IsBalance
        {
            set{ m_IsBalance=value;}
            get{return m_IsBalance;}
        }
        /// <summary>
        /// 结算车费

        /// </summary>
        [DataMember()]
        public virtual decimal BalanceTruckFee
        {
            set{ m_BalanceTruckFee=value;}
            get{return m_BalanceTruckFee;}
        }
        /// <summary>
        /// 结算操作人

        /// </summary>
        [DataMember()]
        public virtual string BalanceOperName
        {
            set{ m_BalanceOperName=value;}
            get{return m_BalanceOperName;}
        }
        /// <summary>
        /// 结算操作日期

        /// </summary>
        [DataMember()]
        public virtual DateTime? BalanceDate
        {
            set{ m_BalanceDate=value;}
            get{return m_BalanceDate;}
        }
        #endregion
    }
}
