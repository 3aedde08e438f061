/*
 * Holds a memo record tied to a StationID as a data contract; each property is virtual, marked
 * [DataMember], and simply stores and returns its private field without checks.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// HQ_RemarklModelInfo 
    /// </summary>
    [DataContract]
    public class HQRemarklModelInfo : BaseEntity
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
        /// StationID:string
        /// </summary>
        private string m_StationID;

        [DataMember]
        public virtual string StationID
        {
            get { return m_StationID; }
            set {  m_StationID = value;  }
        }


        /// <summary>
        /// MemoType:string
        /// </summary>
        private string m_MemoType;

        /// <summary>
        /// MemoType and Memo are unrestricted strings that stay null until set, and nothing here
        /// ties a MemoType value to a particular kind of Memo.
        /// </summary>
        [DataMember]
        public virtual string MemoType
        {
            get { return m_MemoType; }
            set {  m_MemoType = value;  }
        }


        /// <summary>
        /// Memo:string
        /// </summary>
        private string m_Memo;

        [DataMember]
        public virtual string Memo
        {
            get { return m_Memo; }
            set {  m_Memo = value;  }
        }
    }
}
