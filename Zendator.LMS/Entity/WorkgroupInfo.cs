/*
 * Carries one handling work group as a data contract: its HQ station, code, name, type, validity
 * flag, worker name and phone, a line ID and a load line ID, three yes/no style flags, and a memo.
 * All backing fields are declared together at the top. Each public property is a virtual
 * DataMember that simply reads or writes its field, with no checks or derived values.
 */
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 说明：搬运班组信息（WorkgroupInfo）
    /// 编写日期：2014-8-6 14:11:40
    /// </summary>
    [DataContract]
    public class WorkgroupInfo : BaseEntity
    {
        #region 构造函数和属性

        public WorkgroupInfo() { }
        /// <summary>
        /// Only ID has an initializer (0). Every string field, including IsValid and the three
        /// Is... flags, starts as null, unlike TruckInfoInfo, whose flags start at "0" or "1". Code
        /// reading a new or partly deserialized group must allow for null in any of them.
        /// </summary>
        private int m_ID=0;
        /// <summary>
        /// HQStationID is held as a string, like the member of the same name in LineMainInfo and
        /// TruckInfoInfo.
        /// </summary>
        private string m_HQStationID;
        private string m_GroupCode;
        private string m_Memo;
        private string m_GroupName;
        private string m_GroupType;
        private string m_IsValid;
        private string m_WorkerName;
        private string m_Telphone;
        /// <summary>
        /// LineID and LoadLineID are strings, so comparing them with int keys needs a conversion.
        /// Nothing here checks their content.
        /// </summary>
        private string m_LineID;
        private string m_LoadLineID;
        /// <summary>
        /// IsDisplayLeftGoods, IsAllowSendCar and IsAllowCloseCar are strings rather than bools.
        /// Any text may be stored, and null stays distinct from every value that is set.
        /// </summary>
        private string m_IsDisplayLeftGoods;
        private string m_IsAllowSendCar;
        private string m_IsAllowCloseCar;

        /// <summary>
        /// 功能：主键
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 功能：HQStationID
        /// </summary>
        [DataMember]
        public virtual string HQStationID
        {
            get { return m_HQStationID; }
            set { m_HQStationID = value; }
        }

        /// <summary>
        /// 功能：GroupCode
        /// </summary>
        [DataMember]
        public virtual string GroupCode
        {
            get { return m_GroupCode; }
            set { m_GroupCode = value; }
        }

        /// <summary>
        /// 功能：班组主页面的备注
        /// </summary>
        [DataMember]
        public virtual string Memo
        {
            get { return m_Memo; }
            set { m_Memo = value; }
        }

        /// <summary>
        /// 功能：GroupName
        /// </summary>
        [DataMember]
        public virtual string GroupName
        {
            get { return m_GroupName; }
            set { m_GroupName = value; }
        }

        /// <summary>
        /// 功能：GroupType
        /// </summary>
        [DataMember]
        public virtual string GroupType
        {
            get { return m_GroupType; }
            set { m_GroupType = value; }
        }

        /// <summary>
        /// 功能：IsValid
        /// </summary>
        [DataMember]
        public virtual string IsValid
        {
            get { return m_IsValid; }
            set { m_IsValid = value; }
        }

        /// <summary>
        /// 功能：WorkerName
        /// </summary>
        [DataMember]
        public virtual string WorkerName
        {
            get { return m_WorkerName; }
            set { m_WorkerName = value; }
        }

        /// <summary>
        /// 功能：Telphone
        /// </summary>
        [DataMember]
        public virtual string Telphone
        {
            get { return m_Telphone; }
            set { m_Telphone = value; }
        }

        /// <summary>
        /// 功能：LineID
        /// </summary>
        [DataMember]
        public virtual string LineID
        {
            get { return m_LineID; }
            set { m_LineID = value; }
        }

        /// <summary>
        /// 功能：LoadLineID
        /// </summary>
        [DataMember]
        public virtual string LoadLineID
        {
            get { return m_LoadLineID; }
            set { m_LoadLineID = value; }
        }

        /// <summary>
        /// 功能：IsDisplayLeftGoods
        /// </summary>
        [DataMember]
        public virtual string IsDisplayLeftGoods
        {
            get { return m_IsDisplayLeftGoods; }
            set { m_IsDisplayLeftGoods = value; }
        }

        /// <summary>
        /// 功能：IsAllowSendCar
        /// </summary>
        [DataMember]
        public virtual string IsAllowSendCar
        {
            get { return m_IsAllowSendCar; }
            set { m_IsAllowSendCar = value; }
        }

        /// <summary>
        /// 功能：IsAllowCloseCar
        /// </summary>
        [DataMember]
        public virtual string IsAllowCloseCar
        {
            get { return m_IsAllowCloseCar; }
            set { m_IsAllowCloseCar = value; }
        }

        #endregion
    }
}
