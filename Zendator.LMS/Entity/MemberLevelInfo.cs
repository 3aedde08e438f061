			using System.Runtime.Serialization;
			namespace Zendator.LMS.Entity
			{
				/// <summary>
		/// Memberlevelinfo object for mapped table 'MemberLevel'.
		/// </summary>
		[DataContract]
		public class MemberLevelInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
		{
		 		 
	    	#region Member Variables
	    
	    	private int m_ID =0;
			private string m_Code;
			private string m_Name;
			/// <summary>
			/// Integer threshold starting at 0; nothing here keeps levels ordered or their
			/// baselines unique.
			/// </summary>
			private int m_BaseLine =0;
			/// <summary>
			/// Starts as "1", so a new level is valid unless set otherwise; like HadMemory it is a
			/// string flag, not a bool.
			/// </summary>
			private string m_IsValid ="1";
			#endregion
			
	    	#region Public Properties
			[DataMember]
			public virtual int ID
			{
				get { return m_ID; }
				set { m_ID = value;}
			}
	    	/// <summary>
		    /// 编码.
		    /// </summary>
			[DataMember]
			public virtual string Code
			{
				get { return m_Code; }
				set { m_Code = value;}
			}
	    	/// <summary>
		    /// 名称.
		    /// </summary>
			[DataMember]
			public virtual string Name
			{
				get { return m_Name; }
				set { m_Name = value;}
			}
	    	/// <summary>
		    /// 基准线.
		    /// </summary>
			[DataMember]
			public virtual int BaseLine
			{
				get { return m_BaseLine; }
				set { m_BaseLine = value;}
			}
	    	/// <summary>
		    /// 是否有效.
		    /// </summary>
			[DataMember]
			public virtual string IsValid
			{
				get { return m_IsValid; }
				set { m_IsValid = value;}
			}
	   		#endregion
    	} // end class Memberlevelinfo
} // end namespace Zendator.LMS.Entity
