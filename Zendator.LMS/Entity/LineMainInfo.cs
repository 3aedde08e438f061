/*
 * Holds the fields of one line record (HQ station, line name, platform code, remark and a delete
 * flag) as a data contract. Every public property is a virtual member marked DataMember and only
 * reads or writes its private field. The class makes no checks, so null or any other text is
 * stored exactly as it is set.
 */
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 说明：专线必读（LineMainInfo）
    /// </summary>
    [DataContract]
    public class LineMainInfo : BaseEntity
    {
        #region 构造函数和属性

        public LineMainInfo() { }
        private int m_ID=0;
        /// <summary>
        /// IsValid starts as "0" for an object built through the constructor.
        /// DataContractSerializer does not run constructors or field initializers when it creates
        /// an object, so a payload without IsValid leaves it null, not "0".
        /// </summary>
        private string m_IsValid="0";

        /// <summary>
        /// 功能：主键
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_HQStationID;

        [DataMember]
        public virtual string HQStationID
        {
            get { return m_HQStationID; }
            set { m_HQStationID = value; }
        }

        private string m_LineName;

        /// <summary>
        /// 功能：线路
        /// </summary>
        [DataMember]
        public virtual string LineName
        {
            get { return m_LineName; }
            set { m_LineName = value; }
        }

        private string m_PlatCode;

        /// <summary>
        /// 功能：平台
        /// </summary>
        [DataMember]
        public virtual string PlatCode
        {
            get { return m_PlatCode; }
            set { m_PlatCode = value; }
        }

        private string m_Remark;

        /// <summary>
        /// 功能：备注
        /// </summary>
        [DataMember]
        public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }

        /// <summary>
        /// 功能：删除
        /// </summary>
        [DataMember]
        public virtual string IsValid
        {
            get { return m_IsValid; }
            set { m_IsValid = value; }
        }

        #endregion
    }
}
