/*
 * Records a cancellation request against a bill as a data contract, keyed by its own ID and
 * pointing to the bill through BillPkid. Each property is virtual, carries [DataMember] and just
 * stores and returns its private field, so any check on who applied, when or why is not made by
 * this class.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// HQ_StockCancelInfo 
    /// </summary>
    [DataContract]
    public class HQStockCancelInfo : BaseEntity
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

        /// <summary>
        /// BillPkid starts at 0 and nothing enforces that it refers to an existing bill, so an
        /// unset link reads as 0.
        /// </summary>
        [DataMember]
        public virtual int BillPkid
        {
            get { return m_BillPkid; }
            set {  m_BillPkid = value;  }
        }


        /// <summary>
        /// ApplyDate:DateTime
        /// </summary>
        private System.Nullable<System.DateTime> m_ApplyDate;

        /// <summary>
        /// ApplyDate is nullable, so an unset date stays null and is serialized as null, unlike the
        /// non-nullable dates in other entities that fall back to DateTime.MinValue.
        /// </summary>
        [DataMember]
        public virtual System.Nullable<System.DateTime> ApplyDate
        {
            get { return m_ApplyDate; }
            set {  m_ApplyDate = value;  }
        }


        /// <summary>
        /// ApplyMan:string
        /// </summary>
        private string m_ApplyMan;

        [DataMember]
        public virtual string ApplyMan
        {
            get { return m_ApplyMan; }
            set {  m_ApplyMan = value;  }
        }


        /// <summary>
        /// Reason:string
        /// </summary>
        private string m_Reason;

        /// <summary>
        /// Reason and Remark are separate free-text fields with no length limit or null check at
        /// this level.
        /// </summary>
        [DataMember]
        public virtual string Reason
        {
            get { return m_Reason; }
            set {  m_Reason = value;  }
        }


        /// <summary>
        /// Remark:string
        /// </summary>
        private string m_Remark;

        [DataMember]
        public virtual string Remark
        {
            get { return m_Remark; }
            set {  m_Remark = value;  }
        }


        /// <summary>
        /// OperName:string
        /// </summary>
        private string m_OperName;

        [DataMember]
        public virtual string OperName
        {
            get { return m_OperName; }
            set {  m_OperName = value;  }
        }
    }
}
