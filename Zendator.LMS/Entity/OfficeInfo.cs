/*
 * Holds one cost record with a type string, a decimal cost, a target string, a start and end time,
 * a recorder and a creation time. Each property only reads or writes its field, and all nine carry
 * DataMember. None of the DateTime fields is initialized, so each reads DateTime.MinValue until
 * set.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:任务办公费管理
    /// </summary>
    [DataContract]
    public class OfficeInfo : BaseEntity
    {
        #region 变量声明

        private int m_ID = 0;
        private string m_Type;
        private decimal m_Cost = 0M;
        private string m_Object;
        /// <summary>
        /// StartTime and EndTime are independent. Nothing checks that EndTime falls after
        /// StartTime, so an end earlier than the start is stored as given.
        /// </summary>
        private System.DateTime m_StartTime;
        private System.DateTime m_EndTime;
        private string m_Recorder;
        /// <summary>
        /// CreateTime is not stamped automatically, unlike the DateTime.Now defaults in some
        /// sibling entities. Callers must assign it.
        /// </summary>
        private System.DateTime m_CreateTime;
        private string m_Remark;
        #endregion

        #region 属性

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public virtual string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        [DataMember]
        public virtual decimal Cost
        {
            get { return m_Cost; }
            set { m_Cost = value; }
        }

        /// <summary>
        /// The property is named Object, which is legal because only lowercase object is a keyword.
        /// The serialized member name is "Object".
        /// </summary>
        [DataMember]
        public virtual string Object
        {
            get { return m_Object; }
            set { m_Object = value; }
        }

        [DataMember]
        public virtual System.DateTime StartTime
        {
            get { return m_StartTime; }
            set { m_StartTime = value; }
        }

        [DataMember]
        public virtual System.DateTime EndTime
        {
            get { return m_EndTime; }
            set { m_EndTime = value; }
        }

        [DataMember]
        public virtual string Recorder
        {
            get { return m_Recorder; }
            set { m_Recorder = value; }
        }

        [DataMember]
        public virtual System.DateTime CreateTime
        {
            get { return m_CreateTime; }
            set { m_CreateTime = value; }
        }

        [DataMember]
        public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }
        #endregion
    }
}
