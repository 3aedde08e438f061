			using System.Runtime.Serialization;
			namespace Zendator.LMS.Entity
			{
				/// <summary>
		/// Marketgoodsinfo object for mapped table 'MarketGoods'.
		/// </summary>
		[DataContract]
		public class MarketGoodsInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
		{
		 		 
	    	#region Member Variables
	    
	    	/// <summary>
	    	/// Every property carries DataMember, so all three values go through DataContract
	    	/// serialization; dropping the attribute drops the value in transfer.
	    	/// </summary>
	    	private int m_ID =0;
			/// <summary>
			/// GoodsID is a string code apart from the int ID; both names stay null until assigned.
			/// </summary>
			private string m_GoodsID;
			private string m_GoodsName;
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
		    /// 商品编码.
		    /// </summary>
			[DataMember]
			public virtual string GoodsID
			{
				get { return m_GoodsID; }
				set { m_GoodsID = value;}
			}
	    	/// <summary>
		    /// 商品名称.
		    /// </summary>
			[DataMember]
			public virtual string GoodsName
			{
				get { return m_GoodsName; }
				set { m_GoodsName = value;}
			}
	   		#endregion
    	} // end class Marketgoodsinfo
} // end namespace Zendator.LMS.Entity
