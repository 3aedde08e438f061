			/*
			 * Holds one market survey entry: the station surveyed, who surveyed it, the goods
			 * wanted, a contact phone, the logistics company, a large-customer flag, remarks and
			 * the operator. Apart from the integer ID, every field is a string with no default, so
			 * a new instance has them all null. Each property is a virtual get/set marked
			 * DataMember with no validation.
			 */
			using System.Runtime.Serialization;
			namespace Zendator.LMS.Entity
			{
				/// <summary>
		/// Marketsurveyinfo object for mapped table 'MarketSurvey'.
		/// </summary>
		[DataContract]
		public class MarketSurveyInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
		{
		 		 
	    	#region Member Variables
	    
	    	private int m_ID =0;
			private string m_StationName;
			private string m_SuveyPerson;
			private string m_GoodsName;
			/// <summary>
			/// Kept as a string, so leading zeros, dashes and extension digits survive unchanged.
			/// </summary>
			private string m_LinkPhone;
			private string m_LogisticsCorp;
			/// <summary>
			/// A string, not a bool, and null by default; the code sets no accepted values for it.
			/// </summary>
			private string m_IsVip;
			private string m_Remark;
			/// <summary>
			/// Stores the operator's name as free text; nothing here fills it in automatically.
			/// </summary>
			private string m_OperName;
			#endregion
			
	    	#region Public Properties
	    	/// <summary>
		    /// ID.
		    /// </summary>
			[DataMember]
			public virtual int ID
			{
				get { return m_ID; }
				set { m_ID = value;}
			}
	    	/// <summary>
		    /// 站点名称.
		    /// </summary>
			[DataMember]
			public virtual string StationName
			{
				get { return m_StationName; }
				set { m_StationName = value;}
			}
	    	/// <summary>
		    /// 调查人.
		    /// </summary>
			[DataMember]
			public virtual string SuveyPerson
			{
				get { return m_SuveyPerson; }
				set { m_SuveyPerson = value;}
			}
	    	/// <summary>
		    /// 希望发的货品.
		    /// </summary>
			[DataMember]
			public virtual string GoodsName
			{
				get { return m_GoodsName; }
				set { m_GoodsName = value;}
			}
	    	/// <summary>
		    /// 联系电话.
		    /// </summary>
			[DataMember]
			public virtual string LinkPhone
			{
				get { return m_LinkPhone; }
				set { m_LinkPhone = value;}
			}
	    	/// <summary>
		    /// 物流公司.
		    /// </summary>
			[DataMember]
			public virtual string LogisticsCorp
			{
				get { return m_LogisticsCorp; }
				set { m_LogisticsCorp = value;}
			}
	    	/// <summary>
		    /// 是否大客户.
		    /// </summary>
			[DataMember]
			public virtual string IsVip
			{
				get { return m_IsVip; }
				set { m_IsVip = value;}
			}
	    	/// <summary>
		    /// 备注.
		    /// </summary>
			[DataMember]
			public virtual string Remark
			{
				get { return m_Remark; }
				set { m_Remark = value;}
			}
	    	/// <summary>
		    /// 操作员.
		    /// </summary>
			[DataMember]
			public virtual string OperName
			{
				get { return m_OperName; }
				set { m_OperName = value;}
			}
	   		#endregion
    	} // end class Marketsurveyinfo
} // end namespace Zendator.LMS.Entity
