/*
 * Holds one message record with ids, event type and name, a link target, a title, an abstract,
 * content, a handling type and an added time, exposed as DataMember pass-through properties.
 * Mpkid, Abstract and UserID start as empty strings, so they are non-null on a new instance, while
 * the other strings start null. Those initializers and the AddTime stamp apply only to objects
 * made with new.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:弹出消息管理
    /// </summary>
    [DataContract]
    public class PopMessageInfo : BaseEntity
    {
        #region 变量声明

        private int m_ID = 0;
        /// <summary>
        /// The empty-string start lets callers call string methods on these three fields without a
        /// null check, but only on instances they constructed. A deserialized payload that omits
        /// them leaves them null.
        /// </summary>
        private string m_Mpkid = "";
        private string m_Eventtype;
        private string m_Eventname;
        private string m_Linkform;
        private string m_Title;
        private string m_Abstract = "";
        private string m_UserID = "";
        private string m_Content;
        private string m_Dotype;
        /// <summary>
        /// AddTime takes the local time at construction. Copies that come through deserialization
        /// keep the sender's value, or DateTime.MinValue if it is absent.
        /// </summary>
        private System.DateTime m_AddTime = System.DateTime.Now;
        #endregion

        #region 属性

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public virtual string Mpkid
        {
            get { return m_Mpkid; }
            set { m_Mpkid = value; }
        }

        [DataMember]
        public virtual string Eventtype
        {
            get { return m_Eventtype; }
            set { m_Eventtype = value; }
        }

        [DataMember]
        public virtual string Eventname
        {
            get { return m_Eventname; }
            set { m_Eventname = value; }
        }

        [DataMember]
        public virtual string Linkform
        {
            get { return m_Linkform; }
            set { m_Linkform = value; }
        }

        [DataMember]
        public virtual string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// Content, Dotype, UserID and Abstract are declared in a different order than their
        /// fields. With no Order set, the serializer writes members alphabetically anyway, so
        /// reordering them here does not change the wire format.
        /// </summary>
        [DataMember]
        public virtual string Content
        {
            get { return m_Content; }
            set { m_Content = value; }
        }

        [DataMember]
        public virtual string Dotype
        {
            get { return m_Dotype; }
            set { m_Dotype = value; }
        }

        [DataMember]
        public virtual string UserID
        {
            get { return m_UserID; }
            set { m_UserID = value; }
        }

        [DataMember]
        public virtual string Abstract
        {
            get { return m_Abstract; }
            set { m_Abstract = value; }
        }

        [DataMember]
        public virtual System.DateTime AddTime
        {
            get { return m_AddTime; }
            set { m_AddTime = value; }
        }
        #endregion
    }
}
