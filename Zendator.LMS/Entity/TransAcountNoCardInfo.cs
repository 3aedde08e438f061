/*
 * Holds one transfer batch record as a data-contract object whose thirty-four private fields each
 * sit behind a virtual DataMember property with an unchecked getter and setter. Defaults come from
 * field initializers rather than from the empty constructor: ID and most counters and sums start
 * at zero, BillState at "0", and TransDate at the local time the instance is built. Other strings
 * start null, other DateTime members start at DateTime.MinValue, and ThirdPoundage and Poundage
 * start at zero by CLR default. Old bank fields sit beside the current ones, and this class copies
 * nothing between them.
 */
using System;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    [DataContractAttribute]
    public class TransAcountNoCardInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
    {
        /// <summary>
        /// The body is empty. Field initializers run before it whenever the type is built with new,
        /// so callers still see the defaults given on the fields.
        /// </summary>
        public TransAcountNoCardInfo()
        { }
        #region Model
        /// <summary>
        /// Initializers such as these are skipped when DataContractSerializer creates an instance.
        /// A deserialized batch whose payload lacks BillState therefore has BillState null instead
        /// of "0".
        /// </summary>
        private int m_ID = 0;
        private string m_HQStation;
        private string m_CommisonObject;
        private string m_TransBillStation;
        private string m_TransBillCode;
        private string m_IDCard;
        private string m_BankType;
        private string m_BankCardNo;
        private string m_BankCardName;
        private string m_TransPerson;
        /// <summary>
        /// DateTime.Now is read once per instance, at construction, in local time. Two batches
        /// built a moment apart get different TransDate values, and later property changes do not
        /// update it.
        /// </summary>
        private DateTime m_TransDate = DateTime.Now;
        /// <summary>
        /// BillState is text, and the setter accepts any string; the "0" default is the only value
        /// this class assigns itself.
        /// </summary>
        private string m_BillState = "0";
        private string m_Signer;
        /// <summary>
        /// SignDate, DownTime, PassTime, TransSuccededDate and ModifyTime are non-nullable, so a
        /// batch that was never signed or passed shows DateTime.MinValue here, not null.
        /// </summary>
        private DateTime m_SignDate;
        /// <summary>
        /// SumBill and the decimal sums are stored values. Nothing here recounts detail rows or
        /// adds amounts, so a caller that adds a bill must update SumBill and the sums itself.
        /// </summary>
        private int m_SumBill = 0;
        private decimal m_SumCommision = 0;
        private decimal m_SumPoundage = 0;
        private decimal m_SumDKCarriage = 0;
        private decimal m_SumPutOut = 0;
        private string m_SignMemo;
        private string m_Downer;
        private DateTime m_DownTime;
        /// <summary>
        /// DownBillCode is held as a decimal, unlike TransBillCode, which is a string; a textual
        /// code has to be converted before it can be stored here.
        /// </summary>
        private decimal m_DownBillCode = 0;
        private string m_Passer;
        private DateTime m_PassTime;
        private string m_FailedMemo;
        private DateTime m_TransSuccededDate;
        private string m_Modifier;
        private DateTime m_ModifyTime;
        private string m_ModifyMemo;
        /// <summary>
        /// OldBankType and OldBankCardNo are separate fields. Setting BankType or BankCardNo does
        /// not copy the previous value into them, so a caller changing the account has to record
        /// the old one explicitly.
        /// </summary>
        private string m_OldBankType;
        private string m_OldBankCardNo;
        /// <summary>
        /// ThirdPoundage and Poundage have no initializer, but they still start at zero because
        /// decimal fields default to zero.
        /// </summary>
        private decimal m_ThirdPoundage;
        private decimal m_Poundage;

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        /// <summary>
        /// 总公司站点编码(总公司可执行转帐以及被提成的站点)
        /// </summary>
        [DataMember]
        public virtual string HQStation
        {
            set { m_HQStation = value; }
            get { return m_HQStation; }
        }
        /// <summary>
        /// 被提佣的对像
        /// </summary>
        [DataMember]
        public virtual string CommisonObject
        {
            set { m_CommisonObject = value; }
            get { return m_CommisonObject; }
        }
        /// <summary>
        /// TransBillStation
        /// </summary>
        [DataMember]
        public virtual string TransBillStation
        {
            set { m_TransBillStation = value; }
            get { return m_TransBillStation; }
        }
        /// <summary>
        /// TransBillCode
        /// </summary>
        [DataMember]
        public virtual string TransBillCode
        {
            set { m_TransBillCode = value; }
            get { return m_TransBillCode; }
        }
        /// <summary>
        /// IDCard
        /// </summary>
        [DataMember]
        public virtual string IDCard
        {
            set { m_IDCard = value; }
            get { return m_IDCard; }
        }
        /// <summary>
        /// 银行类型
        /// </summary>
        [DataMember]
        public virtual string BankType
        {
            set { m_BankType = value; }
            get { return m_BankType; }
        }
        /// <summary>
        /// 银行帐号
        /// </summary>
        [DataMember]
        public virtual string BankCardNo
        {
            set { m_BankCardNo = value; }
            get { return m_BankCardNo; }
        }
        /// <summary>
        /// 帐户名
        /// </summary>
        [DataMember]
        public virtual string BankCardName
        {
            set { m_BankCardName = value; }
            get { return m_BankCardName; }
        }
        /// <summary>
        /// 转帐人ID
        /// </summary>
        [DataMember]
        public virtual string TransPerson
        {
            set { m_TransPerson = value; }
            get { return m_TransPerson; }
        }
        /// <summary>
        /// TransDate
        /// </summary>
        [DataMember]
        public virtual DateTime TransDate
        {
            set { m_TransDate = value; }
            get { return m_TransDate; }
        }
        /// <summary>
        /// BillState
        /// </summary>
        [DataMember]
        public virtual string BillState
        {
            set { m_BillState = value; }
            get { return m_BillState; }
        }
        /// <summary>
        /// 签收人
        /// </summary>
        [DataMember]
        public virtual string Signer
        {
            set { m_Signer = value; }
            get { return m_Signer; }
        }
        /// <summary>
        /// 签收日期
        /// </summary>
        [DataMember]
        public virtual DateTime SignDate
        {
            set { m_SignDate = value; }
            get { return m_SignDate; }
        }
        /// <summary>
        /// 票数
        /// </summary>
        [DataMember]
        public virtual int SumBill
        {
            set { m_SumBill = value; }
            get { return m_SumBill; }
        }
        /// <summary>
        /// 转帐总额
        /// </summary>
        [DataMember]
        public virtual decimal SumCommision
        {
            set { m_SumCommision = value; }
            get { return m_SumCommision; }
        }
        /// <summary>
        /// 手续费合计
        /// </summary>
        [DataMember]
        public virtual decimal SumPoundage
        {
            // SumPoundage is not tied to Poundage or ThirdPoundage. Storing 2 and 3 in those
            // leaves SumPoundage at its own value, which is 0 on a new instance.
            set { m_SumPoundage = value; }
            get { return m_SumPoundage; }
        }
        /// <summary>
        /// 贷款合计
        /// </summary>
        [DataMember]
        public virtual decimal SumDKCarriage
        {
            set { m_SumDKCarriage = value; }
            get { return m_SumDKCarriage; }
        }
        /// <summary>
        /// SumPutOut
        /// </summary>
        [DataMember]
        public virtual decimal SumPutOut
        {
            set { m_SumPutOut = value; }
            // SumPutOut is stored independently of SumCommision, SumPoundage and SumDKCarriage; no
            // arithmetic relation between them is enforced here.
            get { return m_SumPutOut; }
        }

        /// <summary>
        /// 签收备注
        /// </summary>
        [DataMember]
        public virtual string SignMemo
        {
            set { m_SignMemo = value; }
            get { return m_SignMemo; }
        }
        /// <summary>
        /// 转帐下发人
        /// </summary>
        [DataMember]
        public virtual string Downer
        {
            set { m_Downer = value; }
            get { return m_Downer; }
        }
        /// <summary>
        /// 提交下发时间
        /// </summary>
        [DataMember]
        public virtual DateTime DownTime
        {
            set { m_DownTime = value; }
            get { return m_DownTime; }
        }
        /// <summary>
        /// DownBillCode
        /// </summary>
        [DataMember]
        public virtual decimal DownBillCode
        {
            set { m_DownBillCode = value; }
            get { return m_DownBillCode; }
        }

        /// <summary>
        /// 转帐批次审核人
        /// </summary>
        [DataMember]
        public virtual string Passer
        {
            set { m_Passer = value; }
            get { return m_Passer; }
        }
        /// <summary>
        /// 转帐批次审核时间
        /// </summary>
        [DataMember]
        public virtual DateTime PassTime
        {
            set { m_PassTime = value; }
            get { return m_PassTime; }
        }
        /// <summary>
        /// 转帐批次失败说明
        /// </summary>
        [DataMember]
        public virtual string FailedMemo
        {
            set { m_FailedMemo = value; }
            get { return m_FailedMemo; }
        }
        /// <summary>
        /// 转帐成功时间
        /// </summary>
        [DataMember]
        public virtual DateTime TransSuccededDate
        {
            set { m_TransSuccededDate = value; }
            get { return m_TransSuccededDate; }
        }

        /// <summary>
        /// Modifier
        /// </summary>
        [DataMember]
        public virtual string Modifier
        {
            // Modifier, ModifyTime and ModifyMemo are set separately. Assigning one does not stamp
            // the others, so ModifyTime stays at DateTime.MinValue unless a caller sets it.
            set { m_Modifier = value; }
            get { return m_Modifier; }
        }
        /// <summary>
        /// ModifyTime
        /// </summary>
        [DataMember]
        public virtual DateTime ModifyTime
        {
            set { m_ModifyTime = value; }
            get { return m_ModifyTime; }
        }
        /// <summary>
        /// ModifyMemo
        /// </summary>
        [DataMember]
        public virtual string ModifyMemo
        {
            set { m_ModifyMemo = value; }
            get { return m_ModifyMemo; }
        }
        /// <summary>
        /// 原银行类型
        /// </summary>
        [DataMember]
        public virtual string OldBankType
        {
            set { m_OldBankType = value; }
            get { return m_OldBankType; }
        }
        /// <summary>
        /// 原银行帐号
        /// </summary>
        [DataMember]
        public virtual string OldBankCardNo
        {
            set { m_OldBankCardNo = value; }
            get { return m_OldBankCardNo; }
        }
        /// <summary>
        /// 第三方手续费
        /// </summary>
        [DataMember]
        public virtual decimal ThirdPoundage
        {
            set { m_ThirdPoundage = value; }
            get { return m_ThirdPoundage; }
        }
        /// <summary>
        /// Poundage
        /// </summary>
        [DataMember]
        public virtual decimal Poundage
        {
            set { m_Poundage = value; }
            get { return m_Poundage; }
        }
        #endregion Model

    }
}
