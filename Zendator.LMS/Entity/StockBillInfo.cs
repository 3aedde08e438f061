/*
 * Holds the header of a stock bill. It has an OperateType, a HandNo string, operator and remark,
 * two money totals, audit state and stamps, the using department, procurement details, ShelfLife
 * and a truck code. Each private field is declared just before the DataMember property that reads
 * and writes it, with no computation. SumMoney and SumCostMoney are therefore whatever the caller
 * stores, not sums taken from any lines. StockBillDetailInfo rows refer to a header through
 * StockBillID.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类名：StockBillInfo
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StockBillInfo:BaseEntity
    {
        #region Model
        private int m_ID = 0;
        /// <summary>
        /// ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int ID
        {
            get{ return m_ID; }
            set { m_ID = value; }
        }

        private string m_OperateType;
        /// <summary>
        /// 操作类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string OperateType
        {
            get{ return m_OperateType; }
            set { m_OperateType = value; }
        }

        /// <summary>
        /// HandNo is free text with no format or uniqueness check inside the class.
        /// </summary>
        private string m_HandNo;
        /// <summary>
        /// 单号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string HandNo
        {
            get{ return m_HandNo; }
            set { m_HandNo = value; }
        }

        private string m_OperName;
        /// <summary>
        /// 操作人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string OperName
        {
            get{ return m_OperName; }
            set { m_OperName = value; }
        }

        /// <summary>
        /// OperDate and AuditDate are nullable, so an unset value is null, and the
        /// DataContractSerializer writes it as nil. StocktakingInfo's non-nullable AuditDate reads
        /// as DateTime.MinValue instead.
        /// </summary>
        private DateTime? m_OperDate;
        /// <summary>
        /// 操作时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime? OperDate
        {
            get{ return m_OperDate; }
            set { m_OperDate = value; }
        }

        private string m_Remark;
        /// <summary>
        /// 备注
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string Remark
        {
            get{ return m_Remark; }
            set { m_Remark = value; }
        }

        /// <summary>
        /// SumMoney starts at 0 and changes only when a caller assigns it. Adding or altering
        /// detail lines does not update it.
        /// </summary>
        private decimal m_SumMoney = 0;
        /// <summary>
        /// 总金额
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal SumMoney
        {
            get{ return m_SumMoney; }
            set { m_SumMoney = value; }
        }

        /// <summary>
        /// A bill made with new starts with AuditState "0". The field takes any string, and a
        /// deserialized bill whose message omits the member gets null.
        /// </summary>
        private string m_AuditState ="0";
        /// <summary>
        /// 审核状态
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string AuditState
        {
            get{ return m_AuditState; }
            set { m_AuditState = value; }
        }

        private string m_Auditer;
        /// <summary>
        /// 审核人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string Auditer
        {
            get{ return m_Auditer; }
            set { m_Auditer = value; }
        }

        /// <summary>
        /// AuditDate is kept separately from AuditState and Auditer. Setting the state does not
        /// stamp the date or the auditor.
        /// </summary>
        private DateTime? m_AuditDate;
        /// <summary>
        /// 审核时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime? AuditDate
        {
            get{ return m_AuditDate; }
            set { m_AuditDate = value; }
        }

        /// <summary>
        /// UseDeptType and UseDeptCode are independent strings. Nothing here checks that a code
        /// belongs to the given type.
        /// </summary>
        private string m_UseDeptType;
        /// <summary>
        /// 部门性质
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string UseDeptType
        {
            get{ return m_UseDeptType; }
            set { m_UseDeptType = value; }
        }

        private string m_UseDeptCode;
        /// <summary>
        /// 部门代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string UseDeptCode
        {
            get{ return m_UseDeptCode; }
            set { m_UseDeptCode = value; }
        }

        private string m_CostCategroy;
        /// <summary>
        /// 类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string CostCategroy
        {
            get{ return m_CostCategroy; }
            set { m_CostCategroy = value; }
        }

        private string m_ProcurementPerson;
        /// <summary>
        /// 采购经办人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string ProcurementPerson
        {
            get{ return m_ProcurementPerson; }
            set { m_ProcurementPerson = value; }
        }

        private string m_ProcurementUnit;
        /// <summary>
        /// 采购单位
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string ProcurementUnit
        {
            get{ return m_ProcurementUnit; }
            set { m_ProcurementUnit = value; }
        }

        /// <summary>
        /// UnitPhone is plain text with no format check.
        /// </summary>
        private string m_UnitPhone;
        /// <summary>
        /// 单位电话
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string UnitPhone
        {
            get{ return m_UnitPhone; }
            set { m_UnitPhone = value; }
        }

        /// <summary>
        /// ShelfLife is a string, not a number or date, so it cannot be compared or added to a date
        /// without parsing by the caller.
        /// </summary>
        private string m_ShelfLife;
        /// <summary>
        /// 保质期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string ShelfLife
        {
            get{ return m_ShelfLife; }
            set { m_ShelfLife = value; }
        }

        private string m_ProcurementUnitPerson;
        /// <summary>
        /// 采购单负责人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string ProcurementUnitPerson
        {
            get{ return m_ProcurementUnitPerson; }
            set { m_ProcurementUnitPerson = value; }
        }

        private string m_UserDeptName;
        /// <summary>
        /// 用费部门
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string UserDeptName
        {
            get{ return m_UserDeptName; }
            set { m_UserDeptName = value; }
        }

        /// <summary>
        /// UserDeptMoney is a string, so it holds text rather than a decimal amount and takes part
        /// in no arithmetic here.
        /// </summary>
        private string m_UserDeptMoney;
        /// <summary>
        /// 出库人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string UserDeptMoney
        {
            get{ return m_UserDeptMoney; }
            set { m_UserDeptMoney = value; }
        }

        private string m_TruckCode;
        /// <summary>
        /// 车牌
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string TruckCode
        {
            get{ return m_TruckCode; }
            set { m_TruckCode = value; }
        }

        /// <summary>
        /// SumCostMoney is a second decimal total, separate from SumMoney. The class keeps no
        /// relation between the two.
        /// </summary>
        private decimal m_SumCostMoney =0;
        /// <summary>
        /// 总成本金额
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal SumCostMoney
        {
            get{ return m_SumCostMoney; }
            set { m_SumCostMoney = value; }
        }
        #endregion
    }
}
