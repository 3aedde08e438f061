using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// CommonFunctionInfo object for NHibernate mapped table 'LMS_CommonFunction'.
	/// </summary>
	[DataContract]
	public class CommonFunctionInfo : BaseEntity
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
