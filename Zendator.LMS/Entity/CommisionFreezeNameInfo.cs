/*
 * Holds one entry of a name list keyed by MemberID, with a name and phone, an IsValid flag, when
 * and by whom the entry was added, and a CloaseTime. All members are virtual data-contract
 * properties over private fields.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 冻结 提成 的人员名单 实体类型
    /// </summary>
    [DataContract]
    public partial class CommisionFreezeNameInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        /// <summary>
        /// MemberID is a plain string, and nothing here prevents two entries with the same
        /// MemberID.
        /// </summary>
        private string m_MemberID ;
        private string m_SName ;
        private string m_SPhone ;
		/// <summary>
		/// IsValid starts as the text "1" for objects built with new; a deserialized object keeps
		/// whatever the payload holds.
		/// </summary>
		private string m_IsValid="1";
		/// <summary>
		/// AddTime is read from the local clock when the object is built. Because it is
		/// non-nullable, it always holds some time. Deserialization skips this initializer and
		/// takes the payload's value.
		/// </summary>
		private DateTime m_AddTime=DateTime.Now;
		 private string m_OperName ;
		/// <summary>
		/// CloaseTime has no initializer, so it is DateTime.MinValue until a caller sets it. That
		/// is the only sign it was never set, since the type cannot be null.
		/// </summary>
		private DateTime m_CloaseTime ;

        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [DataMember]
		public virtual string MemberID
        {
            get { return m_MemberID; }
            set { m_MemberID = value; }
         }
        [DataMember]
		public virtual string SName
        {
            get { return m_SName; }
            set { m_SName = value; }
         }
        [DataMember]
		public virtual string SPhone
        {
            get { return m_SPhone; }
            set { m_SPhone = value; }
         }
        [DataMember]
		public virtual string IsValid
        {
            get { return m_IsValid; }
            set { m_IsValid = value; }
        }
        [DataMember]
		public virtual DateTime AddTime
        {
            get { return m_AddTime; }
            set { m_AddTime = value; }
        }
        [DataMember]
		public virtual string OperName
        {
			get { return m_OperName; }
			set { m_OperName = value; }
        }
        [DataMember]
		public virtual DateTime CloaseTime
        {
            get { return m_CloaseTime; }
            set { m_CloaseTime = value; }
        }

		#endregion
    }
}
