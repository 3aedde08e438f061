/*
 * Holds one serializable record that ties a bill id to a name and a phone number, with private
 * fields exposed as virtual DataMember properties and no checks.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity 
{
    [DataContract]
	public class TmpENameInfo : BaseEntity
    {
		#region Model
		/// <summary>
		/// BillPkid defaults to 0, so a record whose bill was never assigned points at id 0.
		/// </summary>
		private int m_ID=0;
		private int m_BillPkid=0;
		private string m_EName;
		private string m_EPhone;

		[DataMember]
		public virtual int ID{
			get{return m_ID;}
			set{ m_ID=value;}
		}

		/// <summary>
		/// 货单id
		/// </summary>		
		[DataMember]
		public virtual int BillPkid{
			get{return m_BillPkid;}
			set{ m_BillPkid=value;}
		}

		/// <summary>
		/// 拒收人
		/// </summary>		
		[DataMember]
		public virtual string EName
		{
			get{return m_EName;}
			set{ m_EName = value;}
		}

		/// <summary>
		/// 拒收电话
		/// </summary>		
		[DataMember]
		public virtual string EPhone
		{
			get{return m_EPhone;}
			set{ m_EPhone = value;}
		}
		#endregion Model
	}
}
