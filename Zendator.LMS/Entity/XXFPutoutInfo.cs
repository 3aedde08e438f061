/*
 * Records one put-out event for a bill key: the station, the person and the date, each in a
 * virtual [DataMember] property over a plain field.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类XXFPutoutInfo。
    /// </summary>
    [DataContract]
    public class XXFPutoutInfo : BaseEntity
    {
        public XXFPutoutInfo() { }

        #region Model
        private int m_ID = 0;
        /// <summary>
        /// BillPkid starts at 0 and the strings start null; PutoutDate has no initializer, so it
        /// reads DateTime.MinValue until set.
        /// </summary>
        private int m_BillPkid = 0;
        private string m_PutoutStation;
        private string m_PutoutMan;
        private DateTime m_PutoutDate;
        /// <summary>
        /// Serialized through this property, since the backing field carries no DataMember
        /// attribute; the same holds for every member here.
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 业务单主键
        /// </summary>
        [DataMember]
        public virtual int BillPkid
        {
            get { return m_BillPkid; }
            set { m_BillPkid = value; }
        }
        [DataMember]
        public virtual string PutoutStation
        {
            get { return m_PutoutStation; }
            set { m_PutoutStation = value; }
        }
        [DataMember]
        public virtual string PutoutMan
        {
            get { return m_PutoutMan; }
            set { m_PutoutMan = value; }
        }
        [DataMember]
        public virtual DateTime PutoutDate
        {
            get { return m_PutoutDate; }
            set { m_PutoutDate = value; }
        }
        #endregion Model

    }
}
