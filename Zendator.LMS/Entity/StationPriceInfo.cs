/*
 * Holds the price table for one EndStation. It has a start price and three weight and bulk tiers,
 * a parallel set of the same values under an _A suffix, XJ numbers and costs for both sets, and
 * further settings with their own defaults. All state lives in private fields, and every
 * DataMember property passes straight through to its field. The object is a serializable record:
 * it stores values and computes none. The two sets are never linked inside the class, so changing
 * a plain value leaves its _A counterpart untouched and the reverse.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 对像功能：网点价格表Model
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StationPriceInfo : BaseEntity
    {
        #region Model
        private int m_ID=0;
        private string m_EndStation;
        /// <summary>
        /// StartPrice and StartPrice_A are ints while every tier price is decimal. Storing 15.5m
        /// here needs an explicit cast, and the result is 15.
        /// </summary>
        private int m_StartPrice=0;
        private decimal m_WeightPrice1=0;
        private decimal m_BulkPrice1=0;
        private decimal m_WeightPrice2=0;
        private decimal m_BulkPrice2=0;
        private decimal m_WeightPrice3=0;
        private decimal m_BulkPrice3=0;
        /// <summary>
        /// The _A fields mirror the plain fields one for one, with matching types and zero
        /// defaults. A tier added to one list has no counterpart in the other unless it is added
        /// there as well.
        /// </summary>
        private int m_StartPrice_A=0;
        private decimal m_WeightPrice1_A=0;
        private decimal m_BulkPrice1_A=0;
        private decimal m_WeightPrice2_A=0;
        private decimal m_BulkPrice2_A=0;
        private decimal m_WeightPrice3_A=0;
        private decimal m_BulkPrice3_A=0;
        /// <summary>
        /// XJcost and XJcost_A are decimals, while XJNumber and XJNumber_A are ints. Each is stored
        /// on its own and never combined with the others here.
        /// </summary>
        private decimal m_XJcost_A=0;
        private decimal m_XJcost=0;
        private int m_XJNumber=0;
        private string m_OperName;
        /// <summary>
        /// OperDate is nullable in this class, so an unset value is null. In
        /// StationFillManPriceInfo, OperDate is a plain DateTime that falls back to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? m_OperDate;
        private int m_XJNumber_A=0;
        /// <summary>
        /// PriorityItem has no initializer and no fixed set of values. It is null until assigned.
        /// </summary>
        private string m_PriorityItem;
        /// <summary>
        /// YJ_Weight and YJ_Bulk start at 9999999 and 9999 rather than 0, but only for objects made
        /// with new. A deserialized object whose message omits them gets 0, because the serializer
        /// does not run field initializers.
        /// </summary>
        private int m_YJ_Weight = 9999999;
        private int m_YJ_Bulk = 9999;
        private string m_YJ_EPhone;
        /// <summary>
        /// SWBasePriceRatio is the only decimal here with a non-zero default, 1M. Like every other
        /// field, it is returned as stored with no range check.
        /// </summary>
        private decimal m_SWBasePriceRatio = 1M;
        /// <summary>
        /// FreightNumPrice starts at 0 and is stored independently of the tier prices.
        /// </summary>
        private decimal m_FreightNumPrice = 0;
        #endregion

        #region Public Properties
        /// <summary>
        /// Each DataMember uses the property name as its wire name and has no explicit Order, so
        /// members are serialized alphabetically. Renaming or adding a property changes the
        /// contract.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int ID
        {
            get{ return m_ID;}
            set { m_ID = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string EndStation
        {
            get{ return m_EndStation;}
            set { m_EndStation = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual int StartPrice
        {
            get{ return m_StartPrice;}
            set { m_StartPrice = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal WeightPrice1
        {
            get{ return m_WeightPrice1;}
            set { m_WeightPrice1 = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal BulkPrice1
        {
            get{ return m_BulkPrice1;}
            set { m_BulkPrice1 = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal WeightPrice2
        {
            get{ return m_WeightPrice2;}
            set { m_WeightPrice2 = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal BulkPrice2
        {
            get{ return m_BulkPrice2;}
            set { m_BulkPrice2 = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal WeightPrice3
        {
            get{ return m_WeightPrice3;}
            set { m_WeightPrice3 = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal BulkPrice3
        {
            get{ return m_BulkPrice3;}
            set { m_BulkPrice3 = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual int StartPrice_A
        {
            get{ return m_StartPrice_A;}
            set { m_StartPrice_A = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal WeightPrice1_A
        {
            get{ return m_WeightPrice1_A;}
            set { m_WeightPrice1_A = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal BulkPrice1_A
        {
            get{ return m_BulkPrice1_A;}
            set { m_BulkPrice1_A = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal WeightPrice2_A
        {
            get{ return m_WeightPrice2_A;}
            set { m_WeightPrice2_A = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal BulkPrice2_A
        {
            get{ return m_BulkPrice2_A;}
            set { m_BulkPrice2_A = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal WeightPrice3_A
        {
            get{ return m_WeightPrice3_A;}
            set { m_WeightPrice3_A = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal BulkPrice3_A
        {
            get{ return m_BulkPrice3_A;}
            set { m_BulkPrice3_A = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal XJcost_A
        {
            get{ return m_XJcost_A;}
            set { m_XJcost_A = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal XJcost
        {
            get{ return m_XJcost;}
            set { m_XJcost = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual int XJNumber
        {
            get{ return m_XJNumber;}
            set { m_XJNumber = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string OperName
        {
            get{ return m_OperName;}
            set { m_OperName = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime? OperDate
        {
            get{ return m_OperDate;}
            set { m_OperDate = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual int XJNumber_A
        {
            get{ return m_XJNumber_A;}
            set { m_XJNumber_A = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string PriorityItem
        {
            get{ return m_PriorityItem;}
            set { m_PriorityItem = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual int YJ_Weight
        {
            get{ return m_YJ_Weight;}
            set { m_YJ_Weight = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual int YJ_Bulk
        {
            get{ return m_YJ_Bulk;}
            set { m_YJ_Bulk = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string YJ_EPhone
        {
            get{ return m_YJ_EPhone;}
            set { m_YJ_EPhone = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal SWBasePriceRatio
        {
            get{ return m_SWBasePriceRatio;}
            set { m_SWBasePriceRatio = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal FreightNumPrice
        {
            get{ return m_FreightNumPrice;}
            set { m_FreightNumPrice = value; }
        }
        #endregion
    }
}
