/*
 * Pairs an int ID with a StationID string as a serializable record. Both properties are
 * DataMembers that read and write their fields directly, and StationID stays null until assigned.
 */
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 对像功能：分公司网点设置Model
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StationSetInfo : BaseEntity
    {
        #region Model
        private int m_ID=0;
        private string m_StationID;
        #endregion

        #region Public Properties
        [System.Runtime.Serialization.DataMember]
        public virtual int ID
        {
            get{ return m_ID;}
            set { m_ID = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string StationID
        {
            get{ return m_StationID;}
            set { m_StationID = value;}
        }
        #endregion
    }
}
