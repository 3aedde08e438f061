/*
 * Holds a bill number together with a name and a phone as a data-contract object of four fields
 * behind virtual DataMember properties with unchecked setters. Only ID has an initializer, so the
 * three strings start null.
 */
using System.Xml.Serialization;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    [DataContractAttribute]
    public class WaitInformInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
    {
        public WaitInformInfo()
        { }
        #region Model
        private int m_ID = 0;
        private string m_BillID;
        private string m_EName;
        private string m_EPhone;

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public virtual string BillID
        {
            set { m_BillID = value; }
            get { return m_BillID; }
        }
        /// <summary>
        /// 收货人
        /// </summary>
        [DataMember]
        public virtual string EName
        {
            set { m_EName = value; }
            get { return m_EName; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        [DataMember]
        public virtual string EPhone
        {
            // EPhone is a plain string with no format check, so a value containing spaces or
            // dashes is stored exactly as given.
            set { m_EPhone = value; }
            get { return m_EPhone; }
        }
        #endregion Model

    }
}
