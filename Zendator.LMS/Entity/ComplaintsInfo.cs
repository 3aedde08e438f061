/*
 * Records one complaint tied to a BillID: who complained, about whom or what, its name, type and
 * description, the handling result, and who created and last changed it. The fields are private,
 * behind virtual data-contract properties that store values unchanged. AddTime is stamped at
 * construction, while LastTime, also a non-nullable DateTime, starts at DateTime.MinValue, so the
 * two differ on any new object.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 投诉 实体类型
    /// </summary>
    [DataContract]
    public partial class ComplaintsInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        /// <summary>
        /// AddTime captures local time when new runs. An object rebuilt for an existing complaint
        /// without setting AddTime would therefore report the rebuild time.
        /// </summary>
        private DateTime m_AddTime=DateTime.Now;
        private string m_AddOper ;
        /// <summary>
        /// BillID is a string, while other entities refer to bills by an int BillPkid, so the two
        /// cannot be used in place of each other without conversion.
        /// </summary>
        private string m_BillID ;
        private string m_ComplaintsMan ;
        private string m_ComplaintsObject ;
        private string m_ComplaintsName ;
        private string m_ComplaintsType ;
        private string m_Description ;
        private string m_DowithResult ;
        /// <summary>
        /// LastTime and LastOper are not updated by any setter. Changing Description or
        /// DowithResult leaves them as they were.
        /// </summary>
        private DateTime m_LastTime ;
        private string m_LastOper ;


        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [DataMember]
		public virtual DateTime AddTime
        {
            get { return m_AddTime; }
            set { m_AddTime = value; }
        }
        [DataMember]
		public virtual string AddOper
        {
            get { return m_AddOper; }
            set { m_AddOper = value; }
        }
        [DataMember]
		public virtual string BillID
        {
            get { return m_BillID; }
            set { m_BillID = value; }
         }
        [DataMember]
		public virtual string ComplaintsMan
        {
            get { return m_ComplaintsMan; }
            set { m_ComplaintsMan = value; }
         }
        [DataMember]
		public virtual string ComplaintsObject
        {
            get { return m_ComplaintsObject; }
            set { m_ComplaintsObject = value; }
         }
        [DataMember]
		public virtual string ComplaintsName
        {
            get { return m_ComplaintsName; }
            set { m_ComplaintsName = value; }
         }
        [DataMember]
		public virtual string ComplaintsType
        {
            get { return m_ComplaintsType; }
            set { m_ComplaintsType = value; }
         }
        [DataMember]
		public virtual string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
         }
        [DataMember]
		public virtual string DowithResult
        {
            get { return m_DowithResult; }
            set { m_DowithResult = value; }
         }
        [DataMember]
		public virtual DateTime LastTime
        {
            get { return m_LastTime; }
            set { m_LastTime = value; }
         }
        [DataMember]
		public virtual string LastOper
        {
			get { return m_LastOper; }
			set { m_LastOper = value; }
        }

		#endregion
    }
}
