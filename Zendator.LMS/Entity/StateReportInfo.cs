using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// StateReportInfo object for NHibernate mapped table 'LMS_StateReport'.
	/// </summary>
	[DataContract]
	public class StateReportInfo : BaseEntity
	{
        /// <summary>
        /// ID:DataBaseSchema.INT(int,0,0)                                                           
        /// </summary>
        private int m_ID = 0;

        /// <summary>
        /// A plain int column without identity, so the caller supplies the key.
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

	}
}
