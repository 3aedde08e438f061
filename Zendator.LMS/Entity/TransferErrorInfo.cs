/*
 * Records one transfer error against a BillID: the ErrorStation and ErrorTruckNum involved,
 * ErrorLDate, who added it (AddOper) from which AddStation and when, a PlanBackTime, a free-text
 * ErrorMemo, a RecordState and a DealTimes counter. It is a data-contract object of virtual
 * pass-through properties with no logic, each marked DataMember so all of them serialize by name.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    ///  TransferError 的 Model 
    /// </summary>

     [DataContractAttribute]
    public class TransferErrorInfo : BaseEntity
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
        /// Text, so leading zeros and letters in bill codes are kept; null until set.
        /// </summary>
        private string m_BillID;
        /// <summary>
        /// BillID
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BillID
        {
            get { return m_BillID; }
            set {  m_BillID  = value; }
        }


        private string m_ErrorStation;
        /// <summary>
        /// ErrorStation
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  ErrorStation
        {
            get { return m_ErrorStation; }
            set {  m_ErrorStation  = value; }
        }


        /// <summary>
        /// No initializer, so DateTime.MinValue until assigned.
        /// </summary>
        private DateTime m_ErrorLDate;
        /// <summary>
        /// ErrorLDate
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime ErrorLDate
        {
            get { return m_ErrorLDate; }
            set {  m_ErrorLDate  = value; }
        }


        private string m_ErrorTruckNum;
        /// <summary>
        /// ErrorTruckNum
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  ErrorTruckNum
        {
            get { return m_ErrorTruckNum; }
            set {  m_ErrorTruckNum  = value; }
        }


        /// <summary>
        /// DateTime.Now is read once when an instance is created with new, in local time; an object
        /// built early and saved later carries its creation time, and deserialization skips the
        /// initializer, so a deserialized object keeps the payload's value instead.
        /// </summary>
        private DateTime m_AddTime = DateTime.Now;
        /// <summary>
        /// AddTime
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime AddTime
        {
            get { return m_AddTime; }
            set {  m_AddTime  = value; }
        }


        private string m_AddStation;
        /// <summary>
        /// AddStation
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  AddStation
        {
            get { return m_AddStation; }
            set {  m_AddStation  = value; }
        }


        private string m_AddOper;
        /// <summary>
        /// AddOper
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  AddOper
        {
            get { return m_AddOper; }
            set {  m_AddOper  = value; }
        }


        /// <summary>
        /// Unlike AddTime there is no initializer, so an unset PlanBackTime is DateTime.MinValue.
        /// </summary>
        private DateTime m_PlanBackTime;
        /// <summary>
        /// PlanBackTime
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime PlanBackTime
        {
            get { return m_PlanBackTime; }
            set {  m_PlanBackTime  = value; }
        }


        private string m_ErrorMemo;
        /// <summary>
        /// ErrorMemo
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  ErrorMemo
        {
            get { return m_ErrorMemo; }
            set {  m_ErrorMemo  = value; }
        }


        /// <summary>
        /// Free text with no fixed set of values enforced; comparisons elsewhere must match its
        /// exact spelling.
        /// </summary>
        private string m_RecordState;
        /// <summary>
        /// RecordState
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  RecordState
        {
            get { return m_RecordState; }
            set {  m_RecordState  = value; }
        }


        /// <summary>
        /// Starts at 0 and only changes when a caller assigns it; raising it is a read, add and
        /// write done outside this class.
        /// </summary>
        private int m_DealTimes = 0;
        /// <summary>
        /// DealTimes
        /// </summary>
        [DataMemberAttribute()]
        public virtual int DealTimes
        {
            get { return m_DealTimes; }
            set {  m_DealTimes  = value; }
        }


        #region Model

        #endregion

    }
}
