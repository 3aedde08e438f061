/*
 * Holds one vehicle's master record. It covers the HQ and local station, type, brand, model and
 * plate, size and load, engine and frame numbers, ownership and bank details, several certificate
 * and insurance expiry dates, a group of reminder flags, and audit fields for the last change and
 * last use. Every property is a virtual DataMember that only reads or writes its private field, so
 * the object enforces no rules itself. Flag-like members are strings whose initial values are "0"
 * or "1" or null. TruckLength is a string, but Squares and Load are decimals. No DataMember sets a
 * Name, so each serialized member takes its property's name.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 说明：车辆信息（TruckInfoInfo）
    /// 编写日期：2014-6-21 10:25:15
    /// </summary>
    [DataContract]
    public class TruckInfoInfo : BaseEntity
    {
        #region 构造函数和属性

        public TruckInfoInfo() { }
        /// <summary>
        /// ID starts at 0, so a truck that has not been saved carries ID 0.
        /// </summary>
        private int m_ID=0;
        /// <summary>
        /// Squares and Load start at 0, so a truck whose size or capacity was never entered reads
        /// as zero area and zero load, not as unknown.
        /// </summary>
        private decimal m_Squares=0;
        private decimal m_Load=0;
        /// <summary>
        /// IsUse starts as "1", while IsHQTruck and IsForegift below start as "0". These
        /// initializers run only when the constructor is used. An object created by
        /// DataContractSerializer from a payload missing one of these members gets null instead.
        /// </summary>
        private string m_IsUse="1";
        /// <summary>
        /// IsRemind2 through IsRemind7 each start as "1". IsRemind has no initializer and is null
        /// until set, so code reading these seven flags cannot assume they share one default.
        /// </summary>
        private string m_IsRemind2="1";
        private string m_IsRemind3="1";
        private string m_IsRemind4="1";
        private string m_IsRemind5="1";
        private string m_IsRemind6="1";
        private string m_IsRemind7="1";
        private string m_IsHQTruck="0";
        private string m_IsForegift="0";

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
        /// HQStationID and StationID are independent strings. Nothing here keeps them consistent
        /// with each other.
        /// </summary>
        private string m_HQStationID;

        /// <summary>
        /// 功能：HQStationID
        /// </summary>
        [DataMember]
        public virtual string HQStationID
        {
            get { return m_HQStationID; }
            set { m_HQStationID = value; }
        }

        private string m_StationID;

        /// <summary>
        /// 功能：StationID
        /// </summary>
        [DataMember]
        public virtual string StationID
        {
            get { return m_StationID; }
            set { m_StationID = value; }
        }

        private string m_TruckType;

        /// <summary>
        /// 功能：车辆类型
        /// </summary>
        [DataMember]
        public virtual string TruckType
        {
            get { return m_TruckType; }
            set { m_TruckType = value; }
        }

        private string m_Brand;

        /// <summary>
        /// 功能：品牌
        /// </summary>
        [DataMember]
        public virtual string Brand
        {
            get { return m_Brand; }
            set { m_Brand = value; }
        }

        private string m_TruckModel;

        /// <summary>
        /// 功能：型号
        /// </summary>
        [DataMember]
        public virtual string TruckModel
        {
            get { return m_TruckModel; }
            set { m_TruckModel = value; }
        }

        /// <summary>
        /// TruckCode is stored exactly as set, with no trimming or case change. Two spellings of
        /// the same plate are therefore different values.
        /// </summary>
        private string m_TruckCode;

        /// <summary>
        /// 功能：号牌号码
        /// </summary>
        [DataMember]
        public virtual string TruckCode
        {
            get { return m_TruckCode; }
            set { m_TruckCode = value; }
        }

        /// <summary>
        /// TruckLength is text, unlike Squares and Load, so any string passes through unchanged and
        /// must be parsed before it can be used in arithmetic.
        /// </summary>
        private string m_TruckLength;

        /// <summary>
        /// 功能：长度
        /// </summary>
        [DataMember]
        public virtual string TruckLength
        {
            get { return m_TruckLength; }
            set { m_TruckLength = value; }
        }

        /// <summary>
        /// 功能：面积
        /// </summary>
        [DataMember]
        public virtual decimal Squares
        {
            get { return m_Squares; }
            set { m_Squares = value; }
        }

        /// <summary>
        /// 功能：载重
        /// </summary>
        [DataMember]
        public virtual decimal Load
        {
            get { return m_Load; }
            set { m_Load = value; }
        }

        /// <summary>
        /// The serialized member name is EnqineNum exactly as written, because DataMember sets no
        /// Name. Renaming the property changes the data contract seen by the other side.
        /// </summary>
        private string m_EnqineNum;

        /// <summary>
        /// 功能：发动机号
        /// </summary>
        [DataMember]
        public virtual string EnqineNum
        {
            get { return m_EnqineNum; }
            set { m_EnqineNum = value; }
        }

        private string m_FrameNum;

        /// <summary>
        /// 功能：车架号
        /// </summary>
        [DataMember]
        public virtual string FrameNum
        {
            get { return m_FrameNum; }
            set { m_FrameNum = value; }
        }

        private string m_YYZCode;

        /// <summary>
        /// 功能：营运证号码
        /// </summary>
        [DataMember]
        public virtual string YYZCode
        {
            get { return m_YYZCode; }
            set { m_YYZCode = value; }
        }

        /// <summary>
        /// BuyDate and the expiry dates below are nullable, so an unknown date reads as null.
        /// LastUpdateDate, JSZCLDate and LastUseTime are plain DateTime and read as
        /// DateTime.MinValue until assigned.
        /// </summary>
        private DateTime? m_BuyDate;

        /// <summary>
        /// 功能：购买日期
        /// </summary>
        [DataMember]
        public virtual DateTime? BuyDate
        {
            get { return m_BuyDate; }
            set { m_BuyDate = value; }
        }

        private string m_Owner;

        /// <summary>
        /// 功能：车辆所有人
        /// </summary>
        [DataMember]
        public virtual string Owner
        {
            get { return m_Owner; }
            set { m_Owner = value; }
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

        /// <summary>
        /// JQXDate, JDCLXDate, NSDate, YYZDate, EJWHDate, JSPDDate and HYXDate only store values.
        /// Nothing in this class compares them with the current date or with the reminder flags.
        /// </summary>
        private DateTime? m_JQXDate;

        /// <summary>
        /// 功能：交强险到期日期
        /// </summary>
        [DataMember]
        public virtual DateTime? JQXDate
        {
            get { return m_JQXDate; }
            set { m_JQXDate = value; }
        }

        private DateTime? m_JDCLXDate;

        /// <summary>
        /// 功能：保险到期日期
        /// </summary>
        [DataMember]
        public virtual DateTime? JDCLXDate
        {
            get { return m_JDCLXDate; }
            set { m_JDCLXDate = value; }
        }

        private DateTime? m_NSDate;

        /// <summary>
        /// 功能：年审到期日期
        /// </summary>
        [DataMember]
        public virtual DateTime? NSDate
        {
            get { return m_NSDate; }
            set { m_NSDate = value; }
        }

        private DateTime? m_YYZDate;

        /// <summary>
        /// 功能：营运证到期日期
        /// </summary>
        [DataMember]
        public virtual DateTime? YYZDate
        {
            get { return m_YYZDate; }
            set { m_YYZDate = value; }
        }

        private DateTime? m_EJWHDate;

        /// <summary>
        /// 功能：二级维护到期日期
        /// </summary>
        [DataMember]
        public virtual DateTime? EJWHDate
        {
            get { return m_EJWHDate; }
            set { m_EJWHDate = value; }
        }

        private DateTime? m_JSPDDate;

        /// <summary>
        /// 功能：技术评定到期日期
        /// </summary>
        [DataMember]
        public virtual DateTime? JSPDDate
        {
            get { return m_JSPDDate; }
            set { m_JSPDDate = value; }
        }

        private DateTime? m_HYXDate;

        /// <summary>
        /// 功能：货运险到期日期
        /// </summary>
        [DataMember]
        public virtual DateTime? HYXDate
        {
            get { return m_HYXDate; }
            set { m_HYXDate = value; }
        }

        /// <summary>
        /// DriverPhone is kept as given, with no format check.
        /// </summary>
        private string m_DriverPhone;

        /// <summary>
        /// 功能：司机手机号
        /// </summary>
        [DataMember]
        public virtual string DriverPhone
        {
            get { return m_DriverPhone; }
            set { m_DriverPhone = value; }
        }

        /// <summary>
        /// TruckState is meant to hold one of the texts in its summary, but the setter accepts any
        /// string, including null or text outside that set.
        /// </summary>
        private string m_TruckState;

        /// <summary>
        /// 功能：车辆状态：自有、挂靠、临时
        /// </summary>
        [DataMember]
        public virtual string TruckState
        {
            get { return m_TruckState; }
            set { m_TruckState = value; }
        }

        /// <summary>
        /// Owner and CarOwner are separate fields, and setting one leaves the other unchanged.
        /// </summary>
        private string m_CarOwner;

        /// <summary>
        /// 功能：车主姓名
        /// </summary>
        [DataMember]
        public virtual string CarOwner
        {
            get { return m_CarOwner; }
            set { m_CarOwner = value; }
        }

        private string m_OwnerPhone;

        /// <summary>
        /// 功能：车主手机号
        /// </summary>
        [DataMember]
        public virtual string OwnerPhone
        {
            get { return m_OwnerPhone; }
            set { m_OwnerPhone = value; }
        }

        private string m_CarType;

        /// <summary>
        /// 功能：新增车辆类型：自有除外
        /// </summary>
        [DataMember]
        public virtual string CarType
        {
            get { return m_CarType; }
            set { m_CarType = value; }
        }

        private string m_IsRemind;

        /// <summary>
        /// 功能：车辆到期是否提醒
        /// </summary>
        [DataMember]
        public virtual string IsRemind
        {
            get { return m_IsRemind; }
            set { m_IsRemind = value; }
        }

        /// <summary>
        /// LastUpdateOper and LastUpdateDate are plain values. Nothing here stamps them when
        /// another property changes, so they show only what was last assigned.
        /// </summary>
        private string m_LastUpdateOper;

        /// <summary>
        /// 功能：最近修改人
        /// </summary>
        [DataMember]
        public virtual string LastUpdateOper
        {
            get { return m_LastUpdateOper; }
            set { m_LastUpdateOper = value; }
        }

        /// <summary>
        /// LastUpdateDate is non-nullable, so a record that was never stamped shows
        /// DateTime.MinValue rather than null. Test for that value to find out whether it was set.
        /// </summary>
        private DateTime m_LastUpdateDate;

        /// <summary>
        /// 功能：最近修改日期
        /// </summary>
        [DataMember]
        public virtual DateTime LastUpdateDate
        {
            get { return m_LastUpdateDate; }
            set { m_LastUpdateDate = value; }
        }

        /// <summary>
        /// TBankName, TBankCard and TCardName hold payment account details as plain strings, with
        /// no checks in this class.
        /// </summary>
        private string m_TBankName;

        /// <summary>
        /// 功能：开户银行
        /// </summary>
        [DataMember]
        public virtual string TBankName
        {
            get { return m_TBankName; }
            set { m_TBankName = value; }
        }

        private string m_TBankCard;

        /// <summary>
        /// 功能：开户银行账户号码
        /// </summary>
        [DataMember]
        public virtual string TBankCard
        {
            get { return m_TBankCard; }
            set { m_TBankCard = value; }
        }

        private string m_TCardName;

        /// <summary>
        /// 功能：开户人姓名
        /// </summary>
        [DataMember]
        public virtual string TCardName
        {
            get { return m_TCardName; }
            set { m_TCardName = value; }
        }

        private string m_FinCode;

        /// <summary>
        /// 功能：财务编码(以供新增司机时初始接口)
        /// </summary>
        [DataMember]
        public virtual string FinCode
        {
            get { return m_FinCode; }
            set { m_FinCode = value; }
        }

        /// <summary>
        /// 功能：IsUse
        /// </summary>
        [DataMember]
        public virtual string IsUse
        {
            get { return m_IsUse; }
            set { m_IsUse = value; }
        }

        private string m_Etc;

        /// <summary>
        /// 功能：ETC卡号
        /// </summary>
        [DataMember]
        public virtual string Etc
        {
            get { return m_Etc; }
            set { m_Etc = value; }
        }

        private string m_Hyzgzbh;

        /// <summary>
        /// 功能：货运资格证编号
        /// </summary>
        [DataMember]
        public virtual string Hyzgzbh
        {
            get { return m_Hyzgzbh; }
            set { m_Hyzgzbh = value; }
        }

        /// <summary>
        /// JSZCLDate is a non-nullable DateTime, unlike the expiry dates above, so it can only mark
        /// an unknown date as DateTime.MinValue.
        /// </summary>
        private DateTime m_JSZCLDate;

        /// <summary>
        /// 功能：行驶证初领日期
        /// </summary>
        [DataMember]
        public virtual DateTime JSZCLDate
        {
            get { return m_JSZCLDate; }
            set { m_JSZCLDate = value; }
        }

        private string m_Sjjtzz;

        /// <summary>
        /// 功能：手机尽推准证
        /// </summary>
        [DataMember]
        public virtual string Sjjtzz
        {
            get { return m_Sjjtzz; }
            set { m_Sjjtzz = value; }
        }

        private string m_Pfbz;

        /// <summary>
        /// 功能：排放标准
        /// </summary>
        [DataMember]
        public virtual string Pfbz
        {
            get { return m_Pfbz; }
            set { m_Pfbz = value; }
        }

        /// <summary>
        /// 功能：IsRemind2
        /// </summary>
        [DataMember]
        public virtual string IsRemind2
        {
            get { return m_IsRemind2; }
            set { m_IsRemind2 = value; }
        }

        /// <summary>
        /// 功能：IsRemind3
        /// </summary>
        [DataMember]
        public virtual string IsRemind3
        {
            get { return m_IsRemind3; }
            set { m_IsRemind3 = value; }
        }

        /// <summary>
        /// 功能：IsRemind4
        /// </summary>
        [DataMember]
        public virtual string IsRemind4
        {
            get { return m_IsRemind4; }
            set { m_IsRemind4 = value; }
        }

        /// <summary>
        /// 功能：IsRemind5
        /// </summary>
        [DataMember]
        public virtual string IsRemind5
        {
            get { return m_IsRemind5; }
            set { m_IsRemind5 = value; }
        }

        /// <summary>
        /// 功能：IsRemind6
        /// </summary>
        [DataMember]
        public virtual string IsRemind6
        {
            get { return m_IsRemind6; }
            set { m_IsRemind6 = value; }
        }

        /// <summary>
        /// 功能：IsRemind7
        /// </summary>
        [DataMember]
        public virtual string IsRemind7
        {
            get { return m_IsRemind7; }
            set { m_IsRemind7 = value; }
        }

        /// <summary>
        /// LastUseTime also defaults to DateTime.MinValue. A truck whose last use was never
        /// recorded, or one deserialized without this member, shows that value.
        /// </summary>
        private DateTime m_LastUseTime;

        /// <summary>
        /// 功能：LastUseTime
        /// </summary>
        [DataMember]
        public virtual DateTime LastUseTime
        {
            get { return m_LastUseTime; }
            set { m_LastUseTime = value; }
        }

        /// <summary>
        /// 功能：IsHQTruck
        /// </summary>
        [DataMember]
        public virtual string IsHQTruck
        {
            get { return m_IsHQTruck; }
            set { m_IsHQTruck = value; }
        }

        /// <summary>
        /// 功能：IsForegift
        /// </summary>
        [DataMember]
        public virtual string IsForegift
        {
            get { return m_IsForegift; }
            set { m_IsForegift = value; }
        }

        #endregion
    }
}
