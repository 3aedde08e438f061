/*
 * Holds one set of price values tied to a UserID. The set has a StartPrice, three tiers of paired
 * weight and bulk prices, the KDXJ count and cost, flag strings and operator stamps. Each public
 * virtual property reads and writes its own private field, and every property is a DataMember, so
 * the whole set crosses a DataContract serializer as one record. The class has no logic: nothing
 * is validated, computed or cross-checked, and whatever a caller assigns is what gets stored and
 * serialized. The only defaults come from the field initializers.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 对象功能：补贴人工费价格 Model
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StationFillManPriceInfo : BaseEntity
    {
        #region Constructors
        /// <summary>
        /// The constructor body is empty because the field initializers have already run before it.
        /// The DataContractSerializer creates instances without calling constructors or running
        /// initializers, so neither one sets up a deserialized object.
        /// </summary>
        public StationFillManPriceInfo()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// 属性名称: ID<para></para>
        /// 数据库字段: [ID]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 属性名称: UserID<para></para>
        /// 数据库字段: [UserID]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string UserID
        {
            get { return m_UserID; }
            set { m_UserID = value; }
        }

        /// <summary>
        /// 属性名称: StartPrice<para></para>
        /// 数据库字段: [StartPrice]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int StartPrice
        {
            // StartPrice is an int while the tier prices are decimal. Storing a fractional amount
            // needs an explicit cast, which truncates toward zero: (int)12.9m gives 12.
            get { return m_StartPrice; }
            set { m_StartPrice = value; }
        }

        /// <summary>
        /// 属性名称: WeightPrice1<para></para>
        /// 数据库字段: [WeightPrice1]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal WeightPrice1
        {
            // The three tiers are stored as independent WeightPrice and BulkPrice pairs. No
            // ordering is enforced between tiers, so WeightPrice2 may be lower than WeightPrice1
            // if a caller sets it that way.
            get { return m_WeightPrice1; }
            set { m_WeightPrice1 = value; }
        }

        /// <summary>
        /// 属性名称: BulkPrice1<para></para>
        /// 数据库字段: [BulkPrice1]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal BulkPrice1
        {
            get { return m_BulkPrice1; }
            set { m_BulkPrice1 = value; }
        }

        /// <summary>
        /// 属性名称: WeightPrice2<para></para>
        /// 数据库字段: [WeightPrice2]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal WeightPrice2
        {
            get { return m_WeightPrice2; }
            set { m_WeightPrice2 = value; }
        }

        /// <summary>
        /// 属性名称: BulkPrice2<para></para>
        /// 数据库字段: [BulkPrice2]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal BulkPrice2
        {
            get { return m_BulkPrice2; }
            set { m_BulkPrice2 = value; }
        }

        /// <summary>
        /// 属性名称: WeightPrice3<para></para>
        /// 数据库字段: [WeightPrice3]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal WeightPrice3
        {
            get { return m_WeightPrice3; }
            set { m_WeightPrice3 = value; }
        }

        /// <summary>
        /// 属性名称: BulkPrice3<para></para>
        /// 数据库字段: [BulkPrice3]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal BulkPrice3
        {
            get { return m_BulkPrice3; }
            set { m_BulkPrice3 = value; }
        }

        /// <summary>
        /// 属性名称: OperName<para></para>
        /// 数据库字段: [OperName]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string OperName
        {
            get { return m_OperName; }
            set { m_OperName = value; }
        }

        /// <summary>
        /// 属性名称: OperDate<para></para>
        /// 数据库字段: [OperDate]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime OperDate
        {
            // OperDate is a non-nullable DateTime with no initializer, so an unset value reads as
            // DateTime.MinValue, not null. Code that checks whether the date was set has to
            // compare against DateTime.MinValue.
            get { return m_OperDate; }
            set { m_OperDate = value; }
        }

        /// <summary>
        /// 属性名称: IsPriceLimit<para></para>
        /// 数据库字段: [IsPriceLimit]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string IsPriceLimit
        {
            // This flag is a string, not a bool, so any text is accepted. Only instances made with
            // new start at "1".
            get { return m_IsPriceLimit; }
            set { m_IsPriceLimit = value; }
        }

        /// <summary>
        /// 属性名称: AccountType<para></para>
        /// 数据库字段: [AccountType]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string AccountType
        {
            get { return m_AccountType; }
            set { m_AccountType = value; }
        }

        /// <summary>
        /// 属性名称: IsEnableCost<para></para>
        /// 数据库字段: [IsEnableCost]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string IsEnableCost
        {
            get { return m_IsEnableCost; }
            set { m_IsEnableCost = value; }
        }

        /// <summary>
        /// 属性名称: KDXJNum<para></para>
        /// 数据库字段: [KDXJNum]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int KDXJNum
        {
            // KDXJNum is an int and KDXJCost is a decimal. The two are stored side by side, and
            // the class never multiplies or otherwise combines them.
            get { return m_KDXJNum; }
            set { m_KDXJNum = value; }
        }

        /// <summary>
        /// 属性名称: KDXJCost<para></para>
        /// 数据库字段: [KDXJCost]<para></para>
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal KDXJCost
        {
            get { return m_KDXJCost; }
            set { m_KDXJCost = value; }
        }
        #endregion

        #region Fields
        /// <summary>
        /// These initializers apply to objects built with new. The DataContractSerializer skips
        /// them, so a member missing from an incoming message leaves its field at the CLR default
        /// (0, null or DateTime.MinValue) rather than the value written here.
        /// </summary>
        private int m_ID=0;
        private string m_UserID;
        private int m_StartPrice=0;
        private decimal m_WeightPrice1=0;
        private decimal m_BulkPrice1=0;
        private decimal m_WeightPrice2=0;
        private decimal m_BulkPrice2=0;
        private decimal m_WeightPrice3=0;
        private decimal m_BulkPrice3=0;
        private string m_OperName;
        private DateTime m_OperDate;
        private string m_IsPriceLimit = "1";
        private string m_AccountType;
        /// <summary>
        /// IsEnableCost also starts as the string "1" for new instances. A deserialized object
        /// whose message omits it gets null instead.
        /// </summary>
        private string m_IsEnableCost = "1";
        private int m_KDXJNum = 0;
        private decimal m_KDXJCost = 0;
        #endregion
    }
}
