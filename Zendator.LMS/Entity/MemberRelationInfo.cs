/*
 * Pairs a MemberID with a Tel number as a data contract, each value kept in a private field behind
 * a virtual [DataMember] property with no checks.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// MemberRelationInfo 
    /// </summary>
    [DataContract]
    public class MemberRelationInfo : BaseEntity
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
        /// MemberID:string
        /// </summary>
        private string m_MemberID;

        /// <summary>
        /// MemberID and Tel are both nullable strings, and nothing here stops several instances
        /// carrying the same pair.
        /// </summary>
        [DataMember]
        public virtual string MemberID
        {
            get { return m_MemberID; }
            set {  m_MemberID = value;  }
        }


        /// <summary>
        /// Tel:string
        /// </summary>
        private string m_Tel;

        [DataMember]
        public virtual string Tel
        {
            get { return m_Tel; }
            set {  m_Tel = value;  }
        }
    }
}
