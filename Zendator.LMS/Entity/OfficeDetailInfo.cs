/*
 * Holds one cost line with a station id, a name, a decimal cost, a creation time and a remark,
 * exposed through pass-through properties. All six properties are DataMember, so the whole record
 * crosses the data contract unchanged.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:任务办公费管理明细表
    /// </summary>
    [DataContract]
    public class OfficeDetailInfo : BaseEntity
    {
        #region 变量声明

        private int m_ID = 0;
        private string m_StationId;
        private string m_OfficeName;
        /// <summary>
        /// Cost starts at 0M and is stored without rounding or sign checks.
        /// </summary>
        private decimal m_Cost = 0M;
        /// <summary>
        /// CreateTime has no initializer, so it reads DateTime.MinValue until assigned, including
        /// after deserializing a payload that omits it.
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
        public virtual string StationId
        {
            get { return m_StationId; }
            set { m_StationId = value; }
        }

        [DataMember]
        public virtual string OfficeName
        {
            get { return m_OfficeName; }
            set { m_OfficeName = value; }
        }

        [DataMember]
        public virtual decimal Cost
        {
            get { return m_Cost; }
            set { m_Cost = value; }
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
