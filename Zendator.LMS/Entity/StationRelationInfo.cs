/*
 * Records a relation between two stations as a pair of string IDs, PStationID and CStationID,
 * tagged with an RType string and keyed by an int ID. The class holds no logic. It does not check
 * that the two IDs differ, that they are non-null, or that RType comes from a fixed set. Every
 * property is a DataMember that reads and writes its field directly.
 */
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 对像功能：网点关系表Model
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StationRelationInfo : BaseEntity
    {
        #region Model
        private int m_ID=0;
        private string m_PStationID;
        private string m_CStationID;
        private string m_RType;
        #endregion

        #region Public Properties
        [System.Runtime.Serialization.DataMember]
        public virtual int ID
        {
            get{ return m_ID;}
            set { m_ID = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string PStationID
        {
            get{ return m_PStationID;}
            set { m_PStationID = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string CStationID
        {
            get{ return m_CStationID;}
            set { m_CStationID = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string RType
        {
            get{ return m_RType;}
            set { m_RType = value;}
        }
        #endregion
    }
}
