/*
 * Tracks a freeze on a bill and its later release as a data contract: a freeze side (date,
 * operator, memo) and an unfreeze side (date, operator, memo) sit next to a State string. Each
 * virtual [DataMember] property just stores and returns its private field, so nothing here keeps
 * the two sides or the State consistent with each other.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// HQ_StockFreezeInfo 
    /// </summary>
    [DataContract]
    public class HQStockFreezeInfo : BaseEntity
    {

        /// <summary>
        /// ID:int
        /// </summary>
        private int m_ID = 0;

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }


        /// <summary>
        /// StationID:string
        /// </summary>
        private string m_StationID;

        [DataMember]
        public virtual string StationID
        {
            get { return m_StationID; }
            set {  m_StationID = value;  }
        }


        /// <summary>
        /// BillPkid:int
        /// </summary>
        private int m_BillPkid = 0;

        [DataMember]
        public virtual int BillPkid
        {
            get { return m_BillPkid; }
            set {  m_BillPkid = value;  }
        }


        /// <summary>
        /// FreezeDate:DateTime
        /// </summary>
        private System.Nullable<System.DateTime> m_FreezeDate;

        /// <summary>
        /// FreezeDate is nullable, so a record can exist before a freeze time is filled in; an
        /// unset value stays null.
        /// </summary>
        [DataMember]
        public virtual System.Nullable<System.DateTime> FreezeDate
        {
            get { return m_FreezeDate; }
            set {  m_FreezeDate = value;  }
        }


        /// <summary>
        /// FreezeOper:string
        /// </summary>
        private string m_FreezeOper;

        /// <summary>
        /// FreezeOper is stored as given, with no check that it is filled when FreezeDate is set.
        /// </summary>
        [DataMember]
        public virtual string FreezeOper
        {
            get { return m_FreezeOper; }
            set {  m_FreezeOper = value;  }
        }


        /// <summary>
        /// State:string
        /// </summary>
        private string m_State;

        /// <summary>
        /// State is plain text with no allowed values defined here, and setting it does not touch
        /// the freeze or unfreeze fields.
        /// </summary>
        [DataMember]
        public virtual string State
        {
            get { return m_State; }
            set {  m_State = value;  }
        }


        /// <summary>
        /// UnfreezeDate:DateTime
        /// </summary>
        private System.Nullable<System.DateTime> m_UnfreezeDate;

        /// <summary>
        /// UnfreezeDate is nullable too, so a bill still frozen can carry null here; the setter
        /// does not check that it comes after FreezeDate.
        /// </summary>
        [DataMember]
        public virtual System.Nullable<System.DateTime> UnfreezeDate
        {
            get { return m_UnfreezeDate; }
            set {  m_UnfreezeDate = value;  }
        }


        /// <summary>
        /// UnfreezeOper:string
        /// </summary>
        private string m_UnfreezeOper;

        [DataMember]
        public virtual string UnfreezeOper
        {
            get { return m_UnfreezeOper; }
            set {  m_UnfreezeOper = value;  }
        }


        /// <summary>
        /// FreezeMemo:string
        /// </summary>
        private string m_FreezeMemo;

        /// <summary>
        /// FreezeMemo and UnfreezeMemo are independent strings, each null until set.
        /// </summary>
        [DataMember]
        public virtual string FreezeMemo
        {
            get { return m_FreezeMemo; }
            set {  m_FreezeMemo = value;  }
        }


        /// <summary>
        /// UnfreezeMemo:string
        /// </summary>
        private string m_UnfreezeMemo;

        [DataMember]
        public virtual string UnfreezeMemo
        {
            get { return m_UnfreezeMemo; }
            set {  m_UnfreezeMemo = value;  }
        }
    }
}
