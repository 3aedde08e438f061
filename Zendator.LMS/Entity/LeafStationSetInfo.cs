/*
 * Holds pricing settings for one pairing of a PStationID and a CStationID as a data contract: two
 * profit ratios, a start price, XJcost and XJNumber, and three pairs of weight and bulk prices,
 * plus who set them and when. Each virtual [DataMember] property stores and returns its private
 * field with no checks, and no price is computed from these values in this class.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// LeafStationSetInfo 
    /// </summary>
    [DataContract]
    public class LeafStationSetInfo : BaseEntity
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
        /// PStationID:string
        /// </summary>
        private string m_PStationID;

        /// <summary>
        /// PStationID and CStationID are independent strings; nothing stops them being null, equal
        /// to each other, or repeated across records.
        /// </summary>
        [DataMember]
        public virtual string PStationID
        {
            get { return m_PStationID; }
            set {  m_PStationID = value;  }
        }


        /// <summary>
        /// CStationID:string
        /// </summary>
        private string m_CStationID;

        [DataMember]
        public virtual string CStationID
        {
            get { return m_CStationID; }
            set {  m_CStationID = value;  }
        }


        /// <summary>
        /// DHProfitRatio:decimal
        /// </summary>
        private decimal m_DHProfitRatio = 0;

        /// <summary>
        /// DHProfitRatio and FHProfitRatio start at 0 with no range limit, so the class does not
        /// fix whether a ratio is a fraction or a percentage.
        /// </summary>
        [DataMember]
        public virtual decimal DHProfitRatio
        {
            get { return m_DHProfitRatio; }
            set {  m_DHProfitRatio = value;  }
        }


        /// <summary>
        /// FHProfitRatio:decimal
        /// </summary>
        private decimal m_FHProfitRatio = 0;

        [DataMember]
        public virtual decimal FHProfitRatio
        {
            get { return m_FHProfitRatio; }
            set {  m_FHProfitRatio = value;  }
        }


        /// <summary>
        /// StartPrice:int
        /// </summary>
        private int m_StartPrice = 0;

        /// <summary>
        /// StartPrice is an int while the other prices are decimals, so it cannot hold a fractional
        /// amount; assigning a decimal to it needs an explicit cast that truncates toward zero, for
        /// example 12.9m becomes 12.
        /// </summary>
        [DataMember]
        public virtual int StartPrice
        {
            get { return m_StartPrice; }
            set {  m_StartPrice = value;  }
        }


        /// <summary>
        /// XJcost:decimal
        /// </summary>
        private decimal m_XJcost = 0;

        [DataMember]
        public virtual decimal XJcost
        {
            get { return m_XJcost; }
            set {  m_XJcost = value;  }
        }


        /// <summary>
        /// XJNumber:int
        /// </summary>
        private int m_XJNumber = 0;

        /// <summary>
        /// XJNumber is an int count kept next to XJcost; the two are set independently and nothing
        /// multiplies or checks them together.
        /// </summary>
        [DataMember]
        public virtual int XJNumber
        {
            get { return m_XJNumber; }
            set {  m_XJNumber = value;  }
        }


        /// <summary>
        /// WeightPrice1:decimal
        /// </summary>
        private decimal m_WeightPrice1 = 0;

        /// <summary>
        /// WeightPrice1 to WeightPrice3 and BulkPrice1 to BulkPrice3 form three numbered pairs that
        /// all start at 0; the class does not order the tiers or require a higher number to be
        /// filled only after a lower one.
        /// </summary>
        [DataMember]
        public virtual decimal WeightPrice1
        {
            get { return m_WeightPrice1; }
            set {  m_WeightPrice1 = value;  }
        }


        /// <summary>
        /// BulkPrice1:decimal
        /// </summary>
        private decimal m_BulkPrice1 = 0;

        [DataMember]
        public virtual decimal BulkPrice1
        {
            get { return m_BulkPrice1; }
            set {  m_BulkPrice1 = value;  }
        }


        /// <summary>
        /// WeightPrice2:decimal
        /// </summary>
        private decimal m_WeightPrice2 = 0;

        [DataMember]
        public virtual decimal WeightPrice2
        {
            get { return m_WeightPrice2; }
            set {  m_WeightPrice2 = value;  }
        }


        /// <summary>
        /// BulkPrice2:decimal
        /// </summary>
        private decimal m_BulkPrice2 = 0;

        [DataMember]
        public virtual decimal BulkPrice2
        {
            get { return m_BulkPrice2; }
            set {  m_BulkPrice2 = value;  }
        }


        /// <summary>
        /// WeightPrice3:decimal
        /// </summary>
        private decimal m_WeightPrice3 = 0;

        [DataMember]
        public virtual decimal WeightPrice3
        {
            get { return m_WeightPrice3; }
            set {  m_WeightPrice3 = value;  }
        }


        /// <summary>
        /// BulkPrice3:decimal
        /// </summary>
        private decimal m_BulkPrice3 = 0;

        [DataMember]
        public virtual decimal BulkPrice3
        {
            get { return m_BulkPrice3; }
            set {  m_BulkPrice3 = value;  }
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


        /// <summary>
        /// OperDate:DateTime
        /// </summary>
        private System.DateTime m_OperDate;

        /// <summary>
        /// OperDate is a non-nullable DateTime with no initializer, so unlike a DateTime.Now
        /// default it reads as DateTime.MinValue until set.
        /// </summary>
        [DataMember]
        public virtual System.DateTime OperDate
        {
            get { return m_OperDate; }
            set {  m_OperDate = value;  }
        }
    }
}
