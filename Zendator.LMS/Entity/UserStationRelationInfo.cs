/*
 * Holds one link between a user name and a station as a data-contract object with four private
 * fields behind virtual DataMember properties that store values unchecked. ID starts at zero and
 * RType at "0" through field initializers, which DataContractSerializer does not run when it
 * builds an instance.
 */
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    //filename: UserStationRelationInfo.cs 
    /// <summary>
    /// 数据传输对象 UserStationRelationInfo 实体
    /// 2017-01-06
    /// </summary>
    [DataContractAttribute]
    public class UserStationRelationInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
    {
        public UserStationRelationInfo()
        {
        }
        #region Model

        private int m_ID = 0;
        private string m_CStationID;
        private string m_RType = "0";
        private string m_UserName;


        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        /// <summary>
        /// 中心网点
        /// </summary>
        [DataMember]
        public virtual string CStationID
        {
            set { m_CStationID = value; }
            get { return m_CStationID; }
        }
        /// <summary>
        /// 关系类型：0-销售网点关系，1-财务费用关系
        /// </summary>
        [DataMember]
        public virtual string RType
        {
            // RType is a string, so the setter accepts any text, not only the two codes in its
            // summary; a new instance reads "0" here.
            set { m_RType = value; }
            get { return m_RType; }
        }
        /// <summary>
        /// 业务人员
        /// </summary>
        [DataMember]
        public virtual string UserName
        {
            set { m_UserName = value; }
            get { return m_UserName; }
        }

        #endregion Model

    }
}
