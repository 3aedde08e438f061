/*
 * Records a loss reported against a bill as a data contract: the bill link, a LostDate, a Loster
 * and an Oper, a type and state, the SNameID and LostID strings, and a payment type and amount.
 * Each virtual [DataMember] property just stores and returns its private field, so no rule ties
 * PayType to PayMoney or LostBillState to the other fields.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// LostListInfo 
    /// </summary>
    [DataContract]
    public class LostListInfo : BaseEntity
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
        /// LostDate:DateTime
        /// </summary>
        private System.Nullable<System.DateTime> m_LostDate;

        /// <summary>
        /// LostDate is nullable, so a loss entry can exist with no date and then stays null.
        /// </summary>
        [DataMember]
        public virtual System.Nullable<System.DateTime> LostDate
        {
            get { return m_LostDate; }
            set {  m_LostDate = value;  }
        }


        /// <summary>
        /// Loster:string
        /// </summary>
        private string m_Loster;

        [DataMember]
        public virtual string Loster
        {
            get { return m_Loster; }
            set {  m_Loster = value;  }
        }


        /// <summary>
        /// Oper:string
        /// </summary>
        private string m_Oper;

        [DataMember]
        public virtual string Oper
        {
            get { return m_Oper; }
            set {  m_Oper = value;  }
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
        /// LostBillState:string
        /// </summary>
        private string m_LostBillState = "0";

        /// <summary>
        /// LostBillState starts as the string "0" for objects built through the constructor; it is
        /// text, so comparisons with it must use strings, not numbers.
        /// </summary>
        [DataMember]
        public virtual string LostBillState
        {
            get { return m_LostBillState; }
            set {  m_LostBillState = value;  }
        }


        /// <summary>
        /// LostType:string
        /// </summary>
        private string m_LostType;

        [DataMember]
        public virtual string LostType
        {
            get { return m_LostType; }
            set {  m_LostType = value;  }
        }


        /// <summary>
        /// SNameID:string
        /// </summary>
        private string m_SNameID;

        /// <summary>
        /// SNameID and LostID are strings, not ints like BillPkid, so they are not checked as
        /// numbers and may hold any text or null.
        /// </summary>
        [DataMember]
        public virtual string SNameID
        {
            get { return m_SNameID; }
            set {  m_SNameID = value;  }
        }


        /// <summary>
        /// LostID:string
        /// </summary>
        private string m_LostID;

        [DataMember]
        public virtual string LostID
        {
            get { return m_LostID; }
            set {  m_LostID = value;  }
        }


        /// <summary>
        /// PayType:string
        /// </summary>
        private string m_PayType;

        [DataMember]
        public virtual string PayType
        {
            get { return m_PayType; }
            set {  m_PayType = value;  }
        }


        /// <summary>
        /// PayMoney:short
        /// </summary>
        private short m_PayMoney = 0;

        /// <summary>
        /// PayMoney is a short, so it holds whole amounts only from -32768 to 32767; assigning a
        /// larger int needs a cast, and an unchecked cast wraps, for example (short)40000 gives
        /// -25536.
        /// </summary>
        [DataMember]
        public virtual short PayMoney
        {
            get { return m_PayMoney; }
            set {  m_PayMoney = value;  }
        }
    }
}
