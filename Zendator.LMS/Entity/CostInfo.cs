/*
 * Holds one set of cost and price figures tied to the BillID string; the class declares no numeric
 * ID. Most figures come in three parallel families: a base set (ZZF, XCF, ZCF, GLF, GSCB, DDZCB),
 * the same six names prefixed CB_, and again prefixed DZ_. Standalone values sit alongside them,
 * such as CKJ, CBJ, DZJ and QYZZJ. No member computes anything, so totals are stored as given
 * rather than derived from the other fields. Numbers start at 0 except DiscountRatio at 1, strings
 * start at "" or "0", and every property is virtual so NHibernate can proxy it.
 */
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// CostInfo object for NHibernate mapped table 'LMS_Cost'.
	/// </summary>
	[DataContract]
	public class CostInfo : BaseEntity
	{
        /// <summary>
        /// BillID:DataBaseSchema.VARCHAR(nvarchar,50,0) DEFAULT(('')) NULLABLE                      
        /// Comment('订单号')                                                                    
        /// </summary>
        private string m_BillID = "";

        /// <summary>
        /// Starts as an empty string to match the column default. Like every member of this class,
        /// it is marked DataMember, so DataContractSerializer carries it between tiers.
        /// </summary>
        [DataMember]
        public virtual string BillID
        {
            // Field initializers run only when the object is built with new.
            // DataContractSerializer skips them when rebuilding an object, so a message that omits
            // BillID yields null here instead of "".
            get { return this.m_BillID; }
            // Any string, including null, is stored, and nothing here checks that the bill exists.
            set { this.m_BillID = value; }
        }

		/// <summary>
		/// CKJ:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                           
        /// Comment('出库价')                                                                    
        /// </summary>
        private decimal m_CKJ  = 0;

        
        /// <summary>
        /// Marked DataMember, so DataContractSerializer carries this property between tiers.
        /// The same applies to every other member below.
        /// </summary>
        [DataMember]
        public virtual decimal CKJ
        {
            // Returns whatever was last assigned, since no price in this class is derived from
            // another.
            get { return this.m_CKJ; }
            set { this.m_CKJ = value; }
        }

		/// <summary>
		/// CBJ:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                           
        /// Comment('成本价')                                                                    
        /// </summary>
        private decimal m_CBJ  = 0;

        
        /// <summary>
        /// CBJ, like every decimal here except E_CorpR and DiscountRatio, maps to decimal(18,2): up
        /// to 16 digits before the point and 2 after.
        /// </summary>
        [DataMember]
        public virtual decimal CBJ
        {
            get { return this.m_CBJ; }
            set { this.m_CBJ = value; }
        }

		/// <summary>
		/// DZJ:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                           
        /// Comment('对账价')                                                                    
        /// </summary>
        private decimal m_DZJ  = 0;

        
        /// <summary>
        /// Starts at 0 like the column default, and the setter accepts negative values.
        /// </summary>
        [DataMember]
        public virtual decimal DZJ
        {
            get { return this.m_DZJ; }
            set { this.m_DZJ = value; }
        }

		/// <summary>
		/// GLF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                           
        /// Comment('管理费')                                                                    
        /// </summary>
        private decimal m_GLF  = 0;

        
        /// <summary>
        /// GLF, XCF, ZCF, GSCB and DDZCB each have a CB_ and a DZ_ twin further down, and the class
        /// does not keep the three copies in step.
        /// </summary>
        [DataMember]
        public virtual decimal GLF
        {
            get { return this.m_GLF; }
            set { this.m_GLF = value; }
        }

		/// <summary>
		/// XCF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                           
        /// Comment('宣传费')                                                                    
        /// </summary>
        private decimal m_XCF  = 0;

        
        [DataMember]
        public virtual decimal XCF
        {
            get { return this.m_XCF; }
            set { this.m_XCF = value; }
        }

		/// <summary>
		/// ZCF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                           
        /// Comment('装车费')                                                                    
        /// </summary>
        private decimal m_ZCF  = 0;

        
        [DataMember]
        public virtual decimal ZCF
        {
            get { return this.m_ZCF; }
            set { this.m_ZCF = value; }
        }

		/// <summary>
		/// GSCB:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                          
        /// Comment('公司成本')                                                                  
        /// </summary>
        private decimal m_GSCB  = 0;

        
        [DataMember]
        public virtual decimal GSCB
        {
            get { return this.m_GSCB; }
            set { this.m_GSCB = value; }
        }

		/// <summary>
		/// DDZCB:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                         
        /// Comment('点到总成本')                                                                
        /// </summary>
        private decimal m_DDZCB  = 0;

        
        [DataMember]
        public virtual decimal DDZCB
        {
            get { return this.m_DDZCB; }
            set { this.m_DDZCB = value; }
        }

		/// <summary>
		/// ZZF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                           
        /// Comment('总运费')                                                                    
        /// </summary>
        private decimal m_ZZF  = 0;

        
        /// <summary>
        /// ZZF is stored as given, not summed from the fee fields, so a caller who changes one fee
        /// must also update ZZF if the two are to agree.
        /// </summary>
        [DataMember]
        public virtual decimal ZZF
        {
            get { return this.m_ZZF; }
            set { this.m_ZZF = value; }
        }

		/// <summary>
		/// QYZZJ:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                         
        /// Comment('签约装载价')                                                                
        /// </summary>
        private decimal m_QYZZJ  = 0;

        
        /// <summary>
        /// QYZZJ stands alone, with no CB_ or DZ_ counterpart in this class.
        /// </summary>
        [DataMember]
        public virtual decimal QYZZJ
        {
            get { return this.m_QYZZJ; }
            set { this.m_QYZZJ = value; }
        }

		/// <summary>
		/// FreightType:DataBaseSchema.VARCHAR(nvarchar,10,0) DEFAULT(('')) NULLABLE                
        /// Comment('费用类型（单票、整车）')                                                    
        /// </summary>
        private string m_FreightType = "";

        
        /// <summary>
        /// The column is nvarchar(10) with default "", matched by the field initializer, and the
        /// property does not cut longer text.
        /// </summary>
        [DataMember]
        public virtual string FreightType
        {
            get { return this.m_FreightType; }
            set { this.m_FreightType = value; }
        }

		/// <summary>
		/// FHPProfit:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                     
        /// Comment('配送收入扣除返货品利润')                                                    
        /// </summary>
        private decimal m_FHPProfit  = 0;

        
        /// <summary>
        /// Another decimal(18,2) figure starting at 0, with no sign check.
        /// </summary>
        [DataMember]
        public virtual decimal FHPProfit
        {
            get { return this.m_FHPProfit; }
            set { this.m_FHPProfit = value; }
        }

		/// <summary>
		/// CB_ZZF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                        
        /// Comment('成本总运费')                                                                
        /// </summary>
        private decimal m_CB_ZZF  = 0;

        
        /// <summary>
        /// First of the CB_ family, which repeats the six base names ZZF, XCF, ZCF, GLF, GSCB and
        /// DDZCB with a CB_ prefix.
        /// </summary>
        [DataMember]
        public virtual decimal CB_ZZF
        {
            get { return this.m_CB_ZZF; }
            set { this.m_CB_ZZF = value; }
        }

		/// <summary>
		/// CB_XCF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                        
        /// Comment('成本宣传费')                                                                
        /// </summary>
        private decimal m_CB_XCF  = 0;

        
        [DataMember]
        public virtual decimal CB_XCF
        {
            get { return this.m_CB_XCF; }
            set { this.m_CB_XCF = value; }
        }

		/// <summary>
		/// CB_ZCF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                        
        /// Comment('成本装车费')                                                                
        /// </summary>
        private decimal m_CB_ZCF  = 0;

        
        [DataMember]
        public virtual decimal CB_ZCF
        {
            get { return this.m_CB_ZCF; }
            set { this.m_CB_ZCF = value; }
        }

		/// <summary>
		/// CB_GLF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                        
        /// Comment('成本总管理费')                                                              
        /// </summary>
        private decimal m_CB_GLF  = 0;

        
        /// <summary>
        /// CB_GLF has two further fields below, CB_GLF_S and CB_GLF_E, and none of the three is
        /// computed from the others.
        /// </summary>
        [DataMember]
        public virtual decimal CB_GLF
        {
            get { return this.m_CB_GLF; }
            set { this.m_CB_GLF = value; }
        }

		/// <summary>
		/// CB_GSCB:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                       
        /// Comment('成本公司成本')                                                              
        /// </summary>
        private decimal m_CB_GSCB  = 0;

        
        [DataMember]
        public virtual decimal CB_GSCB
        {
            get { return this.m_CB_GSCB; }
            set { this.m_CB_GSCB = value; }
        }

		/// <summary>
		/// CB_DDZCB:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                      
        /// Comment('成本点到总成本')                                                            
        /// </summary>
        private decimal m_CB_DDZCB  = 0;

        
        [DataMember]
        public virtual decimal CB_DDZCB
        {
            get { return this.m_CB_DDZCB; }
            set { this.m_CB_DDZCB = value; }
        }

		/// <summary>
		/// DZ_ZZF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                        
        /// Comment('对账总运费')                                                                
        /// </summary>
        private decimal m_DZ_ZZF  = 0;

        
        /// <summary>
        /// First of the DZ_ family, the third copy of the same six names.
        /// </summary>
        [DataMember]
        public virtual decimal DZ_ZZF
        {
            get { return this.m_DZ_ZZF; }
            set { this.m_DZ_ZZF = value; }
        }

		/// <summary>
		/// DZ_XCF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                        
        /// Comment('对账宣传费')                                                                
        /// </summary>
        private decimal m_DZ_XCF  = 0;

        
        [DataMember]
        public virtual decimal DZ_XCF
        {
            get { return this.m_DZ_XCF; }
            set { this.m_DZ_XCF = value; }
        }

		/// <summary>
		/// DZ_ZCF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                        
        /// Comment('对账装车费')                                                                
        /// </summary>
        private decimal m_DZ_ZCF  = 0;

        
        [DataMember]
        public virtual decimal DZ_ZCF
        {
            get { return this.m_DZ_ZCF; }
            set { this.m_DZ_ZCF = value; }
        }

		/// <summary>
		/// DZ_GLF:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                        
        /// Comment('对账管理费')                                                                
        /// </summary>
        private decimal m_DZ_GLF  = 0;

        
        [DataMember]
        public virtual decimal DZ_GLF
        {
            get { return this.m_DZ_GLF; }
            set { this.m_DZ_GLF = value; }
        }

		/// <summary>
		/// DZ_GSCB:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                       
        /// Comment('对账公司成本')                                                              
        /// </summary>
        private decimal m_DZ_GSCB  = 0;

        
        [DataMember]
        public virtual decimal DZ_GSCB
        {
            get { return this.m_DZ_GSCB; }
            set { this.m_DZ_GSCB = value; }
        }

		/// <summary>
		/// DZ_DDZCB:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                      
        /// Comment('对账点到总成本')                                                            
        /// </summary>
        private decimal m_DZ_DDZCB  = 0;

        
        [DataMember]
        public virtual decimal DZ_DDZCB
        {
            get { return this.m_DZ_DDZCB; }
            // Like every setter in this class, it stores the value without validation.
            set { this.m_DZ_DDZCB = value; }
        }

		/// <summary>
		/// TQYZLR:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                        
        /// Comment('提前盈账利润')                                                              
        /// </summary>
        private decimal m_TQYZLR  = 0;

        
        /// <summary>
        /// Starts at 0 and accepts negative as well as positive values.
        /// </summary>
        [DataMember]
        public virtual decimal TQYZLR
        {
            get { return this.m_TQYZLR; }
            set { this.m_TQYZLR = value; }
        }

		/// <summary>
		/// CB_GLF_S:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                      
        /// Comment('成本管理费段')                                                              
        /// </summary>
        private decimal m_CB_GLF_S  = 0;

        
        /// <summary>
        /// CB_GLF_S and CB_GLF_E are plain decimals like CB_GLF, and no code here relates them.
        /// </summary>
        [DataMember]
        public virtual decimal CB_GLF_S
        {
            get { return this.m_CB_GLF_S; }
            set { this.m_CB_GLF_S = value; }
        }

		/// <summary>
		/// CB_GLF_E:DataBaseSchema.DECIMAL(decimal,18,2) DEFAULT((0)) NULLABLE                      
        /// Comment('成本管理费量')                                                              
        /// </summary>
        private decimal m_CB_GLF_E  = 0;

        
        [DataMember]
        public virtual decimal CB_GLF_E
        {
            get { return this.m_CB_GLF_E; }
            set { this.m_CB_GLF_E = value; }
        }

		/// <summary>
		/// E_CorpR:DataBaseSchema.DECIMAL(decimal,9,2) DEFAULT((0)) NULLABLE                        
        /// Comment('装载利润')                                                                  
        /// </summary>
        private decimal m_E_CorpR  = 0;

        
        /// <summary>
        /// Uses decimal(9,2) instead of the 18,2 used elsewhere, so the column holds at most
        /// 9999999.99, while the C# decimal accepts far larger values.
        /// </summary>
        [DataMember]
        public virtual decimal E_CorpR
        {
            get { return this.m_E_CorpR; }
            set { this.m_E_CorpR = value; }
        }

		/// <summary>
		/// BalanceWeight:DataBaseSchema.INT(int,0,0) DEFAULT((0)) NULLABLE                          
        /// Comment('settle_weight')                                                                 
        /// </summary>
        private int m_BalanceWeight  = 0;

        
        /// <summary>
        /// An int, so only whole numbers fit. Converting a decimal such as 12.5m with (int) gives
        /// 12, because the explicit decimal-to-int conversion drops the fraction.
        /// </summary>
        [DataMember]
        public virtual int BalanceWeight
        {
            get { return this.m_BalanceWeight; }
            set { this.m_BalanceWeight = value; }
        }

		/// <summary>
		/// CostPriceType:DataBaseSchema.VARCHAR(varchar,10,0) DEFAULT(('0')) NULLABLE              
        /// </summary>
        private string m_CostPriceType = "0";

        
        /// <summary>
        /// A string starting at "0" to match the column, so "0" and "00" are different values here.
        /// </summary>
        [DataMember]
        public virtual string CostPriceType
        {
            get { return this.m_CostPriceType; }
            set { this.m_CostPriceType = value; }
        }

		/// <summary>
		/// DiscountRatio:DataBaseSchema.DECIMAL(decimal,3,2) DEFAULT((1)) NULLABLE                 
        /// </summary>
        private decimal m_DiscountRatio  = 1;

        
        /// <summary>
        /// Starts at 1, not 0, matching DEFAULT((1)). decimal(3,2) allows one digit before the
        /// point and two after, so 0.85 fits but 12.5 does not. A message that omits this member
        /// deserializes to 0, because DataContractSerializer skips the initializer.
        /// </summary>
        [DataMember]
        public virtual decimal DiscountRatio
        {
            get { return this.m_DiscountRatio; }
            // The setter takes any decimal, including 0 and negatives, and no range check backs
            // the column's limits.
            set { this.m_DiscountRatio = value; }
        }

	}
}
