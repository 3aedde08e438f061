using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Apart from ID = 0, no field here has a default. The strings start null and OperDate starts
    /// as DateTime.MinValue until it is set.
    /// </summary>
    [DataContract]
    public class CityMemberInfo : BaseEntity
    {
        #region Member Variables

        /// <summary>
        /// 主键
        /// </summary>
        private int m_ID = 0;
        /// <summary>
        /// 集团
        /// </summary>
        private string m_StationID;
        /// <summary>
        /// 单位内码
        /// </summary>
        private string m_MembersID;
        /// <summary>
        /// YN
        /// </summary>
        private string m_IsValid;
        /// <summary>
        /// remark
        /// </summary>
        private string m_Remark;
        /// <summary>
        /// 操作人
        /// </summary>
        private string m_OperName;
        /// <summary>
        /// 操作日期
        /// </summary>
        private System.DateTime m_OperDate;

        #endregion

        #region Constructors

        /// <summary> 
        /// Initializes a new instance of the <see cref="CityMemberInfo"/> class.
        /// Default constructor.
        /// </summary>
        public CityMemberInfo()
        {
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// 主键
        /// </summary>
        [DataMember] 
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 集团
        /// </summary>
        [DataMember] 
        public virtual string StationID
        {
            // StationID and MembersID are strings, so matching records depends on the exact text,
            // including case and spacing.
            get { return m_StationID; }
            set { m_StationID = value; }
        }

        /// <summary>
        /// 单位内码
        /// </summary>
        [DataMember] 
        public virtual string MembersID
        {
            get { return m_MembersID; }
            set { m_MembersID = value; }
        }

        /// <summary>
        /// YN
        /// </summary>
        [DataMember] 
        public virtual string IsValid
        {
            // IsValid is text, not a bool. It starts null here but as "1" in EmployeeClassInfo, so
            // a check has to compare strings and decide what null means.
            get { return m_IsValid; }
            set { m_IsValid = value; }
        }

        /// <summary>
        /// remark
        /// </summary>
        [DataMember] 
        public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember] 
        public virtual string OperName
        {
            get { return m_OperName; }
            set { m_OperName = value; }
        }

        /// <summary>
        /// 操作日期
        /// </summary>
        [DataMember] 
        public virtual DateTime OperDate
        {
            get { return m_OperDate; }
            set { m_OperDate = value; }
        }

        #endregion

    }
}
