/*
 * Carries one driver record as a data contract. Each value sits in a private backing field behind
 * a virtual property marked [DataMember], so the data contract serializer reads and writes the
 * properties and a subclass may override any accessor. No accessor validates, converts or raises
 * anything: a setter stores the value as given and the getter hands the same value back. Numbers
 * start at 0 and strings at null until set.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// HQ_DriverInfo 
    /// </summary>
    [DataContract]
    public class HQDriverInfo : BaseEntity
    {

        /// <summary>
        /// id:int
        /// </summary>
        private int m_ID = 0; 

        
        /// <summary>
        /// ID starts at 0, so an instance whose ID was never set cannot be told apart from one
        /// explicitly set to 0.
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }


        /// <summary>
        /// HQStationID:string
        /// </summary>
        private string m_HQStationID;

        
        [DataMember]
        public virtual string HQStationID
        {
            get { return m_HQStationID; }
            set {  m_HQStationID = value;  }
        }


        /// <summary>
        /// DriverCode:string
        /// </summary>
        private string m_DriverCode;

        
        [DataMember]
        public virtual string DriverCode
        {
            get { return m_DriverCode; }
            set {  m_DriverCode = value;  }
        }


        /// <summary>
        /// DriverName:string
        /// </summary>
        private string m_DriverName;

        
        [DataMember]
        public virtual string DriverName
        {
            get { return m_DriverName; }
            set {  m_DriverName = value;  }
        }


        /// <summary>
        /// Telphone:string
        /// </summary>
        private string m_Telphone;

        
        [DataMember]
        public virtual string Telphone
        {
            get { return m_Telphone; }
            set {  m_Telphone = value;  }
        }


        /// <summary>
        /// IDCard:string
        /// </summary>
        private string m_IDCard;

        
        [DataMember]
        public virtual string IDCard
        {
            get { return m_IDCard; }
            set {  m_IDCard = value;  }
        }


        /// <summary>
        /// DriverLicense:string
        /// </summary>
        private string m_DriverLicense;

        
        [DataMember]
        public virtual string DriverLicense
        {
            get { return m_DriverLicense; }
            set {  m_DriverLicense = value;  }
        }


        /// <summary>
        /// InCorp:DateTime
        /// </summary>
        private System.DateTime m_InCorp;

        
        /// <summary>
        /// InCorp is a plain DateTime, not nullable, so when never set it holds DateTime.MinValue
        /// and is serialized as that value instead of being left out or sent as null.
        /// </summary>
        [DataMember]
        public virtual System.DateTime InCorp
        {
            get { return m_InCorp; }
            set {  m_InCorp = value;  }
        }


        /// <summary>
        /// BasePay:decimal
        /// </summary>
        private decimal m_BasePay = 0;

        
        /// <summary>
        /// BasePay has no range check; a negative or very large decimal is kept exactly as given.
        /// </summary>
        [DataMember]
        public virtual decimal BasePay
        {
            get { return m_BasePay; }
            set {  m_BasePay = value;  }
        }


        /// <summary>
        /// RoyaltyRate:decimal
        /// </summary>
        private decimal m_RoyaltyRate = 0;

        
        /// <summary>
        /// The setter does not limit RoyaltyRate to any range, so any decimal, negative included,
        /// is stored.
        /// </summary>
        [DataMember]
        public virtual decimal RoyaltyRate
        {
            get { return m_RoyaltyRate; }
            set {  m_RoyaltyRate = value;  }
        }


        /// <summary>
        /// State:string
        /// </summary>
        private string m_State;

        
        /// <summary>
        /// State is free text; the class defines no set of allowed values and keeps null until
        /// assigned.
        /// </summary>
        [DataMember]
        public virtual string State
        {
            get { return m_State; }
            set {  m_State = value;  }
        }


        /// <summary>
        /// OutCorp:DateTime
        /// </summary>
        private System.DateTime m_OutCorp;

        
        /// <summary>
        /// OutCorp, like InCorp, cannot be null, so an unset value is DateTime.MinValue; a check
        /// for a missing out date has to compare against that value rather than test for null.
        /// </summary>
        [DataMember]
        public virtual System.DateTime OutCorp
        {
            get { return m_OutCorp; }
            set {  m_OutCorp = value;  }
        }
    }
}
