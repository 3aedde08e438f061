/*
 * Holds one oil type record with a name, a unit price, a recorder, a creation time, a remark and
 * an int state, through pass-through properties. Six of the seven properties carry DataMember.
 * State does not, so it is dropped by DataContractSerializer and arrives as 0.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:油种管理
    /// </summary>
    [DataContract]
    public class OilTypeInfo : BaseEntity
    {
        #region 变量声明

        private int m_ID = 0;
        private string m_OilType;
        /// <summary>
        /// Price starts at 0M and is stored without rounding or sign checks. Other entities that
        /// carry their own Price are not updated when it changes.
        /// </summary>
        private decimal m_Price = 0M;
        private string m_Recorder;
        /// <summary>
        /// CreateTime is not initialized, so it reads DateTime.MinValue until set.
        /// </summary>
        private System.DateTime m_CreateTime;
        private string m_Remark;
        private int m_State;
        #endregion

        #region 属性

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public virtual string OilType
        {
            get { return m_OilType; }
            set { m_OilType = value; }
        }

        [DataMember]
        public virtual decimal Price
        {
            get { return m_Price; }
            set { m_Price = value; }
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

        /// <summary>
        /// With no DataMember, State is not serialized. A value such as 1 set on the sending side
        /// reads 0 after a round trip.
        /// </summary>
        public virtual int State
        {
            get { return m_State; }
            set { m_State = value; }
        }
        #endregion
    }
}
