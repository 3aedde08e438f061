/*
 * Records one sign-off for a bill key with the payee, the payment date, the sign date and an
 * attachment ID, all stored unchanged behind virtual [DataMember] properties.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类ZXTHSignInfo。
    /// </summary>
    [DataContract]
    public class ZXTHSignInfo : BaseEntity
    {
        /// <summary>
        /// Empty body; both keys start at 0, the strings null, and both dates DateTime.MinValue,
        /// since neither has an initializer.
        /// </summary>
        public ZXTHSignInfo() { }

        #region Model
        private int m_ID = 0;
        private int m_BillPkid=0;
        private string m_Payee;
        /// <summary>
        /// PayDate and VoucherDate are set separately; no order between them is checked, so either
        /// may precede the other.
        /// </summary>
        private DateTime m_PayDate;
        private DateTime m_VoucherDate;
        /// <summary>
        /// VoucherID is a string reference, not an int key like BillPkid, so it is compared as
        /// text.
        /// </summary>
        private string m_VoucherID;
        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 业务单主键
        /// </summary>
        [DataMember]
        public virtual int BillPkid
        {
            get { return m_BillPkid; }
            set { m_BillPkid = value; }
        }
        /// <summary>
        /// 收款人姓名
        /// </summary>
        [DataMember]
        public virtual string Payee
        {
            get { return m_Payee; }
            set { m_Payee = value; }
        }
        /// <summary>
        /// 运费收款日期
        /// </summary>
        [DataMember]
        public virtual DateTime PayDate
        {
            get { return m_PayDate; }
            set { m_PayDate = value; }
        }
        /// <summary>
        /// 签收日期
        /// </summary>
        [DataMember]
        public virtual DateTime VoucherDate
        {
            get { return m_VoucherDate; }
            set { m_VoucherDate = value; }
        }
        /// <summary>
        /// 单据附件ID
        /// </summary>
        [DataMember]
        public virtual string VoucherID
        {
            get { return m_VoucherID; }
            set { m_VoucherID = value; }
        }
        #endregion Model

    }
}
