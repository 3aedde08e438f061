using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Only the [DataMember] properties cross the wire. With no Order set, DataContractSerializer
    /// writes them alphabetically, so renaming a property changes the contract.
    /// </summary>
    [DataContract]
    public class BfFundRecordInfo : BaseEntity
    {
        #region Member Variables

        /// <summary>
        /// 主建
        /// </summary>
        private int m_ID = 0;
        /// <summary>
        /// 转账时间
        /// </summary>
        private System.DateTime m_AddTime = System.DateTime.Now;
        /// <summary>
        /// 转账人/石单
        /// </summary>
        private string m_OperName;
        /// <summary>
        /// 金额
        /// </summary>
        private decimal m_SumMoney = 0M;
        /// <summary>
        /// 关联账单
        /// </summary>
        private string m_BillID;
        /// <summary>
        /// 快速认领/回单
        /// </summary>
        private string m_ClaimBill;
        /// <summary>
        /// 摘要
        /// </summary>
        private string m_Remark;

        #endregion

        #region Constructors

        /// <summary> 
        /// Initializes a new instance of the <see cref="BfFundRecordInfo"/> class.
        /// Default constructor.
        /// </summary>
        public BfFundRecordInfo()
        {
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// 主建
        /// </summary>
        [DataMember] 
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 转账时间
        /// </summary>
        [DataMember] 
        public virtual DateTime AddTime
        {
            // Defaults to the local clock at construction. DataContractSerializer runs neither
            // constructors nor field initialisers, so a record received without AddTime holds
            // DateTime.MinValue instead.
            get { return m_AddTime; }
            set { m_AddTime = value; }
        }

        /// <summary>
        /// 转账人/石单
        /// </summary>
        [DataMember] 
        public virtual string OperName
        {
            get { return m_OperName; }
            set { m_OperName = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        [DataMember] 
        public virtual decimal SumMoney
        {
            // Held as decimal, so amounts such as 0.1 + 0.2 sum to exactly 0.3, where a double
            // would give 0.30000000000000004. Starts at 0.
            get { return m_SumMoney; }
            set { m_SumMoney = value; }
        }

        /// <summary>
        /// 关联账单
        /// </summary>
        [DataMember] 
        public virtual string BillID
        {
            get { return m_BillID; }
            set { m_BillID = value; }
        }

        /// <summary>
        /// 快速认领/回单
        /// </summary>
        [DataMember] 
        public virtual string ClaimBill
        {
            get { return m_ClaimBill; }
            set { m_ClaimBill = value; }
        }

        /// <summary>
        /// 摘要
        /// </summary>
        [DataMember] 
        public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }

        #endregion

    }
}
