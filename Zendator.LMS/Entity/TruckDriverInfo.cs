/*
 * Describes one driver record linked to a truck through TruckID: identity, contact details,
 * licence number, driving experience, guarantor and remark. These are exposed as virtual
 * DataMember properties over private fields. The class does no validation. Both ID and TruckID are
 * ints and start at 0 on a new object, so 0 in either means it was never assigned. Field
 * initializers do not run under DataContractSerializer, so a deserialized object gets 0 for these
 * only because 0 is also the int default.
 */
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 说明：附属司机信息记录（TruckDriverInfo）
    /// 编写日期：2022/11/17 10:26:13
    /// </summary>
    [DataContract]
    public class TruckDriverInfo : BaseEntity
    {
        #region 构造函数和属性

        public TruckDriverInfo() { }
        private int m_ID=0;
        private int m_TruckID=0;
        /// <summary>
        /// Age is an int that starts at 0, so an age that was never filled in cannot be told apart
        /// from an explicit 0.
        /// </summary>
        private int m_Age=0;

        /// <summary>
        /// 功能：ID
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 功能：TruckID
        /// </summary>
        [DataMember]
        public virtual int TruckID
        {
            get { return m_TruckID; }
            set { m_TruckID = value; }
        }

        private string m_Driver;

        /// <summary>
        /// 功能：驾驶员
        /// </summary>
        [DataMember]
        public virtual string Driver
        {
            get { return m_Driver; }
            set { m_Driver = value; }
        }

        /// <summary>
        /// Tel is stored as given, with no format or length check here.
        /// </summary>
        private string m_Tel;

        /// <summary>
        /// 功能：联系电话
        /// </summary>
        [DataMember]
        public virtual string Tel
        {
            get { return m_Tel; }
            set { m_Tel = value; }
        }

        private string m_Address;

        /// <summary>
        /// 功能：常用地址
        /// </summary>
        [DataMember]
        public virtual string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        /// <summary>
        /// IDCard and DriverNum are strings, so leading zeros or letters in the numbers are kept
        /// exactly as entered.
        /// </summary>
        private string m_IDCard;

        /// <summary>
        /// 功能：身份证号
        /// </summary>
        [DataMember]
        public virtual string IDCard
        {
            get { return m_IDCard; }
            set { m_IDCard = value; }
        }

        /// <summary>
        /// 功能：Age
        /// </summary>
        [DataMember]
        public virtual int Age
        {
            get { return m_Age; }
            set { m_Age = value; }
        }

        private string m_DriverNum;

        /// <summary>
        /// 功能：驾驶证号码
        /// </summary>
        [DataMember]
        public virtual string DriverNum
        {
            get { return m_DriverNum; }
            set { m_DriverNum = value; }
        }

        /// <summary>
        /// DriveAge is free text rather than a number (for example "5年" as in its summary). It
        /// cannot be summed or compared numerically without parsing first.
        /// </summary>
        private string m_DriveAge;

        /// <summary>
        /// 功能：驾龄：例如5年
        /// </summary>
        [DataMember]
        public virtual string DriveAge
        {
            get { return m_DriveAge; }
            set { m_DriveAge = value; }
        }

        private string m_Guarantor;

        /// <summary>
        /// 功能：担保人
        /// </summary>
        [DataMember]
        public virtual string Guarantor
        {
            get { return m_Guarantor; }
            set { m_Guarantor = value; }
        }

        private string m_Remark;

        /// <summary>
        /// 功能：备注
        /// </summary>
        [DataMember]
        public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }

        #endregion
    }
}
