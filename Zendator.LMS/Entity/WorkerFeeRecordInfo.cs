/*
 * Holds one fee entry for a worker: FeeType, TruckNum, StationName and AddTime, SumMoney alongside
 * FactMoney, WorkerID and WorkerName, then three stages each with its own time and operator, Put
 * (PutState, PutTime, PutOper), Down (DownTime, DownOper) and Sign (SignTime, SginOper, SginMemo),
 * plus BankName, CardName and BankCard. No member derives from another and nothing enforces an
 * order between the stages, so callers decide which fields to fill at each step. Every property is
 * virtual and a DataMember, so all are serialized by name.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    ///  WorkerFeeRecord 的 Model 
    /// </summary>

     [DataContractAttribute]
    public class WorkerFeeRecordInfo : BaseEntity
    {
        private int m_ID = 0;
        /// <summary>
        /// ID
        /// </summary>
        [DataMemberAttribute()]
        public virtual int ID
        {
            get { return m_ID; }
            set {  m_ID  = value; }
         } 


        /// <summary>
        /// Free text rather than an enum; any spelling is accepted.
        /// </summary>
        private string m_FeeType;
        /// <summary>
        /// FeeType
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  FeeType
        {
            get { return m_FeeType; }
            set {  m_FeeType  = value; }
        }


        private string m_TruckNum;
        /// <summary>
        /// TruckNum
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  TruckNum
        {
            get { return m_TruckNum; }
            set {  m_TruckNum  = value; }
        }


        private string m_StationName;
        /// <summary>
        /// StationName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  StationName
        {
            get { return m_StationName; }
            set {  m_StationName  = value; }
        }


        /// <summary>
        /// No initializer, unlike TransferErrorInfo.AddTime, so a new instance has
        /// DateTime.MinValue until it is set.
        /// </summary>
        private DateTime m_AddTime;
        /// <summary>
        /// AddTime
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime AddTime
        {
            get { return m_AddTime; }
            set {  m_AddTime  = value; }
        }


        /// <summary>
        /// SumMoney and FactMoney are independent decimals, both 0 at start; nothing here keeps
        /// FactMoney within SumMoney.
        /// </summary>
        private decimal m_SumMoney = 0;
        /// <summary>
        /// SumMoney
        /// </summary>
        [DataMemberAttribute()]
        public virtual decimal SumMoney
        {
            get { return m_SumMoney; }
            set {  m_SumMoney  = value; }
        }


        private decimal m_FactMoney = 0;
        /// <summary>
        /// FactMoney
        /// </summary>
        [DataMemberAttribute()]
        public virtual decimal FactMoney
        {
            get { return m_FactMoney; }
            set {  m_FactMoney  = value; }
        }


        /// <summary>
        /// Int default 0, set separately from WorkerName; changing one does not update the other.
        /// </summary>
        private int m_WorkerID = 0;
        /// <summary>
        /// WorkerID
        /// </summary>
        [DataMemberAttribute()]
        public virtual int WorkerID
        {
            get { return m_WorkerID; }
            set {  m_WorkerID  = value; }
        }


        private string m_WorkerName;
        /// <summary>
        /// WorkerName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WorkerName
        {
            get { return m_WorkerName; }
            set {  m_WorkerName  = value; }
        }


        /// <summary>
        /// A string state; no fixed values are enforced, and it is not updated when PutTime or
        /// PutOper change.
        /// </summary>
        private string m_PutState;
        /// <summary>
        /// PutState
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  PutState
        {
            get { return m_PutState; }
            set {  m_PutState  = value; }
        }


        /// <summary>
        /// Each stage time (PutTime, DownTime, SignTime) is DateTime.MinValue until assigned, so an
        /// unset stage shows that value rather than null.
        /// </summary>
        private DateTime m_PutTime;
        /// <summary>
        /// PutTime
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime PutTime
        {
            get { return m_PutTime; }
            set {  m_PutTime  = value; }
        }


        private string m_PutOper;
        /// <summary>
        /// PutOper
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  PutOper
        {
            get { return m_PutOper; }
            set {  m_PutOper  = value; }
        }


        private DateTime m_DownTime;
        /// <summary>
        /// DownTime
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime DownTime
        {
            get { return m_DownTime; }
            set {  m_DownTime  = value; }
        }


        private string m_DownOper;
        /// <summary>
        /// DownOper
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  DownOper
        {
            get { return m_DownOper; }
            set {  m_DownOper  = value; }
        }


        private DateTime m_SignTime;
        /// <summary>
        /// SignTime
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime SignTime
        {
            get { return m_SignTime; }
            set {  m_SignTime  = value; }
        }


        /// <summary>
        /// Spelled SginOper; since DataMember takes its name from the property, any rename would
        /// also change the serialized member name.
        /// </summary>
        private string m_SginOper;
        /// <summary>
        /// SginOper
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  SginOper
        {
            get { return m_SginOper; }
            set {  m_SginOper  = value; }
        }


        /// <summary>
        /// Free text, null until set; no length limit is applied here.
        /// </summary>
        private string m_SginMemo;
        /// <summary>
        /// SginMemo
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  SginMemo
        {
            get { return m_SginMemo; }
            set {  m_SginMemo  = value; }
        }


        /// <summary>
        /// The bank fields share names with WorkerBankCardInfoInfo, but this object holds its own
        /// strings, so later changes to a card record do not reach an existing fee entry.
        /// </summary>
        private string m_BankName;
        /// <summary>
        /// BankName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BankName
        {
            get { return m_BankName; }
            set {  m_BankName  = value; }
        }


        private string m_CardName;
        /// <summary>
        /// CardName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  CardName
        {
            get { return m_CardName; }
            set {  m_CardName  = value; }
        }


        private string m_BankCard;
        /// <summary>
        /// BankCard
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BankCard
        {
            get { return m_BankCard; }
            set {  m_BankCard  = value; }
        }


        #region Model

        #endregion

    }
}
