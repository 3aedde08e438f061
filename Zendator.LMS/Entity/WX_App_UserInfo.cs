/*
 * Carries one user record: UserName and Password, OpenID, IDNumber and Mobile, profile text
 * (ImgUrl, NickName, Sex), location (Province, City, County), a default station as a separate ID
 * and name, an IsDel flag, an OpenID login counter and LastLogin. Like the other entities it is a
 * set of virtual properties over private fields, each a DataMember, with no logic, so keeping
 * DefaultStationID and DefaultStationName in step is up to whoever sets them.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    ///  WX_App_User 的 Model 
    /// </summary>

     [DataContractAttribute]
    public class WX_App_UserInfo : BaseEntity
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
        /// Null until set; no uniqueness or format is checked here.
        /// </summary>
        private string m_UserName;
        /// <summary>
        /// UserName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  UserName
        {
            get { return m_UserName; }
            set {  m_UserName  = value; }
        }


        /// <summary>
        /// Stored and serialized exactly as assigned, like every other string member; this class
        /// applies no transformation to it.
        /// </summary>
        private string m_Password;
        /// <summary>
        /// Password
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  Password
        {
            get { return m_Password; }
            set {  m_Password  = value; }
        }


        /// <summary>
        /// Independent of UserName: either can be set without the other, and null is allowed.
        /// </summary>
        private string m_OpenID;
        /// <summary>
        /// OpenID
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  OpenID
        {
            get { return m_OpenID; }
            set {  m_OpenID  = value; }
        }


        /// <summary>
        /// Held as a string, so leading zeros and non-digit characters are preserved as entered.
        /// </summary>
        private string m_IDNumber;
        /// <summary>
        /// IDNumber
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  IDNumber
        {
            get { return m_IDNumber; }
            set {  m_IDNumber  = value; }
        }


        /// <summary>
        /// Text rather than a number, so prefixes, spaces and leading zeros survive unchanged.
        /// </summary>
        private string m_Mobile;
        /// <summary>
        /// Mobile
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  Mobile
        {
            get { return m_Mobile; }
            set {  m_Mobile  = value; }
        }


        /// <summary>
        /// An int rather than a bool, so any integer is accepted; a new instance starts at 0, and
        /// code that tests it must agree on the values it uses.
        /// </summary>
        private int m_IsDel = 0;
        /// <summary>
        /// IsDel
        /// </summary>
        [DataMemberAttribute()]
        public virtual int IsDel
        {
            get { return m_IsDel; }
            set {  m_IsDel  = value; }
        }


        private string m_ImgUrl;
        /// <summary>
        /// ImgUrl
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  ImgUrl
        {
            get { return m_ImgUrl; }
            set {  m_ImgUrl  = value; }
        }


        private string m_NickName;
        /// <summary>
        /// NickName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  NickName
        {
            get { return m_NickName; }
            set {  m_NickName  = value; }
        }


        /// <summary>
        /// Free text, not an enum; any value, including null, is stored.
        /// </summary>
        private string m_Sex;
        /// <summary>
        /// Sex
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  Sex
        {
            get { return m_Sex; }
            set {  m_Sex  = value; }
        }


        private string m_Province;
        /// <summary>
        /// Province
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  Province
        {
            get { return m_Province; }
            set {  m_Province  = value; }
        }


        private string m_City;
        /// <summary>
        /// City
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  City
        {
            get { return m_City; }
            set {  m_City  = value; }
        }


        private string m_County;
        /// <summary>
        /// County
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  County
        {
            get { return m_County; }
            set {  m_County  = value; }
        }

        /// <summary>
        /// A string, unlike the int ID, so it is compared as text, where "01" and "1" are different
        /// values.
        /// </summary>
        private string m_DefaultStationID;
        /// <summary>
        /// DefaultStationID
        /// </summary>
        [DataMemberAttribute()]
        public virtual string DefaultStationID
        {
            get { return m_DefaultStationID; }
            set { m_DefaultStationID = value; }
        }

        /// <summary>
        /// Set separately from DefaultStationID; changing one leaves the other as it was.
        /// </summary>
        private string m_DefaultStationName;
        /// <summary>
        /// DefaultStationName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string DefaultStationName
        {
            get { return m_DefaultStationName; }
            set { m_DefaultStationName = value; }
        }
        /// <summary>
        /// Starts at 0 and is changed only by assignment; this class does not count logins itself.
        /// </summary>
        private int m_OpenIDLoginTimes = 0;
        /// <summary>
        /// OpenIDLoginTimes
        /// </summary>
        [DataMemberAttribute()]
        public virtual int OpenIDLoginTimes
        {
            get { return m_OpenIDLoginTimes; }
            set { m_OpenIDLoginTimes = value; }
        }

        /// <summary>
        /// DateTime.MinValue until first assigned, since there is no initializer.
        /// </summary>
        private DateTime m_LastLogin;
        /// <summary>
        /// LastLogin
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime LastLogin
        {
            get { return m_LastLogin; }
            set {  m_LastLogin  = value; }
        }


        #region Model

        #endregion

    }
}
