/*
 * Stores one vote result row: a month, the voted station's ID and name, a line name, the result
 * and a reason, all as strings beside an int ID. Every property is a DataMember with no logic, so
 * values are serialized exactly as assigned.
 */
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 对像功能：网点评分表Model
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StationVoteResultInfo : BaseEntity
    {
        #region Model
        private int m_ID=0;
        /// <summary>
        /// VoteMonth is a string, not a DateTime. Its format is whatever the caller supplies, and
        /// ordering such values compares text rather than dates.
        /// </summary>
        private string m_VoteMonth;
        private string m_VoteStationID;
        /// <summary>
        /// VoteStationName is stored next to VoteStationID rather than looked up from it. The two
        /// can disagree if only one of them is changed.
        /// </summary>
        private string m_VoteStationName;
        private string m_LineName;
        /// <summary>
        /// VoteResult is free text like the other fields. The class defines no fixed set of
        /// results.
        /// </summary>
        private string m_VoteResult;
        private string m_Reason;
        #endregion

        #region Public Properties
        [System.Runtime.Serialization.DataMember]
        public virtual int ID
        {
            get{ return m_ID;}
            set { m_ID = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string VoteMonth
        {
            get{ return m_VoteMonth;}
            set { m_VoteMonth = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string VoteStationID
        {
            get{ return m_VoteStationID;}
            set { m_VoteStationID = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string VoteStationName
        {
            get{ return m_VoteStationName;}
            set { m_VoteStationName = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string LineName
        {
            get{ return m_LineName;}
            set { m_LineName = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string VoteResult
        {
            get{ return m_VoteResult;}
            set { m_VoteResult = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string Reason
        {
            get{ return m_Reason;}
            set { m_Reason = value;}
        }
        #endregion
    }
}
