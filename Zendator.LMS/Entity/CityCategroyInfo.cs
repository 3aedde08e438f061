/*
 * Describes one city fee item: a station, a class type, a code, a name and a PCode, plus an
 * IsValid flag. All of these are virtual data-contract properties over private fields, stored
 * without checks.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 市内费用项 实体类型
    /// </summary>
    [DataContract]
    public partial class CityCategroyInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        private string m_StationID ;
        private string m_ClassType ;
        private string m_Code ;
        private string m_Name ;
        /// <summary>
        /// PCode is a free string. Nothing here checks it against another item's Code, so a
        /// self-reference or an unknown code is accepted.
        /// </summary>
        private string m_PCode ;
        /// <summary>
        /// IsValid is text set to "1" for objects built with new. A deserialized object skips this
        /// initializer and holds null if the payload lacks the member.
        /// </summary>
        private string m_IsValid="1";

        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [DataMember]
		public virtual string StationID
        {
            get { return m_StationID; }
            set { m_StationID = value; }
         }
        [DataMember]
		public virtual string ClassType
        {
            get { return m_ClassType; }
            set { m_ClassType = value; }
         }
        [DataMember]
		public virtual string Code
        {
            get { return m_Code; }
            set { m_Code = value; }
         }
        [DataMember]
		public virtual string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
         }
        [DataMember]
		public virtual string PCode
        {
            get { return m_PCode; }
            set { m_PCode = value; }
         }
        [DataMember]
		public virtual string IsValid
        {
			get { return m_IsValid; }
			set { m_IsValid = value; }
        }

		#endregion
    }
}
