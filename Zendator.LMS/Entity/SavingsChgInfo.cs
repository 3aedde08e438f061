/*
 * Represents one change to a member's stored-value account: the member number, the amounts moved
 * in and out, the resulting balance, the time and a remark. Each value is exposed as a virtual
 * DataMember property with no logic.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    [DataContract()]
    public class SavingsChgInfo: BaseEntity
    {
        public SavingsChgInfo()
        {
        }
        #region Model
        private int m_ID=0;
        private string m_MemberID;
        /// <summary>
        /// Nothing here derives Balance from InCash and OutCash. With a prior balance of 100,
        /// InCash 50 and OutCash 20, the caller must set Balance to 130 itself. All three amounts
        /// start at 0 on a new record.
        /// </summary>
        private decimal m_InCash=0;
        private decimal m_OutCash=0;
        /// <summary>
        /// OperTime is nullable, so a record created with new has no time until one is assigned.
        /// </summary>
        private DateTime? m_OperTime;
        private decimal m_Balance=0;
        private string m_Remark;
        [DataMember()]
        public virtual int ID
        {
            set{ m_ID=value;}
            get{return m_ID;}
        }
        /// <summary>
        /// 会员编号
        /// </summary>
        [DataMember()]
        public virtual string MemberID
        {
            set{ m_MemberID=value;}
            get{return m_MemberID;}
        }
        /// <summary>
        /// 转入金额
        /// </summary>
        [DataMember()]
        public virtual decimal InCash
        {
            set{ m_InCash=value;}
            get{return m_InCash;}
        }
        /// <summary>
        /// 扣款金额
        /// </summary>
        [DataMember()]
        public virtual decimal OutCash
        {
            set{ m_OutCash=value;}
            get{return m_OutCash;}
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember()]
        public virtual DateTime? OperTime
        {
            set{ m_OperTime=value;}
            get{return m_OperTime;}
        }
        /// <summary>
        /// 当前余额
        /// </summary>
        [DataMember()]
        public virtual decimal Balance
        {
            set{ m_Balance=value;}
            get{return m_Balance;}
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
        #endregion
    }
}
