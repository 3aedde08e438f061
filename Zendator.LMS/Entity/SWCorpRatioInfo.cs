/*
 * Stores a ratio for each end of one start-station and end-station pair, with the operator and
 * date of the last change. Each property is a [DataMember] over a private field. Nothing here
 * checks the two ratios against each other or against any range, so callers must enforce such
 * rules.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// SWCorpRatio.
	/// 商务公司比例实体.
	/// </summary>
    [DataContract]
    public class SWCorpRatioInfo : BaseEntity
	{
        /// <summary>
        /// The empty constructor lets a serializer or mapper create an instance and then fill it
        /// through the property setters.
        /// </summary>
        public SWCorpRatioInfo()
        { }

		#region Model
		private int m_ID = 0;
		private string m_StartStation;
		private string m_EndStation;
		/// <summary>
		/// Both ratios start at 0, so a record whose ratios were never set reads as zero rather
		/// than as absent.
		/// </summary>
		private decimal m_SRatio = 0;
		private decimal m_ERatio = 0;
		private string m_OperName = "";
		/// <summary>
		/// Nullable, so an unset operation date stays null instead of becoming DateTime.MinValue.
		/// </summary>
		private DateTime? m_OperDate;

        [DataMember]
        public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}
		/// <summary>
		/// 始发站编号
		/// </summary>
        [DataMember]
        public virtual string StartStation
		{
			set{ m_StartStation=value;}
			get{return m_StartStation;}
		}

		/// <summary>
		/// 终到站编号
		/// </summary>
        [DataMember]
        public virtual string EndStation
		{
			set{ m_EndStation=value;}
			get{return m_EndStation;}
		}

		
		/// <summary>
		/// 始发公司比例
		/// </summary>
        [DataMember]
        public virtual decimal SRatio
		{
			set{ m_SRatio=value;}
			get{return m_SRatio;}
		}

		/// <summary>
		/// 终到公司比例
		/// </summary>
        [DataMember]
        public virtual decimal ERatio
		{
			set{ m_ERatio=value;}
			get{return m_ERatio;}
		}

		/// <summary>
		/// 操作人
		/// </summary>
        [DataMember]
        public virtual string OperName
		{
			set{ m_OperName=value;}
			get{return m_OperName;}
		}

		/// <summary>
		/// 操作日期
		/// </summary>
        [DataMember]
        public virtual DateTime? OperDate
		{
			set{ m_OperDate=value;}
			get{return m_OperDate;}
		}

		#endregion Model

    }
}
