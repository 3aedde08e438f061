/*
 * Holds the profile of a logistics enterprise as a data contract: strings linking it to a BelongHQ
 * and BelongStationID, its EnterpriseCode and EnterpriseName, four separate contact numbers, an
 * address and remarks. Apart from ID, every property is a string that stays null until set; each
 * is virtual, marked [DataMember], and stores and returns its private field without any checks.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// LogisticsEnterpriseInfo 
    /// </summary>
    [DataContract]
    public class LogisticsEnterpriseInfo : BaseEntity
    {

        /// <summary>
        /// ID:int
        /// </summary>
        private int m_ID = 0; 

        /// <summary>
        /// ID starts at 0 and the setter accepts any int, so a 0 here can mean either never
        /// assigned or explicitly set.
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }


        /// <summary>
        /// BelongHQ:string
        /// </summary>
        private string m_BelongHQ;

        /// <summary>
        /// BelongHQ and BelongStationID are stored as plain strings, so nothing here checks that
        /// they refer to existing records or to each other.
        /// </summary>
        [DataMember]
        public virtual string BelongHQ
        {
            get { return m_BelongHQ; }
            set {  m_BelongHQ = value;  }
        }


        /// <summary>
        /// BelongStationID:string
        /// </summary>
        private string m_BelongStationID;

        [DataMember]
        public virtual string BelongStationID
        {
            get { return m_BelongStationID; }
            set {  m_BelongStationID = value;  }
        }


        /// <summary>
        /// EnterpriseCode:string
        /// </summary>
        private string m_EnterpriseCode;

        /// <summary>
        /// EnterpriseCode has no uniqueness or format rule here; two instances may carry the same
        /// code.
        /// </summary>
        [DataMember]
        public virtual string EnterpriseCode
        {
            get { return m_EnterpriseCode; }
            set {  m_EnterpriseCode = value;  }
        }


        /// <summary>
        /// EnterpriseName:string
        /// </summary>
        private string m_EnterpriseName;

        [DataMember]
        public virtual string EnterpriseName
        {
            get { return m_EnterpriseName; }
            set {  m_EnterpriseName = value;  }
        }


        /// <summary>
        /// ServicePhone:string
        /// </summary>
        private string m_ServicePhone;

        /// <summary>
        /// ServicePhone, ComplainPhone, AskFreightPhone and AskCommisionPhone are kept as strings
        /// rather than numbers, so leading zeros, separators and extensions survive, and none is
        /// checked for format.
        /// </summary>
        [DataMember]
        public virtual string ServicePhone
        {
            get { return m_ServicePhone; }
            set {  m_ServicePhone = value;  }
        }


        /// <summary>
        /// ComplainPhone:string
        /// </summary>
        private string m_ComplainPhone;

        [DataMember]
        public virtual string ComplainPhone
        {
            get { return m_ComplainPhone; }
            set {  m_ComplainPhone = value;  }
        }


        /// <summary>
        /// AskFreightPhone:string
        /// </summary>
        private string m_AskFreightPhone;

        [DataMember]
        public virtual string AskFreightPhone
        {
            get { return m_AskFreightPhone; }
            set {  m_AskFreightPhone = value;  }
        }


        /// <summary>
        /// AskCommisionPhone:string
        /// </summary>
        private string m_AskCommisionPhone;

        [DataMember]
        public virtual string AskCommisionPhone
        {
            get { return m_AskCommisionPhone; }
            set {  m_AskCommisionPhone = value;  }
        }


        /// <summary>
        /// EnterpriseAddress:string
        /// </summary>
        private string m_EnterpriseAddress;

        /// <summary>
        /// EnterpriseAddress is free text with no length limit at this level.
        /// </summary>
        [DataMember]
        public virtual string EnterpriseAddress
        {
            get { return m_EnterpriseAddress; }
            set {  m_EnterpriseAddress = value;  }
        }


        /// <summary>
        /// Remarks:string
        /// </summary>
        private string m_Remarks;

        /// <summary>
        /// Remarks is free text and may stay null.
        /// </summary>
        [DataMember]
        public virtual string Remarks
        {
            get { return m_Remarks; }
            set {  m_Remarks = value;  }
        }
    }
}
