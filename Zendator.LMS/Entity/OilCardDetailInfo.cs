/*
 * Holds one fuel record with a station id, card and vehicle strings, an int state, oil type,
 * price, amount, mileage, card type, card balance and two point values. Every property is a
 * pass-through and all seventeen carry DataMember. No value is computed from another; for example,
 * Price 7.5 and Amount 40 do not set Cost to 300. Fields without initializers take the type
 * defaults, which are null for strings, 0 for ints and decimals, and DateTime.MinValue for
 * CreateTime.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:油卡加油明细表
    /// </summary>
    [DataContract]
    public class OilCardDetailInfo : BaseEntity
    {
        #region 变量声明

        private int m_ID = 0;
        private string m_StationId;
        private decimal m_Cost = 0M;
        private string m_OilCard;
        private string m_CarCode;
        /// <summary>
        /// State is an int with no initializer, so it starts at 0. The class does not restrict
        /// which values it may hold.
        /// </summary>
        private int m_State;
        private string m_Recorder;
        private System.DateTime m_CreateTime;
        private string m_Remark;
        private string m_OilType;
        /// <summary>
        /// Price and Amount start at 0M and are not multiplied into Cost anywhere in this class.
        /// </summary>
        private decimal m_Price = 0M;
        private decimal m_Amount = 0M;
        /// <summary>
        /// Mileage is an int that starts at 0 and accepts any value, including one lower than an
        /// earlier record's, because no comparison is made here.
        /// </summary>
        private int m_Mileage;
        private string m_CardType;
        /// <summary>
        /// CardBalance, Theintegral and integral have no initializers but still start at 0, which
        /// is the decimal default.
        /// </summary>
        private decimal m_CardBalance;
        private decimal m_Theintegral;
        /// <summary>
        /// m_integral and m_Theintegral are two distinct fields. Assigning one leaves the other
        /// unchanged.
        /// </summary>
        private decimal m_integral;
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
        public virtual decimal Cost
        {
            get { return m_Cost; }
            set { m_Cost = value; }
        }

        [DataMember]
        public virtual string OilCard
        {
            get { return m_OilCard; }
            set { m_OilCard = value; }
        }

        [DataMember]
        public virtual string CarCode
        {
            get { return m_CarCode; }
            set { m_CarCode = value; }
        }

        [DataMember]
        public virtual int State
        {
            get { return m_State; }
            set { m_State = value; }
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
        public virtual decimal Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }

        [DataMember]
        public virtual int Mileage
        {
            get { return m_Mileage; }
            set { m_Mileage = value; }
        }

        [DataMember]
        public virtual string CardType
        {
            get { return m_CardType; }
            set { m_CardType = value; }
        }

        [DataMember]
        public virtual decimal CardBalance
        {
            get { return m_CardBalance; }
            set { m_CardBalance = value; }
        }

        [DataMember]
        public virtual decimal Theintegral
        {
            get { return m_Theintegral; }
            set { m_Theintegral = value; }
        }

        /// <summary>
        /// The property name is lowercase integral, and that exact spelling becomes its serialized
        /// member name.
        /// </summary>
        [DataMember]
        public virtual decimal integral
        {
            get { return m_integral; }
            set { m_integral = value; }
        }
        #endregion
    }
}
