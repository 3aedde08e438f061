/*
 * Binds a BillID to three attachment GUID strings. Each GUID is filled with a fresh System.Guid
 * when the object is built with new, and all properties are virtual data-contract pass-throughs.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 货单GUID 实体类型
    /// </summary>
    [DataContract]
    public partial class FreightPicGUIDInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        private string m_BillID ;
        /// <summary>
        /// Each new instance gets three distinct random GUIDs in the 36-character hyphenated form
        /// produced by ToString(). Constructing a second object for the same BillID yields
        /// different values, so keeping the earlier GUIDs means assigning them. Deserialization
        /// skips these initializers and keeps the payload's values.
        /// </summary>
        private string m_KFAttahGUID =System.Guid.NewGuid().ToString();
        private string m_StartAttachGUID=System.Guid.NewGuid().ToString();
        private string m_EndAttachGUID=System.Guid.NewGuid().ToString();

        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [DataMember]
		public virtual string BillID
        {
            get { return m_BillID; }
            set { m_BillID = value; }
         }
        [DataMember]
		public virtual string KFAttahGUID
        {
            get { return m_KFAttahGUID; }
            set { m_KFAttahGUID = value; }
        }
        [DataMember]
		public virtual string StartAttachGUID
        {
            get { return m_StartAttachGUID; }
            set { m_StartAttachGUID = value; }
        }
        [DataMember]
		public virtual string EndAttachGUID
        {
            get { return m_EndAttachGUID; }
            set { m_EndAttachGUID = value; }
        }

		#endregion
    }
}
