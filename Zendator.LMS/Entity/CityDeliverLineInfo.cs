/*
 * Holds one delivery route with a station id, a line name and a remark, stored as virtual
 * data-contract properties over private fields. ID starts at 0 and the strings start null.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 派件路线 实体类型
    /// </summary>
    [DataContract]
    public partial class CityDeliverLineInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        /// <summary>
        /// The data-contract member is named StationId, with a lowercase d unlike StationID
        /// elsewhere. Since member names are case-sensitive, payloads must use this exact casing.
        /// </summary>
        private string m_StationId ;
        /// <summary>
        /// Nothing here checks that LineName is non-empty or unique within a station.
        /// </summary>
        private string m_LineName ;
        private string m_Remark ;


        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [DataMember]
		public virtual string StationId
        {
            get { return m_StationId; }
            set { m_StationId = value; }
         }
        [DataMember]
		public virtual string LineName
        {
            get { return m_LineName; }
            set { m_LineName = value; }
         }
        [DataMember]
		public virtual string Remark
        {
			get { return m_Remark; }
			set { m_Remark = value; }
        }

		#endregion
    }
}
