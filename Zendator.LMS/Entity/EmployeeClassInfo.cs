/*
 * Holds one employee grouping record as a data contract in which every property wraps a private
 * field and carries DataMember, so ID, Code, Name, ParentCode, Remark and IsValid are all
 * serialized. ParentCode points at another record's Code, and EmployeeClassNodeInfo extends this
 * class with a list of child nodes.
 */
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;
namespace Zendator.LMS.Entity
{
    /// <summary>
    /// With DataContract, only members marked DataMember are written by the data contract
    /// serializer, so a new property needs that attribute to be sent.
    /// </summary>
    [DataContract]
    public class EmployeeClassInfo : BaseEntity
    {
        #region Member Variables

        /// <summary>
        /// 主键
        /// </summary>
        private int m_ID = 0;
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 分组编码
        /// </summary>
        private string m_Code;
        [DataMember]
        public virtual string Code
        {
            get { return m_Code; }
            set { m_Code = value; }
        }

        /// <summary>
        /// 分组名
        /// </summary>
        private string m_Name;
        [DataMember]
        public virtual string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// 父节点编码
        /// </summary>
        private string m_ParentCode;
        /// <summary>
        /// Refers to the parent group by its Code, not by its numeric ID, and stays null until it
        /// is set.
        /// </summary>
        [DataMember]
        public virtual string ParentCode
        {
            get { return m_ParentCode; }
            set { m_ParentCode = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string m_Remark;
        [DataMember]
        public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }

        /// <summary>
        /// New instances start with "1" instead of null, and the copying constructor in
        /// EmployeeClassNodeInfo overwrites it with the source's value.
        /// </summary>
        private string m_IsValid = "1";
        [DataMember]
        public virtual string IsValid
        {
            get { return m_IsValid; }
            set { m_IsValid = value; }
        }

        #endregion

        #region Constructors

        /// <summary> 
        /// Initializes a new instance of the <see cref="EmployeeClassInfo"/> class.
        /// Default constructor.
        /// </summary>
        public EmployeeClassInfo()
        {
        }

        #endregion
    }
}
