/*
 * Holds the header of a stocktaking. It has an SNum document number, a creation stamp and creator,
 * an audit state, audit date and auditor, and a remark. It is [Serializable] rather than a
 * DataContract, so its private fields are what get serialized, and the properties only pass values
 * through. StocktakingDetailInfo lines carry an Mpkid of their own; this class holds no list of
 * them.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类名：StocktakingInfo
    /// </summary>
    [Serializable]
    public class StocktakingInfo:BaseEntity
    {
        #region Model
        private int m_ID = 0;
        /// <summary>
        /// ID
        /// </summary>
        public virtual int ID
        {
            get{ return m_ID; }
            set { m_ID = value; }
        }

        private string m_SNum;
        /// <summary>
        /// 单据号
        /// </summary>
        public virtual string SNum
        {
            get{ return m_SNum; }
            set { m_SNum = value; }
        }

        /// <summary>
        /// OperDate is set to DateTime.Now, in local time, when the object is constructed. A new
        /// header therefore already carries its creation moment, while AuditDate has no initializer
        /// and reads as DateTime.MinValue until set.
        /// </summary>
        private DateTime m_OperDate = DateTime.Now;
        /// <summary>
        /// 建立日期
        /// </summary>
        public virtual DateTime OperDate
        {
            get{ return m_OperDate; }
            set { m_OperDate = value; }
        }

        private string m_OperName;
        /// <summary>
        /// 建立人
        /// </summary>
        public virtual string OperName
        {
            get{ return m_OperName; }
            set { m_OperName = value; }
        }

        /// <summary>
        /// AuditState starts at "0" for new objects, matching StockBillInfo's default. Setting it
        /// does not fill AuditDate or AuditName.
        /// </summary>
        private string m_AuditState = "0";
        /// <summary>
        /// 审核状态
        /// </summary>
        public virtual string AuditState
        {
            get{ return m_AuditState; }
            set { m_AuditState = value; }
        }

        private DateTime m_AuditDate;
        /// <summary>
        /// 审核日期
        /// </summary>
        public virtual DateTime AuditDate
        {
            get{ return m_AuditDate; }
            set { m_AuditDate = value; }
        }

        private string m_AuditName;
        /// <summary>
        /// 审核人
        /// </summary>
        public virtual string AuditName
        {
            get{ return m_AuditName; }
            set { m_AuditName = value; }
        }

        private string m_Remark;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark
        {
            get{ return m_Remark; }
            set { m_Remark = value; }
        }
        #endregion
    }
}
