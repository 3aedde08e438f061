/*
 * Carries one notice as a data contract: its title, HTML content, validity flag, operator name and
 * date, and an ordering number. Each property is a virtual DataMember that only reads or writes
 * its private field, with no checks.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 说明：公告（NoticeInfo）
    /// 编写日期：2020/5/20 11:08:18
    /// </summary>
    [DataContract]
    public class NoticeInfo : BaseEntity
    {
        #region 构造函数和属性

        public NoticeInfo() { }
        private int m_ID=0;
        /// <summary>
        /// A new notice starts with IsValid "1", while a new LineMainInfo starts with "0". Neither
        /// initializer runs when DataContractSerializer creates the object, so a payload that lacks
        /// the member leaves it null.
        /// </summary>
        private string m_IsValid = "1";
        /// <summary>
        /// OrderID defaults to 0, so every notice that is never given a number carries the same
        /// value.
        /// </summary>
        private int m_OrderID = 0;

        /// <summary>
        /// 功能：主键
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Title;

        /// <summary>
        /// 功能：标题
        /// </summary>
        [DataMember]
        public virtual string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        private string m_Content;

        /// <summary>
        /// 功能：内容，html格式
        /// </summary>
        [DataMember]
        public virtual string Content
        {
            // Content is returned exactly as it was set. Nothing in this class encodes, checks or
            // shortens the HTML.
            get { return m_Content; }
            set { m_Content = value; }
        }

        /// <summary>
        /// 功能：是否有效
        /// </summary>
        [DataMember]
        public virtual string IsValid
        {
            get { return m_IsValid; }
            set { m_IsValid = value; }
        }

        /// <summary>
        /// OperDate is nullable, so an operation date that was never set reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? m_OperDate;

        /// <summary>
        /// 功能：操作日期
        /// </summary>
        [DataMember]
        public virtual DateTime? OperDate
        {
            get { return m_OperDate; }
            set { m_OperDate = value; }
        }

        private string m_OperName;

        /// <summary>
        /// 功能：操作人姓名
        /// </summary>
        [DataMember]
        public virtual string OperName
        {
            get { return m_OperName; }
            set { m_OperName = value; }
        }

        /// <summary>
        /// 功能：序号
        /// </summary>
        [DataMember]
        public virtual int OrderID
        {
            get { return m_OrderID; }
            set { m_OrderID = value; }
        }

        #endregion
    }
}
