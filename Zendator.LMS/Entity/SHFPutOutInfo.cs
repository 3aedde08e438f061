/*
 * Serializable put-out record for a freight bill holding the ID, bill ID, put-out station, handler
 * and time. Each value is exposed as a virtual DataMember property over a private field.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	[DataContract]
	public class SHFPutOutInfo : BaseEntity
	{
		#region  属性定义

		/// <summary>
		/// Until set, ID reads 0, PutoutDate reads DateTime.MinValue because it is not nullable,
		/// and the three string fields read null.
		/// </summary>
		private int m_ID=0;
		private string m_BillID;
		private string m_PutoutStation;
		private string m_PutoutMan;
		private DateTime m_PutoutDate;
		[DataMember]
		public virtual int ID{
            get{return m_ID;}
            set{ m_ID = value;}
		}
		///<summary>
        ///货运单ID
        ///</summary>
		[DataMember]
		public virtual string BillID{
            get{return m_BillID;}
            set{ m_BillID = value;}
		}
		/// <summary>
		/// Holds the put-out station as a plain string, with no summary of its own.
		/// </summary>
		[DataMember]
		public virtual string PutoutStation{
            get{return m_PutoutStation;}
            set{ m_PutoutStation = value;}
		}
		///<summary>
        ///签收明细出仓处理人
        ///</summary>
		[DataMember]
		public virtual string PutoutMan{
            get{return m_PutoutMan;}
            set{ m_PutoutMan = value;}
		}
		///<summary>
		///签收明细出仓处理时间
		///</summary>
		[DataMember]
		public virtual DateTime PutoutDate{
            get{return m_PutoutDate;}
            set{ m_PutoutDate = value;}
		}

		#endregion  属性定义
	}
}
