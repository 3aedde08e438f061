/*
 * Holds one entry of a member's point history as a data contract: a MemberId and OldMemberId, a
 * LastPoints and a Points figure, who recorded it, and an optional BillId and Remark. Each virtual
 * [DataMember] property stores and returns its private field; nothing here computes a balance from
 * the two point figures.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// MemberPointListInfo 
    /// </summary>
    [DataContract]
    public class MemberPointListInfo : BaseEntity
    {

        /// <summary>
        /// ID:int
        /// </summary>
        private int m_ID = 0; 

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }


        /// <summary>
        /// MemberId:string
        /// </summary>
        private string m_MemberId;

        [DataMember]
        public virtual string MemberId
        {
            get { return m_MemberId; }
            set {  m_MemberId = value;  }
        }


        /// <summary>
        /// OldMemberId:string
        /// </summary>
        private string m_OldMemberId;

        [DataMember]
        public virtual string OldMemberId
        {
            get { return m_OldMemberId; }
            set {  m_OldMemberId = value;  }
        }


        /// <summary>
        /// LastPoints:int
        /// </summary>
        private int m_LastPoints = 0;

        /// <summary>
        /// LastPoints and Points are separate ints starting at 0; the class neither adds them nor
        /// checks that their difference matches anything, and either may be negative.
        /// </summary>
        [DataMember]
        public virtual int LastPoints
        {
            get { return m_LastPoints; }
            set {  m_LastPoints = value;  }
        }


        /// <summary>
        /// Points:int
        /// </summary>
        private int m_Points = 0;

        [DataMember]
        public virtual int Points
        {
            get { return m_Points; }
            set {  m_Points = value;  }
        }


        /// <summary>
        /// Recorder:string
        /// </summary>
        private string m_Recorder;

        [DataMember]
        public virtual string Recorder
        {
            get { return m_Recorder; }
            set {  m_Recorder = value;  }
        }


        /// <summary>
        /// BillId:string
        /// </summary>
        private string m_BillId = "";

        /// <summary>
        /// BillId and Remark start as empty strings rather than null, so a freshly constructed
        /// entry can be concatenated or compared without a null check; a deserialized instance
        /// skips these initializers and may still carry null.
        /// </summary>
        [DataMember]
        public virtual string BillId
        {
            get { return m_BillId; }
            set {  m_BillId = value;  }
        }


        /// <summary>
        /// Remark:string
        /// </summary>
        private string m_Remark = "";

        [DataMember]
        public virtual string Remark
        {
            get { return m_Remark; }
            set {  m_Remark = value;  }
        }
    }
}
