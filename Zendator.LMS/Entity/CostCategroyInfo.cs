/*
 * Stores one record as a data-contract entity of string fields plus an integer ID. Each field is
 * exposed through a virtual property that is serialized as a data member. The two fields that
 * start as "0" keep their values as strings rather than bool, and nothing in the class ties Code
 * and PCode to other instances.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Service;
using System.Runtime.Serialization;
namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 实体类  属性定义
    /// </summary>
    [DataContract]
    public class CostCategroyInfo : BaseEntity
    {
        #region 变量定义

        private int m_ID = 0;
        private string m_HQStationID;
        private string m_Code;
        private string m_Name;
        private string m_PCode;
        /// <summary>
        /// Kept as a string with a starting value of "0", not a bool. Any string can be assigned,
        /// and comparisons elsewhere must match the exact text.
        /// </summary>
        private string m_IsFixed = "0";
        private string m_Remark;
        /// <summary>
        /// Same convention as m_IsFixed: a string that starts as "0" and accepts any value without
        /// checks.
        /// </summary>
        private string m_IsValid = "0";
        #endregion 变量定义

        #region 公共属性

        [DataMember]
        public virtual Int32 ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        [DataMember]
        public virtual String HQStationID
        {
            set { m_HQStationID = value; }
            get { return m_HQStationID; }
        }

        [DataMember]
        public virtual String Code
        {
            set { m_Code = value; }
            get { return m_Code; }
        }

        [DataMember]
        public virtual String Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }

        /// <summary>
        /// Plain string with no lookup or check against the Code of any other instance; an
        /// unmatched or empty value is stored as given.
        /// </summary>
        [DataMember]
        public virtual String PCode
        {
            set { m_PCode = value; }
            get { return m_PCode; }
        }

        [DataMember]
        public virtual String IsFixed
        {
            set { m_IsFixed = value; }
            get { return m_IsFixed; }
        }

        [DataMember]
        public virtual String Remark
        {
            set { m_Remark = value; }
            get { return m_Remark; }
        }

        [DataMember]
        public virtual String IsValid
        {
            set { m_IsValid = value; }
            get { return m_IsValid; }
        }

        #endregion 公共属性
    }

}
