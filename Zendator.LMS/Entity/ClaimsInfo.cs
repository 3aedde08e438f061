/*
 * Holds one claim record as a flat set of get/set properties. Each property is backed by a private
 * field and has no logic, so whatever a caller assigns is what is read back and stored. Every
 * property is virtual, which lets NHibernate, named in the class summary, substitute runtime
 * proxies. Every property is also marked DataMember, so DataContractSerializer includes it when
 * the object crosses a service boundary. Fields whose columns have defaults start at matching
 * values (State 0, ClaimCost 0, ReverseMoney 0, IsQuickClaims "0"). DateTime fields cannot be null
 * and read DateTime.MinValue until set.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// ClaimsInfo object for NHibernate mapped table 'LMS_ClaimsInfo'.
	/// </summary>
	[DataContract]
	public class ClaimsInfo : BaseEntity
	{
        /// <summary>
        /// ID:DataBaseSchema.IDENTITY(int,0,1)                                                      
        /// </summary>
        private int m_ID = 0;

        /// <summary>
        /// The column is an identity seeded at 0 and stepping by 1, so stored rows get 0, 1, 2 and
        /// so on. A new instance also starts at 0, so the value 0 alone does not show whether an
        /// object has been saved.
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return this.m_ID; }
            // The public setter is needed even for a database-assigned key, because
            // DataContractSerializer requires a set accessor on every DataMember property to
            // rebuild the object on the receiving side. The same holds for each setter below.
            set { this.m_ID = value; }
        }

		/// <summary>
		/// BillId:DataBaseSchema.VARCHAR(nvarchar,50,0)                                             
        /// Comment('理赔装载单号')                                                              
        /// </summary>
        private string m_BillId;

        /// <summary>
        /// The field has no initializer, so a new instance returns null here. The 50-character
        /// limit exists only in the column: the setter stores text of any length without trimming
        /// or checking it.
        /// </summary>
        [DataMember]
        public virtual string BillId
        {
            get { return this.m_BillId; }
            set { this.m_BillId = value; }
        }

		/// <summary>
		/// ClaimId:DataBaseSchema.VARCHAR(nvarchar,50,0)                                            
        /// Comment('理赔单号')                                                                  
        /// </summary>
        private string m_ClaimId;

        /// <summary>
        /// Kept apart from BillId and from the numeric ID. Nothing in this class ties the three
        /// together, so keeping them consistent is left to the code that fills the object.
        /// </summary>
        [DataMember]
        public virtual string ClaimId
        {
            get { return this.m_ClaimId; }
            set { this.m_ClaimId = value; }
        }

		/// <summary>
		/// ReportPerson:DataBaseSchema.VARCHAR(nvarchar,50,0)                                       
        /// Comment('报案人')                                                                    
        /// </summary>
        private string m_ReportPerson;

        /// <summary>
        /// Like the other person fields in this class, a plain string, so a name, a code or an
        /// empty string are all accepted alike.
        /// </summary>
        [DataMember]
        public virtual string ReportPerson
        {
            get { return this.m_ReportPerson; }
            set { this.m_ReportPerson = value; }
        }

		/// <summary>
		/// ReportTime:DataBaseSchema.DATETIME(datetime,8,3)                                         
        /// Comment('报案时间')                                                                  
        /// </summary>
        private DateTime m_ReportTime;

        /// <summary>
        /// DateTime is a value type, so an unset ReportTime reads as DateTime.MinValue, never null.
        /// Code that needs to know whether a time was entered has to compare with that value, and
        /// the same applies to every DateTime property in this class.
        /// </summary>
        [DataMember]
        public virtual DateTime ReportTime
        {
            get { return this.m_ReportTime; }
            set { this.m_ReportTime = value; }
        }

		/// <summary>
		/// ReportContent:DataBaseSchema.VARCHAR(nvarchar,100,0)                                     
        /// Comment('报案内容')                                                                  
        /// </summary>
        private string m_ReportContent;

        /// <summary>
        /// Its column allows 100 characters, twice the 50 used by most text fields here, but the
        /// property enforces neither figure.
        /// </summary>
        [DataMember]
        public virtual string ReportContent
        {
            get { return this.m_ReportContent; }
            set { this.m_ReportContent = value; }
        }

		/// <summary>
		/// Recorder:DataBaseSchema.VARCHAR(nvarchar,50,0)                                           
        /// Comment('录单人')                                                                    
        /// </summary>
        private string m_Recorder;

        /// <summary>
        /// Unlike ReportPerson, Recorder has no matching time property in this class.
        /// </summary>
        [DataMember]
        public virtual string Recorder
        {
            get { return this.m_Recorder; }
            set { this.m_Recorder = value; }
        }

		/// <summary>
		/// State:DataBaseSchema.INT(int,0,0) DEFAULT((0))                                           
        /// Comment('记录状态 0:无效;1:有效')                                                    
        /// </summary>
        private int m_State = 0;

        /// <summary>
        /// Field and column both start at 0, so a new instance and a row inserted without this
        /// column agree. The setter takes any int, so values other than those listed above are
        /// stored unchanged.
        /// </summary>
        [DataMember]
        public virtual int State
        {
            get { return this.m_State; }
            set { this.m_State = value; }
        }

		/// <summary>
		/// OverruledPerson:DataBaseSchema.VARCHAR(nvarchar,50,0)                                    
        /// Comment('后驳人')                                                                    
        /// </summary>
        private string m_OverruledPerson;

        /// <summary>
        /// Starts null and has no link to OverruledTime, so one can be set without the other.
        /// </summary>
        [DataMember]
        public virtual string OverruledPerson
        {
            get { return this.m_OverruledPerson; }
            set { this.m_OverruledPerson = value; }
        }

		/// <summary>
		/// OverruledTime:DataBaseSchema.DATETIME(datetime,8,3)                                      
        /// Comment('后驳时间')                                                                  
        /// </summary>
        private DateTime m_OverruledTime;

        /// <summary>
        /// Like ReportTime, reads DateTime.MinValue until assigned, so an untouched record shows a
        /// null OverruledPerson together with a MinValue time.
        /// </summary>
        [DataMember]
        public virtual DateTime OverruledTime
        {
            get { return this.m_OverruledTime; }
            set { this.m_OverruledTime = value; }
        }

		/// <summary>
		/// SurveyPerson:DataBaseSchema.VARCHAR(nvarchar,50,0)                                       
        /// Comment('查勘员')                                                                    
        /// </summary>
        private string m_SurveyPerson;

        /// <summary>
        /// SurveyPerson, SurveyResult and SurveyTime are three independent properties, and the
        /// class does not require them to be filled together.
        /// </summary>
        [DataMember]
        public virtual string SurveyPerson
        {
            get { return this.m_SurveyPerson; }
            set { this.m_SurveyPerson = value; }
        }

		/// <summary>
		/// SurveyResult:DataBaseSchema.VARCHAR(nvarchar,100,0)                                      
        /// Comment('查勘结果')                                                                  
        /// </summary>
        private string m_SurveyResult;

        /// <summary>
        /// Gets a 100-character column, wider than SurveyPerson's 50, though the setter checks
        /// neither width.
        /// </summary>
        [DataMember]
        public virtual string SurveyResult
        {
            get { return this.m_SurveyResult; }
            set { this.m_SurveyResult = value; }
        }

		/// <summary>
		/// SurveyTime:DataBaseSchema.DATETIME(datetime,8,3)                                         
        /// Comment('查勘时间')                                                                  
        /// </summary>
        private DateTime m_SurveyTime;

        /// <summary>
        /// Reads DateTime.MinValue when no time was assigned. No ordering against ReportTime is
        /// checked, so a survey time earlier than the report time is accepted.
        /// </summary>
        [DataMember]
        public virtual DateTime SurveyTime
        {
            get { return this.m_SurveyTime; }
            set { this.m_SurveyTime = value; }
        }

		/// <summary>
		/// ClaimType:DataBaseSchema.VARCHAR(nvarchar,50,0)                                          
        /// Comment('理赔类型')                                                                  
        /// </summary>
        private string m_ClaimType;

        /// <summary>
        /// A free string rather than an enum, so any text, including null or an empty string, is
        /// accepted.
        /// </summary>
        [DataMember]
        public virtual string ClaimType
        {
            get { return this.m_ClaimType; }
            set { this.m_ClaimType = value; }
        }

		/// <summary>
		/// ClaimPlace:DataBaseSchema.VARCHAR(nvarchar,50,0)                                         
        /// Comment('理赔地点')                                                                  
        /// </summary>
        private string m_ClaimPlace;

        /// <summary>
        /// Plain text of up to 50 characters in the column; no lookup or validation happens here.
        /// </summary>
        [DataMember]
        public virtual string ClaimPlace
        {
            get { return this.m_ClaimPlace; }
            set { this.m_ClaimPlace = value; }
        }

		/// <summary>
		/// ClaimCost:DataBaseSchema.DECIMAL(decimal,11,2) DEFAULT((0))                              
        /// Comment('理赔金额')                                                                  
        /// </summary>
        private decimal m_ClaimCost = 0;

        /// <summary>
        /// decimal(11,2) leaves 9 digits before the point and 2 after, so the largest amount the
        /// column can hold is 999999999.99. The C# decimal has far more range and nothing here
        /// rounds, so 12.345 keeps its third decimal place in memory.
        /// </summary>
        [DataMember]
        public virtual decimal ClaimCost
        {
            get { return this.m_ClaimCost; }
            set { this.m_ClaimCost = value; }
        }

		/// <summary>
		/// ReverseStation:DataBaseSchema.VARCHAR(nvarchar,50,0)                                     
        /// Comment('追偿站点')                                                                  
        /// </summary>
        private string m_ReverseStation;

        /// <summary>
        /// A text field, not a numeric key, so whatever string identifies the station is stored as
        /// given.
        /// </summary>
        [DataMember]
        public virtual string ReverseStation
        {
            get { return this.m_ReverseStation; }
            set { this.m_ReverseStation = value; }
        }

		/// <summary>
		/// ReverseMoney:DataBaseSchema.DECIMAL(decimal,11,2) DEFAULT((0))                           
        /// Comment('追偿金额')                                                                  
        /// </summary>
        private decimal m_ReverseMoney = 0;

        /// <summary>
        /// Shares ClaimCost's decimal(11,2) column shape and its 0 start. No rule here keeps it at
        /// or below ClaimCost, and negative amounts are accepted too.
        /// </summary>
        [DataMember]
        public virtual decimal ReverseMoney
        {
            get { return this.m_ReverseMoney; }
            set { this.m_ReverseMoney = value; }
        }

		/// <summary>
		/// CliamReason:DataBaseSchema.VARCHAR(nvarchar,50,0)                                        
        /// Comment('理赔原因')                                                                  
        /// </summary>
        private string m_CliamReason;

        /// <summary>
        /// DataContractSerializer uses the property name as the member name when none is given, so
        /// renaming this property changes the name on the wire and breaks callers that expect the
        /// current spelling.
        /// </summary>
        [DataMember]
        public virtual string CliamReason
        {
            get { return this.m_CliamReason; }
            set { this.m_CliamReason = value; }
        }

		/// <summary>
		/// ClaimPerson:DataBaseSchema.VARCHAR(nvarchar,50,0)                                        
        /// Comment('理赔登记人')                                                                
        /// </summary>
        private string m_ClaimPerson;

        /// <summary>
        /// ClaimPerson pairs with ClaimTime only by name, and each can be set alone.
        /// </summary>
        [DataMember]
        public virtual string ClaimPerson
        {
            get { return this.m_ClaimPerson; }
            set { this.m_ClaimPerson = value; }
        }

		/// <summary>
		/// ClaimTime:DataBaseSchema.DATETIME(datetime,8,3)                                          
        /// Comment('理赔时间')                                                                  
        /// </summary>
        private DateTime m_ClaimTime;

        /// <summary>
        /// Defaults to DateTime.MinValue, like the other non-nullable times in this class.
        /// </summary>
        [DataMember]
        public virtual DateTime ClaimTime
        {
            get { return this.m_ClaimTime; }
            set { this.m_ClaimTime = value; }
        }

		/// <summary>
		/// AuditPerson:DataBaseSchema.VARCHAR(nvarchar,50,0)                                        
        /// Comment('核准人')                                                                    
        /// </summary>
        private string m_AuditPerson;

        /// <summary>
        /// AuditPerson and AuditDate form the audit pair, and both are optional at this level.
        /// </summary>
        [DataMember]
        public virtual string AuditPerson
        {
            get { return this.m_AuditPerson; }
            set { this.m_AuditPerson = value; }
        }

		/// <summary>
		/// AuditDate:DataBaseSchema.DATETIME(datetime,8,3)                                          
        /// Comment('核准时间')                                                                  
        /// </summary>
        private DateTime m_AuditDate;

        /// <summary>
        /// Although the name ends in Date, the type is a full DateTime and keeps the time of day,
        /// like ReportTime.
        /// </summary>
        [DataMember]
        public virtual DateTime AuditDate
        {
            get { return this.m_AuditDate; }
            set { this.m_AuditDate = value; }
        }

		/// <summary>
		/// PayeePerson:DataBaseSchema.VARCHAR(nvarchar,50,0)                                        
        /// Comment('收款人')                                                                    
        /// </summary>
        private string m_PayeePerson;

        /// <summary>
        /// PayeePerson, PayeeTime, PayeePaper and PayeeMemo form one group by name, but each is set
        /// separately.
        /// </summary>
        [DataMember]
        public virtual string PayeePerson
        {
            get { return this.m_PayeePerson; }
            set { this.m_PayeePerson = value; }
        }

		/// <summary>
		/// PayeeTime:DataBaseSchema.DATETIME(datetime,8,3)                                          
        /// Comment('收款时间')                                                                  
        /// </summary>
        private DateTime m_PayeeTime;

        /// <summary>
        /// Reads DateTime.MinValue until set, and nothing compares it with AuditDate.
        /// </summary>
        [DataMember]
        public virtual DateTime PayeeTime
        {
            get { return this.m_PayeeTime; }
            set { this.m_PayeeTime = value; }
        }

		/// <summary>
		/// PayeePaper:DataBaseSchema.VARCHAR(nvarchar,50,0)                                         
        /// Comment('财务收据号')                                                                
        /// </summary>
        private string m_PayeePaper;

        /// <summary>
        /// Stored as text, so a value with leading zeros or letters keeps them exactly.
        /// </summary>
        [DataMember]
        public virtual string PayeePaper
        {
            get { return this.m_PayeePaper; }
            set { this.m_PayeePaper = value; }
        }

		/// <summary>
		/// PayeeMemo:DataBaseSchema.VARCHAR(nvarchar,255,0)                                         
        /// Comment('财务备注')                                                                  
        /// </summary>
        private string m_PayeeMemo;

        /// <summary>
        /// Its column is 255 characters, the widest of the Payee group, and the property does not
        /// cut longer text.
        /// </summary>
        [DataMember]
        public virtual string PayeeMemo
        {
            get { return this.m_PayeeMemo; }
            set { this.m_PayeeMemo = value; }
        }

		/// <summary>
		/// PutOutPerson:DataBaseSchema.VARCHAR(nvarchar,50,0)                                       
        /// Comment('解付人')                                                                    
        /// </summary>
        private string m_PutOutPerson;

        /// <summary>
        /// Unlike the Payee and Cancel groups, PutOutPerson has no time property beside it.
        /// </summary>
        [DataMember]
        public virtual string PutOutPerson
        {
            get { return this.m_PutOutPerson; }
            set { this.m_PutOutPerson = value; }
        }

		/// <summary>
		/// CancelPerson:DataBaseSchema.VARCHAR(nvarchar,50,0)                                       
        /// Comment('作废人')                                                                    
        /// </summary>
        private string m_CancelPerson;

        /// <summary>
        /// CancelPerson, CancelTime and CancelRemark are set independently, and setting them does
        /// not change State. Any link between cancelling and State lies outside this class.
        /// </summary>
        [DataMember]
        public virtual string CancelPerson
        {
            get { return this.m_CancelPerson; }
            set { this.m_CancelPerson = value; }
        }

		/// <summary>
		/// CancelTime:DataBaseSchema.DATETIME(datetime,8,3)                                         
        /// Comment('作废时间')                                                                  
        /// </summary>
        private DateTime m_CancelTime;

        /// <summary>
        /// Reads DateTime.MinValue until assigned.
        /// </summary>
        [DataMember]
        public virtual DateTime CancelTime
        {
            get { return this.m_CancelTime; }
            set { this.m_CancelTime = value; }
        }

		/// <summary>
		/// CancelRemark:DataBaseSchema.VARCHAR(nvarchar,50,0)                                       
        /// Comment('作废备注')                                                                  
        /// </summary>
        private string m_CancelRemark;

        /// <summary>
        /// The column is 50 characters wide, narrower than Memo's 100.
        /// </summary>
        [DataMember]
        public virtual string CancelRemark
        {
            get { return this.m_CancelRemark; }
            set { this.m_CancelRemark = value; }
        }

		/// <summary>
		/// AttachGUID:DataBaseSchema.VARCHAR(nvarchar,50,0)                                         
        /// Comment('附件ID')                                                                    
        /// </summary>
        private string m_AttachGUID;

        /// <summary>
        /// Typed as string rather than Guid, so no format is checked; any text, an empty string or
        /// null passes through.
        /// </summary>
        [DataMember]
        public virtual string AttachGUID
        {
            get { return this.m_AttachGUID; }
            set { this.m_AttachGUID = value; }
        }

		/// <summary>
		/// DeclareMoney:DataBaseSchema.DECIMAL(decimal,11,2)                                        
        /// Comment('申请金额')                                                                  
        /// </summary>
        private decimal m_DeclareMoney = 0;

        /// <summary>
        /// Starts at 0 even though the column lists no default, so a new instance carries 0 rather
        /// than an unset amount. Like ClaimCost, it fits decimal(11,2), at most 999999999.99.
        /// </summary>
        [DataMember]
        public virtual decimal DeclareMoney
        {
            get { return this.m_DeclareMoney; }
            set { this.m_DeclareMoney = value; }
        }

		/// <summary>
		/// SName:DataBaseSchema.VARCHAR(nvarchar,50,0)                                              
        /// Comment('寄件人姓名')                                                                
        /// </summary>
        private string m_SName;

        /// <summary>
        /// SName, Scard, DName and Dcard form two matching pairs, S and D, each a plain
        /// 50-character string.
        /// </summary>
        [DataMember]
        public virtual string SName
        {
            get { return this.m_SName; }
            set { this.m_SName = value; }
        }

		/// <summary>
		/// Scard:DataBaseSchema.VARCHAR(nvarchar,50,0)                                              
        /// Comment('寄件人身份证')                                                              
        /// </summary>
        private string m_Scard;

        /// <summary>
        /// Kept as a string, so leading zeros and letters in the value survive, and no length or
        /// checksum test runs here.
        /// </summary>
        [DataMember]
        public virtual string Scard
        {
            get { return this.m_Scard; }
            set { this.m_Scard = value; }
        }

		/// <summary>
		/// DName:DataBaseSchema.VARCHAR(nvarchar,50,0)                                              
        /// Comment('收件人姓名')                                                                
        /// </summary>
        private string m_DName;

        /// <summary>
        /// Mirrors SName for the D side.
        /// </summary>
        [DataMember]
        public virtual string DName
        {
            get { return this.m_DName; }
            set { this.m_DName = value; }
        }

		/// <summary>
		/// Dcard:DataBaseSchema.VARCHAR(nvarchar,50,0)                                              
        /// Comment('收件人身份证')                                                              
        /// </summary>
        private string m_Dcard;

        /// <summary>
        /// Mirrors Scard and, like it, is stored exactly as assigned.
        /// </summary>
        [DataMember]
        public virtual string Dcard
        {
            get { return this.m_Dcard; }
            set { this.m_Dcard = value; }
        }

		/// <summary>
		/// Memo:DataBaseSchema.VARCHAR(nvarchar,100,0)                                              
        /// Comment('备注说明')                                                                  
        /// </summary>
        private string m_Memo;

        /// <summary>
        /// A 100-character free-text field, with null and empty both allowed.
        /// </summary>
        [DataMember]
        public virtual string Memo
        {
            get { return this.m_Memo; }
            set { this.m_Memo = value; }
        }

		/// <summary>
		/// YKState:DataBaseSchema.VARCHAR(nvarchar,200,0)                                           
        /// </summary>
        private string m_YKState;

        /// <summary>
        /// The column is 200 characters and has no description of its own, and this class enforces
        /// no set of values.
        /// </summary>
        [DataMember]
        public virtual string YKState
        {
            get { return this.m_YKState; }
            set { this.m_YKState = value; }
        }

		/// <summary>
		/// DCOverTime:DataBaseSchema.DATETIME(datetime,8,3)                                         
        /// Comment('当期完成日')                                                                
        /// </summary>
        private DateTime m_DCOverTime;

        /// <summary>
        /// Another non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public virtual DateTime DCOverTime
        {
            get { return this.m_DCOverTime; }
            set { this.m_DCOverTime = value; }
        }

		/// <summary>
		/// STel:DataBaseSchema.VARCHAR(nvarchar,50,0)                                               
        /// Comment('寄件人电话')                                                                
        /// </summary>
        private string m_STel;

        /// <summary>
        /// Phone numbers are held as text, which keeps a leading 0 or a plus sign that a numeric
        /// type would drop.
        /// </summary>
        [DataMember]
        public virtual string STel
        {
            get { return this.m_STel; }
            set { this.m_STel = value; }
        }

		/// <summary>
		/// DTel:DataBaseSchema.VARCHAR(nvarchar,50,0)                                               
        /// Comment('收件人电话')                                                                
        /// </summary>
        private string m_DTel;

        /// <summary>
        /// Same shape as STel, for the D side.
        /// </summary>
        [DataMember]
        public virtual string DTel
        {
            get { return this.m_DTel; }
            set { this.m_DTel = value; }
        }

		/// <summary>
		/// SourceType:DataBaseSchema.VARCHAR(nvarchar,50,0)                                         
        /// Comment('数据来源')                                                                  
        /// </summary>
        private string m_SourceType;

        /// <summary>
        /// A free string, so any source label is accepted unchecked.
        /// </summary>
        [DataMember]
        public virtual string SourceType
        {
            get { return this.m_SourceType; }
            set { this.m_SourceType = value; }
        }

		/// <summary>
		/// PayBank:DataBaseSchema.VARCHAR(nvarchar,50,0)                                            
        /// Comment('付款银行')                                                                  
        /// </summary>
        private string m_PayBank;

        /// <summary>
        /// PayBank, PayCardName and PayBankCard make up the bank details group, each a separate
        /// 50-character string.
        /// </summary>
        [DataMember]
        public virtual string PayBank
        {
            get { return this.m_PayBank; }
            set { this.m_PayBank = value; }
        }

		/// <summary>
		/// PayCardName:DataBaseSchema.VARCHAR(nvarchar,50,0)                                        
        /// Comment('银行户名')                                                                  
        /// </summary>
        private string m_PayCardName;

        [DataMember]
        public virtual string PayCardName
        {
            get { return this.m_PayCardName; }
            set { this.m_PayCardName = value; }
        }

		/// <summary>
		/// PayBankCard:DataBaseSchema.VARCHAR(nvarchar,50,0)                                        
        /// Comment('银行账户')                                                                  
        /// </summary>
        private string m_PayBankCard;

        /// <summary>
        /// As a string, a long account number keeps every digit and any leading zeros.
        /// </summary>
        [DataMember]
        public virtual string PayBankCard
        {
            get { return this.m_PayBankCard; }
            set { this.m_PayBankCard = value; }
        }

		/// <summary>
		/// ClaimantType:DataBaseSchema.VARCHAR(nvarchar,50,0)                                       
        /// Comment('索赔人类型 一般索赔人，第三方索赔人')                                       
        /// </summary>
        private string m_ClaimantType;

        /// <summary>
        /// Text rather than an enum, so values outside those listed in the column comment are
        /// stored unchanged.
        /// </summary>
        [DataMember]
        public virtual string ClaimantType
        {
            get { return this.m_ClaimantType; }
            set { this.m_ClaimantType = value; }
        }

		/// <summary>
		/// GoodsAttahGUID:DataBaseSchema.VARCHAR(nvarchar,50,0)                                     
        /// Comment('货物图片ID')                                                                
        /// </summary>
        private string m_GoodsAttahGUID;

        /// <summary>
        /// Like AttachGUID, a string with no Guid format check.
        /// </summary>
        [DataMember]
        public virtual string GoodsAttahGUID
        {
            get { return this.m_GoodsAttahGUID; }
            set { this.m_GoodsAttahGUID = value; }
        }

		/// <summary>
		/// AuditStateRecord:DataBaseSchema.VARCHAR(nvarchar,500,0)                                  
        /// Comment('业务部门处理意见')                                                          
        /// </summary>
        private string m_AuditStateRecord;

        /// <summary>
        /// Gets a 500-character column, the widest in this class alongside AuditStatePic.
        /// </summary>
        [DataMember]
        public virtual string AuditStateRecord
        {
            get { return this.m_AuditStateRecord; }
            set { this.m_AuditStateRecord = value; }
        }

		/// <summary>
		/// AuditStatePic:DataBaseSchema.VARCHAR(nvarchar,500,0)                                     
        /// Comment('单证部门处理意见')                                                          
        /// </summary>
        private string m_AuditStatePic;

        /// <summary>
        /// Same 500-character width as AuditStateRecord, and the two are independent.
        /// </summary>
        [DataMember]
        public virtual string AuditStatePic
        {
            get { return this.m_AuditStatePic; }
            set { this.m_AuditStatePic = value; }
        }

		/// <summary>
		/// TransState:DataBaseSchema.VARCHAR(nvarchar,10,0)                                         
        /// Comment('理赔疑点')                                                                  
        /// </summary>
        private string m_TransState;

        /// <summary>
        /// Its column allows only 10 characters, the narrowest text column in this class, though
        /// the setter does not cut longer input.
        /// </summary>
        [DataMember]
        public virtual string TransState
        {
            get { return this.m_TransState; }
            set { this.m_TransState = value; }
        }

		/// <summary>
		/// RegionFZR:DataBaseSchema.VARCHAR(nvarchar,50,0)                                          
        /// Comment('预估区域负责人')                                                            
        /// </summary>
        private string m_RegionFZR;

        /// <summary>
        /// A plain string, with no lookup made against any person or region.
        /// </summary>
        [DataMember]
        public virtual string RegionFZR
        {
            get { return this.m_RegionFZR; }
            set { this.m_RegionFZR = value; }
        }

		/// <summary>
		/// ReportDept:DataBaseSchema.VARCHAR(nvarchar,50,0)                                         
        /// Comment('报案单位')                                                                  
        /// </summary>
        private string m_ReportDept;

        /// <summary>
        /// Free text, filled independently of ReportPerson.
        /// </summary>
        [DataMember]
        public virtual string ReportDept
        {
            get { return this.m_ReportDept; }
            set { this.m_ReportDept = value; }
        }

		/// <summary>
		/// HYCard:DataBaseSchema.VARCHAR(nvarchar,50,0)                                             
        /// Comment('会员卡号')                                                                  
        /// </summary>
        private string m_HYCard;

        /// <summary>
        /// Stored as text, so card numbers keep leading zeros.
        /// </summary>
        [DataMember]
        public virtual string HYCard
        {
            get { return this.m_HYCard; }
            set { this.m_HYCard = value; }
        }

		/// <summary>
		/// IsQuickClaims:DataBaseSchema.VARCHAR(varchar,50,0) DEFAULT(('0'))                        
        /// Comment('是否快赔')                                                                  
        /// </summary>
        private string m_IsQuickClaims = "0";

        /// <summary>
        /// A string flag rather than a bool, starting at "0" to match the column default, so "0",
        /// "1", "" and null are all different values to this class. DataContractSerializer skips
        /// field initializers when it rebuilds an object, so a message that omits this member
        /// yields null instead of "0".
        /// </summary>
        [DataMember]
        public virtual string IsQuickClaims
        {
            get { return this.m_IsQuickClaims; }
            set { this.m_IsQuickClaims = value; }
        }

		/// <summary>
		/// GoodsClass:DataBaseSchema.VARCHAR(nvarchar,50,0)                                         
        /// Comment('货物类别（普通、易碎、鲜活等）')                                            
        /// </summary>
        private string m_GoodsClass;

        /// <summary>
        /// A free string, so categories are not limited to a fixed list.
        /// </summary>
        [DataMember]
        public virtual string GoodsClass
        {
            get { return this.m_GoodsClass; }
            set { this.m_GoodsClass = value; }
        }

	}
}
