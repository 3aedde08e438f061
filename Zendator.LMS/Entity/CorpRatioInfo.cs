/*
 * Holds one record of station names, decimal rates and operator details as a serializable entity.
 * Each private field backs one public virtual property, and every property carries DataMember, so
 * data contract serialization writes and reads all fourteen of them. No property validates, rounds
 * or derives a value; whatever is assigned is stored and returned unchanged.
 */
namespace Zendator.LMS.Entity
{
	using System;
	using System.Runtime.Serialization;
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.Commons;

	/// <summary>
	/// 合作单位结算比例信息
	/// </summary>
	[DataContract()]
	public class CorpRatioInfo : BaseEntity
	{
		private int m_ID = 0;
		private string m_StartStation;
		private string m_EndStation;
		/// <summary>
		/// The decimal rate fields here and below start at 0, which is also the default decimal
		/// value, so a rate explicitly set to 0 cannot be told apart from one never assigned.
		/// </summary>
		private decimal m_SRatio = 0;
		private decimal m_ERatio = 0;
		private string m_CorpStationID;
		private decimal m_CorpRatio = 0;
		/// <summary>
		/// CorpStationID2 and CorpRatio2 form a second station and rate pair beside CorpStationID
		/// and CorpRatio; nothing here requires either pair to be filled, or both.
		/// </summary>
		private string m_CorpStationID2;
		private decimal m_CorpRatio2 = 0;
		private decimal m_LoadFeeRate = 0;
		private decimal m_UnloadFeeRate = 0;
		/// <summary>
		/// OperName starts as an empty string while the other strings start as null, so readers of
		/// this type must handle both empty and null text.
		/// </summary>
		private string m_OperName ="";
		private DateTime? m_OperDate;
		private decimal m_TransferFeeRate = 0;

        #region 属性
        /// <summary>
        /// DataContract serialization only includes members marked DataMember, so a new property
        /// needs this attribute to be carried with the entity.
        /// </summary>
        [DataMemberAttribute()]
		public virtual int ID
		{
			get{ return m_ID;}
			set{ m_ID = value;}
		}
		[DataMemberAttribute()]
		public virtual string StartStation
		{
			get{ return m_StartStation;}
			set{ m_StartStation = value;}
		}
		[DataMemberAttribute()]
		public virtual string EndStation
		{
			get{ return m_EndStation;}
			set{ m_EndStation = value;}
		}
		[DataMemberAttribute()]
		public virtual decimal SRatio
		{
			get{ return m_SRatio;}
			set{ m_SRatio = value;}
		}
		[DataMemberAttribute()]
		public virtual decimal ERatio
		{
			get{ return m_ERatio;}
			set{ m_ERatio = value;}
		}
		[DataMemberAttribute()]
		public virtual string CorpStationID
		{
			get{ return m_CorpStationID;}
			set{ m_CorpStationID = value;}
		}
		[DataMemberAttribute()]
		public virtual decimal CorpRatio
		{
			get{ return m_CorpRatio;}
			set{ m_CorpRatio = value;}
		}
		[DataMemberAttribute()]
		public virtual string CorpStationID2
		{
			get{ return m_CorpStationID2;}
			set{ m_CorpStationID2 = value;}
		}
		[DataMemberAttribute()]
		public virtual decimal CorpRatio2
		{
			get{ return m_CorpRatio2;}
			set{ m_CorpRatio2 = value;}
		}
		[DataMemberAttribute()]
		public virtual decimal LoadFeeRate
		{
			get{ return m_LoadFeeRate;}
			set{ m_LoadFeeRate = value;}
		}
		[DataMemberAttribute()]
		public virtual decimal UnloadFeeRate
		{
			get{ return m_UnloadFeeRate;}
			set{ m_UnloadFeeRate = value;}
		}
		[DataMemberAttribute()]
		public virtual string OperName
		{
			get{ return m_OperName;}
			set{ m_OperName = value;}
		}
		[DataMemberAttribute()]
		public virtual DateTime? OperDate
		{
			get{ return m_OperDate;}
			set{ m_OperDate = value;}
		}
		[DataMemberAttribute()]
		public virtual decimal TransferFeeRate
		{
			get{ return m_TransferFeeRate;}
			set{ m_TransferFeeRate = value;}
		}
        #endregion
    }
}
