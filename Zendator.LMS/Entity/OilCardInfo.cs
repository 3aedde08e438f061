/*
 * Holds one card record with a station id, cost, card and truck strings, state, recorder, creation
 * and stop details, and several flags and balances. Each property only reads or writes its field.
 * Only the first eleven properties, up to StopRemark, carry DataMember. Operate, StopPerson,
 * IsMileage, OilCardID, CardType, OilCardBalance, Integral and IsIntegral do not, so
 * DataContractSerializer leaves them out and they arrive as null or 0 on the receiving side.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:油卡管理
    /// </summary>
    [DataContract]
    public class OilCardInfo : BaseEntity
    {
        #region 变量声明

        private int m_ID = 0;
        private string m_StationId;
        private decimal m_Cost = 0M;
        private string m_OilCard;
        private string m_TruckCard;
        /// <summary>
        /// State is an int starting at 0 with no range check.
        /// </summary>
        private int m_State;
        private string m_Recorder;
        private System.DateTime m_CreateTime;
        private string m_Remark;
        private string m_Operate;
        /// <summary>
        /// StopTime is a plain DateTime, so a card with no stop reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime m_StopTime;
        private string m_StopRemark;
        private string m_StopPerson;
        /// <summary>
        /// IsMileage and IsIntegral are ints, not bools, so any int value is accepted and they
        /// start at 0.
        /// </summary>
        private int m_IsMileage;
        private string m_OilCardID;
        private string m_CardType;
        /// <summary>
        /// OilCardBalance and Integral start at 0 and are not updated by anything in this class.
        /// </summary>
        private decimal m_OilCardBalance;
        private decimal m_Integral;
        private int m_IsIntegral;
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
        public virtual string TruckCard
        {
            get { return m_TruckCard; }
            set { m_TruckCard = value; }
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

        /// <summary>
        /// Without DataMember, Operate is not part of the contract, so a value set before
        /// serializing is lost after a round trip.
        /// </summary>
        public virtual string Operate
        {
            get { return m_Operate; }
            set { m_Operate = value; }
        }

        [DataMember]
        public virtual System.DateTime StopTime
        {
            get { return m_StopTime; }
            set { m_StopTime = value; }
        }

        [DataMember]
        public virtual string StopRemark
        {
            get { return m_StopRemark; }
            set { m_StopRemark = value; }
        }

        /// <summary>
        /// StopPerson is outside the contract, while StopTime and StopRemark are inside it, so
        /// after a round trip the stop time and remark survive but StopPerson is null.
        /// </summary>
        public virtual string StopPerson
        {
            get { return m_StopPerson; }
            set { m_StopPerson = value; }
        }

        public virtual int IsMileage
        {
            get { return m_IsMileage; }
            set { m_IsMileage = value; }
        }

        /// <summary>
        /// OilCardID is a separate string from OilCard, and neither is derived from the other here.
        /// </summary>
        public virtual string OilCardID
        {
            get { return m_OilCardID; }
            set { m_OilCardID = value; }
        }

        public virtual string CardType
        {
            get { return m_CardType; }
            set { m_CardType = value; }
        }

        public virtual decimal OilCardBalance
        {
            get { return m_OilCardBalance; }
            set { m_OilCardBalance = value; }
        }

        public virtual decimal Integral
        {
            get { return m_Integral; }
            set { m_Integral = value; }
        }

        public virtual int IsIntegral
        {
            get { return m_IsIntegral; }
            set { m_IsIntegral = value; }
        }
        #endregion
    }
}
