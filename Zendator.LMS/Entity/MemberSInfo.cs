/*
 * Carries one member account record: identity and contact details, two sets of bank details,
 * stored-value totals, points, discount settings and a set of string flags. Each private field
 * backs one public virtual property that only stores and returns the value, and each property is a
 * DataMember, so the record serializes as a whole with no validation or derived values. Some flags
 * get "0" or "1" from field initializers and the rest start null. The money totals are decimal,
 * and the dates are non-nullable DateTime, so an unset date reads as DateTime.MinValue rather than
 * null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// No Order is set on any member, so DataContractSerializer writes the members alphabetically
    /// by name. The property order in the source has no effect on the serialized layout, but the
    /// names do.
    /// </summary>
    [DataContract()]
    public class MemberSInfo: BaseEntity
    {
        public MemberSInfo()
        {
        }
        #region Model
        private int m_ID=0;
        /// <summary>
        /// MemberID is a string number separate from the int ID, and a string field of the same
        /// name appears on SavingsChgInfo. OldMemberID holds a prior number, and nothing here keeps
        /// these values in step.
        /// </summary>
        private string m_MemberID;
        private string m_MemberName;
        private string m_Tel;
        private string m_IDCard;
        /// <summary>
        /// Two independent sets of bank details are kept: BankName, OpeningBank, BankCard and
        /// CardName, plus the HK-prefixed trio for the return-order payee. None of them is
        /// validated, so empty or malformed values pass straight through.
        /// </summary>
        private string m_BankCard;
        private string m_BankName;
        private string m_OpeningStation;
        private string m_OpeningBank;
        private string m_CardName;
        private string m_LevelCode;
        private string m_OldMemberID;
        /// <summary>
        /// Birthday and LastSendDate are non-nullable with no initializer, so a new member reads
        /// DateTime.MinValue for both until they are set. A test for an absent birthday must
        /// compare with that value, not with null.
        /// </summary>
        private DateTime m_Birthday;
        private string m_Sex;
        private string m_Company;
        private string m_Address;
        private string m_PayType;
        private string m_Remark;
        private string m_TaxType;
        /// <summary>
        /// Despite its name, BalanceStation holds the settlement-method letters listed in its
        /// summary, and no check here restricts it to those letters.
        /// </summary>
        private string m_BalanceStation;
        private string m_IsBack;
        /// <summary>
        /// IsSMSSend and LastSendDate are independent, so setting the flag does not record a send
        /// time.
        /// </summary>
        private string m_IsSMSSend;
        private DateTime m_LastSendDate;
        /// <summary>
        /// TransType starts as "0", the first code in its summary, so a new member defaults to that
        /// trading mode unless a caller changes it.
        /// </summary>
        private string m_TransType="0";
        /// <summary>
        /// SumBalance, Savings and SumCarriage are independent decimals. No code here ties the
        /// balance to the principal or to spending, so whoever updates one total must update the
        /// others consistently.
        /// </summary>
        private decimal m_SumBalance=0;
        private decimal m_Savings=0;
        private decimal m_SumCarriage=0;
        private string m_SumLineGoodsName;
        /// <summary>
        /// SumPoints is an int. A caller's running total past 2,147,483,647 wraps to a negative
        /// value in unchecked arithmetic, or throws OverflowException in a checked context.
        /// </summary>
        private int m_SumPoints=0;
        /// <summary>
        /// The initializers make a new member start with IsValid and MustBF at "1", and
        /// IsBlackList, IsVIP, IsOnline and IsSupportFastest at "0", following the 0/1 convention
        /// stated on AllowInform. Instances produced by deserialization skip these initializers and
        /// hold only what the payload carried.
        /// </summary>
        private string m_IsBlackList="0";
        /// <summary>
        /// LastMDate and MDate are each stamped with DateTime.Now in local time whenever an
        /// instance is built with new, and they are evaluated separately, so they can differ by a
        /// few ticks. A deserialized instance keeps the payload value, or DateTime.MinValue if the
        /// value is absent.
        /// </summary>
        private DateTime m_LastMDate=DateTime.Now;
        private string m_IsValid="1";
        private string m_IsVIP="0";
        private string m_IfDiscount;
        private string m_DiscountType;
        /// <summary>
        /// DiscountPrice and DiscountRate both default to 0, and nothing here reads IfDiscount or
        /// DiscountType to pick between them. A rate of 0 therefore looks the same as no discount
        /// having been set.
        /// </summary>
        private decimal m_DiscountPrice=0;
        private decimal m_DiscountRate=0;
        private string m_IsOnline="0";
        private string m_TransLB;
        private int m_MemberTakeDays;
        private string m_AllowInform;
        /// <summary>
        /// DiscountStationIDs and SupportFastestStationIDs are single strings that this class never
        /// parses, so any list format inside them is left entirely to callers.
        /// </summary>
        private string m_DiscountStationIDs;
        private string m_HKBankName;
        private string m_HKBankCard;
        private string m_HKCardName;
        /// <summary>
        /// IsSupportFastest starts at "0" while SupportFastestStationIDs starts null, and nothing
        /// links the flag to the station string.
        /// </summary>
        private string m_IsSupportFastest="0";
        private string m_SupportFastestStationIDs;
        private string m_MustBF="1";
        /// <summary>
        /// PoundageLimit starts at 0 and, as an int, holds whole units only, unlike the decimal
        /// money fields.
        /// </summary>
        private int m_PoundageLimit=0;
        /// <summary>
        /// Because MDate is set at construction, a new object never reads MinValue here even before
        /// any transaction, so MinValue cannot be used to detect a member that has never traded.
        /// </summary>
        private DateTime m_MDate=DateTime.Now;
        private string m_LastMOper;
        [DataMember()]
        public virtual int ID
        {
            set{ m_ID=value;}
            get{return m_ID;}
        }
	    /// <summary>
        /// 所属网点
        /// </summary>
        [DataMember()]
        public virtual string OpeningStation
        {
            set{ m_OpeningStation=value;}
            get{return m_OpeningStation;}
        }
        /// <summary>
        /// 会员编号
        /// </summary>
        [DataMember()]
        public virtual string MemberID
        {
            set{ m_MemberID=value;}
            get{return m_MemberID;}
        }
        /// <summary>
        /// 会员姓名
        /// </summary>
        [DataMember()]
        public virtual string MemberName
        {
            set{ m_MemberName=value;}
            get{return m_MemberName;}
        }
        /// <summary>
        /// 银行名称
        /// </summary>
        [DataMember()]
        public virtual string BankName
        {
            set{ m_BankName=value;}
            get{return m_BankName;}
        }
        /// <summary>
        /// 开户行
        /// </summary>
        [DataMember()]
        public virtual string OpeningBank
        {
            set{ m_OpeningBank=value;}
            get{return m_OpeningBank;}
        }
        /// <summary>
        /// 银行账号
        /// </summary>
        [DataMember()]
        public virtual string BankCard
        {
            set{ m_BankCard=value;}
            get{return m_BankCard;}
        }
        /// <summary>
        /// 开户名称
        /// </summary>
        [DataMember()]
        public virtual string CardName
        {
            set{ m_CardName=value;}
            get{return m_CardName;}
        }
        /// <summary>
        /// 交易类型(0预存款交易,1现金交易,2欠款交易,3冲正交易)
        /// </summary>
        [DataMember()]
        public virtual string TransType
        {
            set{ m_TransType=value;}
            get{return m_TransType;}
        }
        /// <summary>
        /// 余额
        /// </summary>
        [DataMember()]
        public virtual decimal SumBalance
        {
            set{ m_SumBalance=value;}
            get{return m_SumBalance;}
        }
        /// <summary>
        /// 储蓄本金
        /// </summary>
        [DataMember()]
        public virtual decimal Savings
        {
            set{ m_Savings=value;}
            get{return m_Savings;}
        }
        /// <summary>
        /// 总消费金额
        /// </summary>
        [DataMember()]
        public virtual decimal SumCarriage
        {
            set{ m_SumCarriage=value;}
            get{return m_SumCarriage;}
        }
        /// <summary>
        /// 等级代码
        /// </summary>
        [DataMember()]
        public virtual string LevelCode
        {
            set{ m_LevelCode=value;}
            get{return m_LevelCode;}
        }
        /// <summary>
        /// 积分
        /// </summary>
        [DataMember()]
        public virtual int SumPoints
        {
            set{ m_SumPoints=value;}
            get{return m_SumPoints;}
        }
        /// <summary>
        /// 是否黑名单
        /// </summary>
        [DataMember()]
        public virtual string IsBlackList
        {
            set{ m_IsBlackList=value;}
            get{return m_IsBlackList;}
        }
        /// <summary>
        /// 上一次主表修改时间
        /// </summary>
        [DataMember()]
        public virtual DateTime LastMDate
        {
            set{ m_LastMDate=value;}
            get{return m_LastMDate;}
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        [DataMember()]
        public virtual string IsValid
        {
            set{ m_IsValid=value;}
            get{return m_IsValid;}
        }
        /// <summary>
        /// 原会员号
        /// </summary>
        [DataMember()]
        public virtual string OldMemberID
        {
            set{ m_OldMemberID=value;}
            get{return m_OldMemberID;}
        }
        /// <summary>
        /// 生日
        /// </summary>
        [DataMember()]
        public virtual DateTime Birthday
        {
            set{ m_Birthday=value;}
            get{return m_Birthday;}
        }
        /// <summary>
        /// 性别
        /// </summary>
        [DataMember()]
        public virtual string Sex
        {
            set{ m_Sex=value;}
            get{return m_Sex;}
        }
        /// <summary>
        /// 单位
        /// </summary>
        [DataMember()]
        public virtual string Company
        {
            set{ m_Company=value;}
            get{return m_Company;}
        }
        /// <summary>
        /// 电话
        /// </summary>
        [DataMember()]
        public virtual string Tel
        {
            set{ m_Tel=value;}
            get{return m_Tel;}
        }
        /// <summary>
        /// 地址
        /// </summary>
        [DataMember()]
        public virtual string Address
        {
            set{ m_Address=value;}
            get{return m_Address;}
        }
        /// <summary>
        /// 上一次交易时间
        /// </summary>
        [DataMember()]
        public virtual DateTime MDate
        {
            set{ m_MDate=value;}
            get{return m_MDate;}
        }
        /// <summary>
        /// 身份证
        /// </summary>
        [DataMember()]
        public virtual string IDCard
        {
            set{ m_IDCard=value;}
            get{return m_IDCard;}
        }
        /// <summary>
        /// 付款方式
        /// </summary>
        [DataMember()]
        public virtual string PayType
        {
            set{ m_PayType=value;}
            get{return m_PayType;}
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember()]
        public virtual string Remark
        {
            set{ m_Remark=value;}
            get{return m_Remark;}
        }
        /// <summary>
        /// 税控类型
        /// </summary>
        [DataMember()]
        public virtual string TaxType
        {
            set{ m_TaxType=value;}
            get{return m_TaxType;}
        }
        /// <summary>
        /// 结算方式（月结s，月结月返y，月返z）
        /// </summary>
        [DataMember()]
        public virtual string BalanceStation
        {
            set{ m_BalanceStation=value;}
            get{return m_BalanceStation;}
        }
        /// <summary>
        /// 是否返单
        /// </summary>
        [DataMember()]
        public virtual string IsBack
        {
            set{ m_IsBack=value;}
            get{return m_IsBack;}
        }
        /// <summary>
        /// 发生否短信
        /// </summary>
        [DataMember()]
        public virtual string IsSMSSend
        {
            set{ m_IsSMSSend=value;}
            get{return m_IsSMSSend;}
        }
        /// <summary>
        /// 最近短信发送时间
        /// </summary>
        [DataMember()]
        public virtual DateTime LastSendDate
        {
            set{ m_LastSendDate=value;}
            get{return m_LastSendDate;}
        }
        /// <summary>
        /// 是否VIP
        /// </summary>
        [DataMember()]
        public virtual string IsVIP
        {
            set{ m_IsVIP=value;}
            get{return m_IsVIP;}
        }
        /// <summary>
        /// 主要线路

        /// </summary>
        [DataMember()]
        public virtual string SumLineGoodsName
        {
            set{ m_SumLineGoodsName=value;}
            get{return m_SumLineGoodsName;}
        }
        /// <summary>
        /// 是否有折扣信息

        /// </summary>
        [DataMember()]
        public virtual string IfDiscount
        {
            set{ m_IfDiscount=value;}
            get{return m_IfDiscount;}
        }
        /// <summary>
        /// 折扣信息类型

        /// </summary>
        [DataMember()]
        public virtual string DiscountType
        {
            set{ m_DiscountType=value;}
            get{return m_DiscountType;}
        }
        /// <summary>
        /// 折后价

        /// </summary>
        [DataMember()]
        public virtual decimal DiscountPrice
        {
            set{ m_DiscountPrice=value;}
            get{return m_DiscountPrice;}
        }
        /// <summary>
        /// 折扣率

        /// </summary>
        [DataMember()]
        public virtual decimal DiscountRate
        {
            set{ m_DiscountRate=value;}
            get{return m_DiscountRate;}
        }
        /// <summary>
        /// 是否在线客户
        /// </summary>
        [DataMember()]
        public virtual string IsOnline
        {
            set{ m_IsOnline=value;}
            get{return m_IsOnline;}
        }
        /// <summary>
        /// TransLB has no initializer, so it is null on a new member.
        /// </summary>
        [DataMember()]
        public virtual string TransLB
        {
            set{ m_TransLB=value;}
            get{return m_TransLB;}
        }
        /// <summary>
        /// 收费预期天数
        /// </summary>
        [DataMember()]
        public virtual int MemberTakeDays
        {
            set{ m_MemberTakeDays=value;}
            get{return m_MemberTakeDays;}
        }
        /// <summary>
        /// 是否允许下单通知消息 0 不允许 1 允许
        /// </summary>
        [DataMember()]
        public virtual string AllowInform
        {
            set{ m_AllowInform=value;}
            get{return m_AllowInform;}
        }
        /// <summary>
        /// 会员折扣网点

        /// </summary>
        [DataMember()]
        public virtual string DiscountStationIDs
        {
            set{ m_DiscountStationIDs=value;}
            get{return m_DiscountStationIDs;}
        }
        /// <summary>
        /// 返单人银行名称

        /// </summary>
        [DataMember()]
        public virtual string HKBankName
        {
            set{ m_HKBankName=value;}
            get{return m_HKBankName;}
        }
        /// <summary>
        /// 返单人开户账户

        /// </summary>
        [DataMember()]
        public virtual string HKBankCard
        {
            set{ m_HKBankCard=value;}
            get{return m_HKBankCard;}
        }
        /// <summary>
        /// 返单人账户名

        /// </summary>
        [DataMember()]
        public virtual string HKCardName
        {
            set{ m_HKCardName=value;}
            get{return m_HKCardName;}
        }
        /// <summary>
        /// 是否优先处理

        /// </summary>
        [DataMember()]
        public virtual string IsSupportFastest
        {
            set{ m_IsSupportFastest=value;}
            get{return m_IsSupportFastest;}
        }
        [DataMember()]
        public virtual string SupportFastestStationIDs
        {
            set{ m_SupportFastestStationIDs=value;}
            get{return m_SupportFastestStationIDs;}
        }
        /// <summary>
        /// 必须保价

        /// </summary>
        [DataMember()]
        public virtual string MustBF
        {
            set{ m_MustBF=value;}
            get{return m_MustBF;}
        }
        [DataMember()]
        public virtual int PoundageLimit
        {
            set{ m_PoundageLimit=value;}
            get{return m_PoundageLimit;}
        }
        /// <summary>
        /// LastMOper has no default, so a new member carries a null operator name beside a
        /// LastMDate that is already set to the construction time.
        /// </summary>
        [DataMember()]
        public virtual string LastMOper
        {
            set{ m_LastMOper=value;}
            get{return m_LastMOper;}
        }
        #endregion
    }
}
