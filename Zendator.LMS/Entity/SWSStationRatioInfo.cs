/*
 * Holds ratio settings for one record: two freight ratios, plus a corporate ratio and an unload
 * value for each of the two ends. Also held are a cost-type flag, an end station and the operator
 * and time of the change. Every property is a [DataMember] over a private field, so the class only
 * stores and serializes data. Per its comment, the SWCostType flag decides whether EndStation
 * carries meaning.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// SWSStationRatio.
	/// 商务网点比例实体.
	/// </summary>
    [DataContract]
    public class SWSStationRatioInfo:BaseEntity
	{
        public SWSStationRatioInfo()
        { }

		#region Model
		private int m_ID = 0;
		private decimal m_ZDRatio = 0;
		private decimal m_ZZRatio = 0;
		/// <summary>
		/// A string flag with no default, so a new instance holds null. Comparisons must use the
		/// string values "0" and "1", not integers.
		/// </summary>
		private string m_SWCostType;
		private string m_EndStation;
		private string m_OperName;
		/// <summary>
		/// Non-nullable, so an unset time reads as DateTime.MinValue and cannot be told apart from
		/// a stored minimum.
		/// </summary>
		private DateTime m_OperDate;
		/// <summary>
		/// The four per-end values all default to 0, so they read as zero until set.
		/// </summary>
		private decimal m_ZDCorpRatio = 0;
		private decimal m_ZDUnload = 0;
		private decimal m_ZZCorpRatio = 0;
		private decimal m_ZZUnload = 0;

        [DataMember]
        public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}

		/// <summary>
		/// 起点运费比例
		/// </summary>
        [DataMember]
        public virtual decimal ZDRatio
		{
			set{ m_ZDRatio=value;}
			get{return m_ZDRatio;}
		}

		/// <summary>
		/// 终点运费比例
		/// </summary>
        [DataMember]
        public virtual decimal ZZRatio
		{
			set{ m_ZZRatio=value;}
			get{return m_ZZRatio;}
		}

		/// <summary>
		/// 0 不区分网点独立收费类型
        /// 1  区分网点独立收费类型,并在此实体中记录独立收费类型
		/// </summary>
        [DataMember]
        public virtual string SWCostType
		{
			set{ m_SWCostType=value;}
			get{return m_SWCostType;}
		}

		/// <summary>
        /// 区分网点独立收费类型时,单号终到站,发运单时不收费
		/// </summary>
        [DataMember]
        public virtual string EndStation
		{
			set{ m_EndStation=value;}
			get{return m_EndStation;}
		}
		/// <summary>
		/// 操作人员
		/// </summary>
        [DataMember]
        public virtual string OperName
		{
			set{ m_OperName=value;}
			get{return m_OperName;}
		}
		/// <summary>
		/// 操作时间
		/// </summary>
        [DataMember]
        public virtual DateTime OperDate
		{
			set{ m_OperDate=value;}
			get{return m_OperDate;}
		}

		/// <summary>
		/// 起点公司比例
		/// </summary>
        [DataMember]
        public virtual decimal ZDCorpRatio
		{
			set{ m_ZDCorpRatio=value;}
			get{return m_ZDCorpRatio;}
		}
		/// <summary>
		/// 起点地区比例
		/// </summary>
        [DataMember]
        public virtual decimal ZDUnload
		{
			set{ m_ZDUnload=value;}
			get{return m_ZDUnload;}
		}
		/// <summary>
		/// 终点公司比例
		/// </summary>
        [DataMember]
        public virtual decimal ZZCorpRatio
		{
			set{ m_ZZCorpRatio=value;}
			get{return m_ZZCorpRatio;}
		}
		/// <summary>
		/// 终点地区比例
		/// </summary>
        [DataMember]
        public virtual decimal ZZUnload
		{
			set{ m_ZZUnload=value;}
			get{return m_ZZUnload;}
		}
		#endregion Model

    }
}
