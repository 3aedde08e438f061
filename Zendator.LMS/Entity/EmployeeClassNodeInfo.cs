/*
 * Turns a flat employee grouping record into a tree node by adding a Children list. Because
 * Children is itself a DataMember of the node type, nested levels serialize recursively.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Zendator.LMS.Entity
{
    [DataContract]
    [Serializable]
    public class EmployeeClassNodeInfo : EmployeeClassInfo
    {
        private List<EmployeeClassNodeInfo> m_Children = new List<EmployeeClassNodeInfo>();
        [DataMember]
        public List<EmployeeClassNodeInfo> Children
        {
            get { return m_Children; }
            set { m_Children = value; }
        }

        public EmployeeClassNodeInfo()
        {
            m_Children = new List<EmployeeClassNodeInfo>();
        }

        /// <summary>
        /// Copies the six base fields, while Children keeps the empty list from its field
        /// initializer.
        /// </summary>
        public EmployeeClassNodeInfo(EmployeeClassInfo info)
        {
            ID = info.ID;
            Code = info.Code;
            Name = info.Name;
            ParentCode = info.ParentCode;
            Remark = info.Remark;
            IsValid = info.IsValid;
        }

    }
}
