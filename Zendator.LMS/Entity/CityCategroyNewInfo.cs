/*
 * Describes one city fee item in a wider form. Besides station, class type, code, name and PCode,
 * it adds the strings Remarks and Zjm and an IsValid flag. Every property is a virtual
 * pass-through to a private field with no validation, and all strings except IsValid start null.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 新市内费用项 实体类型
    /// </summary>
    [DataContract]
    public partial class CityCategroyNewInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        private string m_StationID ;
        private string m_ClassType ;
        private string m_Code ;
        private string m_Name ;
        private string m_PCode ;
        private string m_Remarks ;
        /// <summary>
        /// Zjm is stored as given. Nothing here derives it from Name or keeps the two in step.
        /// </summary>
        private string m_Zjm ;
        /// <summary>
        /// IsValid starts as "1" only on instances built with new; deserialization leaves it null
        /// if the payload omits it.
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
        /// <summary>
        /// Zjm and Remarks are declared after IsValid. Without an Order on DataMember, the
        /// serializer sorts members alphabetically, so declaration order does not change the wire
        /// layout.
        /// </summary>
        [DataMember]
		public virtual string Zjm
        {
            get { return m_Zjm; }
            set { m_Zjm = value; }
        }
        [DataMember]
		public virtual string Remarks
        {
            get { return m_Remarks; }
            set { m_Remarks = value; }
        }

		#endregion
    }
}
