/*
 * Holds one row of price data between a StartStation and an EndStation as a plain data-contract
 * object: each public property is a virtual wrapper over a private field with no logic of its own,
 * and each carries DataMember so a DataContractSerializer reads and writes them by property name.
 * The twenty WeightPrice_ members (pairs ending 00 and 01, from 100/101 up to 1000/1001), WBRatio
 * and BulkPrice_1 to BulkPrice_10 are all kept as strings, while StartPrice and XJNumber are ints
 * and XJcost and FreightNumPrice are decimals. No member reads another, so properties can be set
 * in any order, and nothing is validated or computed here.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    ///  StationPriceRouter 的 Model 
    /// </summary>

     [DataContractAttribute]
    public class StationPriceRouter2023Info : BaseEntity
    {
        /// <summary>
        /// An instance made with new starts with ID 0, but DataContractSerializer builds objects
        /// without running constructors or field initializers, so a deserialized instance gets its
        /// ID only from the payload, or default(int) 0 if the member is absent.
        /// </summary>
        private int m_ID = 0;
        /// <summary>
        /// ID
        /// </summary>
        [DataMemberAttribute()]
        public virtual int ID
        {
            get { return m_ID; }
            // No range check: zero, negative or duplicate IDs are stored as given.
            set {  m_ID  = value; }
         } 


        /// <summary>
        /// Null until assigned; the setter accepts null, empty or any text, so whether this names
        /// an existing station is up to the code that fills the object.
        /// </summary>
        private string m_StartStation;
        /// <summary>
        /// StartStation
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  StartStation
        {
            get { return m_StartStation; }
            set {  m_StartStation  = value; }
        }


        /// <summary>
        /// Independent of m_StartStation: nothing here compares the two, so equal or swapped values
        /// are stored exactly as given.
        /// </summary>
        private string m_EndStation;
        /// <summary>
        /// EndStation
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  EndStation
        {
            get { return m_EndStation; }
            set {  m_EndStation  = value; }
        }


        /// <summary>
        /// Plain text with no length or format rule; null is a valid state for a new instance.
        /// </summary>
        private string m_SubCityName;
        /// <summary>
        /// SubCityName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  SubCityName
        {
            get { return m_SubCityName; }
            set {  m_SubCityName  = value; }
        }


        /// <summary>
        /// Typed as string rather than an enum, so any spelling is accepted and code that compares
        /// it must agree on the exact text and case.
        /// </summary>
        private string m_StationType;
        /// <summary>
        /// StationType
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  StationType
        {
            get { return m_StationType; }
            set {  m_StationType  = value; }
        }


        /// <summary>
        /// Whole numbers only; assigning a decimal needs an explicit cast, which truncates toward
        /// zero, e.g. (int)12.9m stores 12 and (int)-12.9m stores -12.
        /// </summary>
        private int m_StartPrice = 0;
        /// <summary>
        /// StartPrice
        /// </summary>
        [DataMemberAttribute()]
        public virtual int StartPrice
        {
            get { return m_StartPrice; }
            set {  m_StartPrice  = value; }
        }


        /// <summary>
        /// Decimal, so it mixes with the int members without loss: the int is promoted implicitly,
        /// e.g. StartPrice 10 plus XJcost 2.5m gives 12.5m.
        /// </summary>
        private decimal m_XJcost = 0;
        /// <summary>
        /// XJcost
        /// </summary>
        [DataMemberAttribute()]
        public virtual decimal XJcost
        {
            get { return m_XJcost; }
            set {  m_XJcost  = value; }
        }


        /// <summary>
        /// Int default 0; setting it does not touch XJcost or any other member.
        /// </summary>
        private int m_XJNumber = 0;
        /// <summary>
        /// XJNumber
        /// </summary>
        [DataMemberAttribute()]
        public virtual int XJNumber
        {
            get { return m_XJNumber; }
            set {  m_XJNumber  = value; }
        }


        /// <summary>
        /// Decimal default 0, kept apart from the string WeightPrice_ and BulkPrice_ members, so it
        /// can be used in arithmetic directly.
        /// </summary>
        private decimal m_FreightNumPrice = 0;
        /// <summary>
        /// FreightNumPrice
        /// </summary>
        [DataMemberAttribute()]
        public virtual decimal FreightNumPrice
        {
            get { return m_FreightNumPrice; }
            set {  m_FreightNumPrice  = value; }
        }


        /// <summary>
        /// Null until set; it is not filled in automatically when other properties change.
        /// </summary>
        private string m_OperName;
        /// <summary>
        /// OperName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  OperName
        {
            get { return m_OperName; }
            set {  m_OperName  = value; }
        }


        /// <summary>
        /// DateTime is a value type with no initializer here, so until assigned it holds
        /// DateTime.MinValue, never null; that value is what an unset OperDate looks like to
        /// callers.
        /// </summary>
        private DateTime m_OperDate;
        /// <summary>
        /// OperDate
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime OperDate
        {
            get { return m_OperDate; }
            set {  m_OperDate  = value; }
        }


        /// <summary>
        /// Stored as text like every WeightPrice_ member, so it is neither parsed nor range-checked
        /// here; code doing arithmetic must convert it, where decimal.Parse(null) throws
        /// ArgumentNullException and decimal.TryParse on null or non-numeric text returns false.
        /// </summary>
        private string m_WeightPrice_100;
        /// <summary>
        /// WeightPrice_100
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_100
        {
            get { return m_WeightPrice_100; }
            set {  m_WeightPrice_100  = value; }
        }


        /// <summary>
        /// Each band has a member ending 00 and one ending 01; they are separate fields, so setting
        /// one never changes its partner.
        /// </summary>
        private string m_WeightPrice_101;
        /// <summary>
        /// WeightPrice_101
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_101
        {
            get { return m_WeightPrice_101; }
            set {  m_WeightPrice_101  = value; }
        }


        private string m_WeightPrice_200;
        /// <summary>
        /// WeightPrice_200
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_200
        {
            get { return m_WeightPrice_200; }
            set {  m_WeightPrice_200  = value; }
        }


        private string m_WeightPrice_201;
        /// <summary>
        /// WeightPrice_201
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_201
        {
            get { return m_WeightPrice_201; }
            set {  m_WeightPrice_201  = value; }
        }


        private string m_WeightPrice_300;
        /// <summary>
        /// WeightPrice_300
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_300
        {
            get { return m_WeightPrice_300; }
            set {  m_WeightPrice_300  = value; }
        }


        private string m_WeightPrice_301;
        /// <summary>
        /// WeightPrice_301
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_301
        {
            get { return m_WeightPrice_301; }
            set {  m_WeightPrice_301  = value; }
        }


        private string m_WeightPrice_400;
        /// <summary>
        /// WeightPrice_400
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_400
        {
            get { return m_WeightPrice_400; }
            set {  m_WeightPrice_400  = value; }
        }


        private string m_WeightPrice_401;
        /// <summary>
        /// WeightPrice_401
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_401
        {
            get { return m_WeightPrice_401; }
            set {  m_WeightPrice_401  = value; }
        }


        private string m_WeightPrice_500;
        /// <summary>
        /// WeightPrice_500
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_500
        {
            get { return m_WeightPrice_500; }
            set {  m_WeightPrice_500  = value; }
        }


        private string m_WeightPrice_501;
        /// <summary>
        /// WeightPrice_501
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_501
        {
            get { return m_WeightPrice_501; }
            set {  m_WeightPrice_501  = value; }
        }


        private string m_WeightPrice_600;
        /// <summary>
        /// WeightPrice_600
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_600
        {
            get { return m_WeightPrice_600; }
            set {  m_WeightPrice_600  = value; }
        }


        private string m_WeightPrice_601;
        /// <summary>
        /// WeightPrice_601
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_601
        {
            get { return m_WeightPrice_601; }
            set {  m_WeightPrice_601  = value; }
        }


        private string m_WeightPrice_700;
        /// <summary>
        /// WeightPrice_700
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_700
        {
            get { return m_WeightPrice_700; }
            set {  m_WeightPrice_700  = value; }
        }


        private string m_WeightPrice_701;
        /// <summary>
        /// WeightPrice_701
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_701
        {
            get { return m_WeightPrice_701; }
            set {  m_WeightPrice_701  = value; }
        }


        private string m_WeightPrice_800;
        /// <summary>
        /// WeightPrice_800
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_800
        {
            get { return m_WeightPrice_800; }
            set {  m_WeightPrice_800  = value; }
        }


        private string m_WeightPrice_801;
        /// <summary>
        /// WeightPrice_801
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_801
        {
            get { return m_WeightPrice_801; }
            set {  m_WeightPrice_801  = value; }
        }


        private string m_WeightPrice_900;
        /// <summary>
        /// WeightPrice_900
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_900
        {
            get { return m_WeightPrice_900; }
            set {  m_WeightPrice_900  = value; }
        }


        private string m_WeightPrice_901;
        /// <summary>
        /// WeightPrice_901
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_901
        {
            get { return m_WeightPrice_901; }
            set {  m_WeightPrice_901  = value; }
        }


        /// <summary>
        /// With no Order on any DataMember, the serializer writes this type's members in
        /// alphabetical order, which puts WeightPrice_100, WeightPrice_1000 and WeightPrice_1001
        /// ahead of WeightPrice_101, since "1000" sorts before "101" character by character.
        /// </summary>
        private string m_WeightPrice_1000;
        /// <summary>
        /// WeightPrice_1000
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_1000
        {
            get { return m_WeightPrice_1000; }
            set {  m_WeightPrice_1000  = value; }
        }


        private string m_WeightPrice_1001;
        /// <summary>
        /// WeightPrice_1001
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WeightPrice_1001
        {
            get { return m_WeightPrice_1001; }
            set {  m_WeightPrice_1001  = value; }
        }


        /// <summary>
        /// Kept as a string like the price bands, so null, empty or non-numeric text is accepted
        /// and any parsing belongs to the reader.
        /// </summary>
        private string m_WBRatio;
        /// <summary>
        /// WBRatio
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WBRatio
        {
            get { return m_WBRatio; }
            set {  m_WBRatio  = value; }
        }


        /// <summary>
        /// The ten BulkPrice_ values are separate properties rather than an array, so code that
        /// walks them must name each one or use reflection; adding another means a new field and
        /// property with its own DataMember.
        /// </summary>
        private string m_BulkPrice_1;
        /// <summary>
        /// BulkPrice_1
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BulkPrice_1
        {
            get { return m_BulkPrice_1; }
            set {  m_BulkPrice_1  = value; }
        }


        private string m_BulkPrice_2;
        /// <summary>
        /// BulkPrice_2
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BulkPrice_2
        {
            get { return m_BulkPrice_2; }
            set {  m_BulkPrice_2  = value; }
        }


        private string m_BulkPrice_3;
        /// <summary>
        /// BulkPrice_3
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BulkPrice_3
        {
            get { return m_BulkPrice_3; }
            set {  m_BulkPrice_3  = value; }
        }


        private string m_BulkPrice_4;
        /// <summary>
        /// BulkPrice_4
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BulkPrice_4
        {
            get { return m_BulkPrice_4; }
            set {  m_BulkPrice_4  = value; }
        }


        private string m_BulkPrice_5;
        /// <summary>
        /// BulkPrice_5
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BulkPrice_5
        {
            get { return m_BulkPrice_5; }
            set {  m_BulkPrice_5  = value; }
        }


        private string m_BulkPrice_6;
        /// <summary>
        /// BulkPrice_6
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BulkPrice_6
        {
            get { return m_BulkPrice_6; }
            set {  m_BulkPrice_6  = value; }
        }


        private string m_BulkPrice_7;
        /// <summary>
        /// BulkPrice_7
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BulkPrice_7
        {
            get { return m_BulkPrice_7; }
            set {  m_BulkPrice_7  = value; }
        }


        private string m_BulkPrice_8;
        /// <summary>
        /// BulkPrice_8
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BulkPrice_8
        {
            get { return m_BulkPrice_8; }
            set {  m_BulkPrice_8  = value; }
        }


        private string m_BulkPrice_9;
        /// <summary>
        /// BulkPrice_9
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BulkPrice_9
        {
            get { return m_BulkPrice_9; }
            set {  m_BulkPrice_9  = value; }
        }


        /// <summary>
        /// DataMember without a Name takes the property name, so renaming this or any sibling
        /// changes the serialized element name; in alphabetical order BulkPrice_10 falls between
        /// BulkPrice_1 and BulkPrice_2, not after BulkPrice_9.
        /// </summary>
        private string m_BulkPrice_10;
        /// <summary>
        /// BulkPrice_10
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BulkPrice_10
        {
            get { return m_BulkPrice_10; }
            set {  m_BulkPrice_10  = value; }
        }


        #region Model

        #endregion

    }
}
