/*
 * Holds a small record of a station id string, an int count, an optional month date and an id, all
 * exposed through DataMember pass-through properties. Because it has no initializers, every field
 * starts at its type default.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    [DataContract]
    public class OilTaskInfo : BaseEntity
    {
        #region 变量声明

        private string m_stationid;
        private int m_Lnumber;
        /// <summary>
        /// MonthDate is nullable, so an unset month reads null instead of DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> m_MonthDate;
        /// <summary>
        /// m_ID has no explicit initializer but still starts at 0, the int default.
        /// </summary>
        private int m_ID;
        #endregion

        #region 属性

        [DataMember]
        public virtual int Lnumber
        {
            get { return m_Lnumber; }
            set { m_Lnumber = value; }
        }

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public virtual System.Nullable<System.DateTime> MonthDate
        {
            get { return m_MonthDate; }
            set { m_MonthDate = value; }
        }

        /// <summary>
        /// The property is lowercase stationid, which is also its serialized name, unlike the
        /// StationId spelling used in sibling entities.
        /// </summary>
        [DataMember]
        public virtual string stationid
        {
            get { return m_stationid; }
            set { m_stationid = value; }
        }
        #endregion
    }
}
