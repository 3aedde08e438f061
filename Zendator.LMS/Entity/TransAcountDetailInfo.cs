/*
 * Holds one per-bill record of a transfer batch as a plain data-contract object. It has thirty-one
 * private fields, each behind a virtual property that reads or writes it with no checks, and each
 * property is marked DataMember so DataContractSerializer carries it. The constructor seeds the
 * integer and decimal members with zero and TransState with "0". The strings it skips stay null
 * and the two DateTime members stay DateTime.MinValue. No member computes anything from another,
 * so totals and states are whatever the caller stores.
 */
using System;

using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    //filename: TransAcountDetailInfo.cs 
    /// <summary>
    /// 数据传输对象 TransAcountDetailInfo 实体
    /// 2017-07-15
    /// </summary>
    [DataContractAttribute]
    public class TransAcountDetailInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
    {

        /// <summary>
        /// The zero assignments repeat what the CLR already gives new int and decimal fields; only
        /// TransState gets a value that a default would not supply. They go through the virtual
        /// setters, so an override in a subclass would run here, before that subclass's own
        /// constructor body.
        /// </summary>
        public TransAcountDetailInfo()
        {
            // DataContractSerializer builds instances without calling this constructor, so a
            // deserialized object gets these values only from its payload. A member missing from
            // the payload is left at null or zero; for example, TransState reads null rather than
            // "0".
            ID = 0;
            TransBillID = 0;
            BillPkid = 0;
            DKCarriage = 0;
            BFValue = 0;
            SHFValue = 0;
            Commision = 0;
            Poundage = 0;
            StationPoundage = 0;
            CenterPoundage = 0;
            FactHitMoney = 0;
            // TransState is a string, not a number or enum. "0" is stored as one character of
            // text, and the setter accepts any other text unchecked.
            TransState = "0";
            ThirdPoundage = 0;
            SumPoundage = 0;
        }

        #region Model

        /// <summary>
        /// Each backing field is read and written only through its matching property below; an
        /// override of that property that does not call base stops the field from being used at
        /// all.
        /// </summary>
        private int _ID;
        private int _TransBillID;
        private string _TransBillCode;
        private string _BillID;
        private int _BillPkid;
        private string _StartStation;
        private string _Saddress;
        private string _EndStation;
        private string _Eaddress;
        /// <summary>
        /// SendDate and TakeDate are non-nullable, so an unset date reads as DateTime.MinValue
        /// rather than null; code that tests for a missing date has to compare against that value.
        /// </summary>
        private DateTime _SendDate;
        private DateTime _TakeDate;
        private string _SName;
        private string _SMobile;
        private string _Payment;
        /// <summary>
        /// Money amounts use decimal, so adding 0.1 and 0.2 gives exactly 0.3 instead of picking up
        /// the binary rounding that double would add.
        /// </summary>
        private decimal _DKCarriage;
        private decimal _BFValue;
        private decimal _SHFValue;
        private decimal _Commision;
        private decimal _Poundage;
        private decimal _StationPoundage;
        private decimal _CenterPoundage;
        private decimal _FactHitMoney;
        private string _SCardNum;
        private string _IDCard;
        private string _AccountName;
        private string _BankName;
        private string _BankCard;
        private string _TransState;
        private string _LostState;
        private decimal _ThirdPoundage;
        private decimal _SumPoundage;



        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            // ID reads straight from the field; zero is the constructor's value, so a zero here
            // cannot be told apart from a record that was never given an identity.
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// 转帐批次单(TransAcountInfo).ID
        /// </summary>
        [DataMember]
        public virtual int TransBillID
        {
            // TransBillID and BillPkid are ints while TransBillCode and BillID are strings; the
            // class keeps both forms side by side without checking that a number and its text
            // agree.
            get { return _TransBillID; }
            set { _TransBillID = value; }
        }
        /// <summary>
        /// TransBillCode
        /// </summary>		
        [DataMember]
        public virtual string TransBillCode
        {
            get { return _TransBillCode; }
            set { _TransBillCode = value; }
        }
        /// <summary>
        /// BillID
        /// </summary>		
        [DataMember]
        public virtual string BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }
        /// <summary>
        /// 轻货运总表.ID
        /// </summary>
        [DataMember]
        public virtual int BillPkid
        {
            get { return _BillPkid; }
            set { _BillPkid = value; }
        }
        /// <summary>
        /// StartStation
        /// </summary>		
        [DataMember]
        public virtual string StartStation
        {
            get { return _StartStation; }
            set { _StartStation = value; }
        }
        /// <summary>
        /// Saddress
        /// </summary>		
        [DataMember]
        public virtual string Saddress
        {
            get { return _Saddress; }
            set { _Saddress = value; }
        }
        /// <summary>
        /// EndStation
        /// </summary>		
        [DataMember]
        public virtual string EndStation
        {
            get { return _EndStation; }
            set { _EndStation = value; }
        }
        /// <summary>
        /// Eaddress
        /// </summary>		
        [DataMember]
        public virtual string Eaddress
        {
            get { return _Eaddress; }
            set { _Eaddress = value; }
        }
        /// <summary>
        /// SendDate
        /// </summary>		
        [DataMember]
        public virtual DateTime SendDate
        {
            get { return _SendDate; }
            set { _SendDate = value; }
        }
        /// <summary>
        /// TakeDate
        /// </summary>		
        [DataMember]
        public virtual DateTime TakeDate
        {
            get { return _TakeDate; }
            set { _TakeDate = value; }
        }
        /// <summary>
        /// SName
        /// </summary>		
        [DataMember]
        public virtual string SName
        {
            get { return _SName; }
            set { _SName = value; }
        }
        /// <summary>
        /// SMobile
        /// </summary>		
        [DataMember]
        public virtual string SMobile
        {
            get { return _SMobile; }
            set { _SMobile = value; }
        }
        /// <summary>
        /// Payment
        /// </summary>		
        [DataMember]
        public virtual string Payment
        {
            get { return _Payment; }
            set { _Payment = value; }
        }
        /// <summary>
        /// DKCarriage
        /// </summary>		
        [DataMember]
        public virtual decimal DKCarriage
        {
            // Setters on the decimal amounts accept negative values and any scale; nothing here
            // rounds to cents or rejects a sign.
            get { return _DKCarriage; }
            set { _DKCarriage = value; }
        }
        /// <summary>
        /// BFValue
        /// </summary>		
        [DataMember]
        public virtual decimal BFValue
        {
            get { return _BFValue; }
            set { _BFValue = value; }
        }
        /// <summary>
        /// SHFValue
        /// </summary>		
        [DataMember]
        public virtual decimal SHFValue
        {
            get { return _SHFValue; }
            set { _SHFValue = value; }
        }
        /// <summary>
        /// Commision
        /// </summary>		
        [DataMember]
        public virtual decimal Commision
        {
            get { return _Commision; }
            set { _Commision = value; }
        }
        /// <summary>
        /// Poundage
        /// </summary>		
        [DataMember]
        public virtual decimal Poundage
        {
            get { return _Poundage; }
            set { _Poundage = value; }
        }
        /// <summary>
        /// StationPoundage
        /// </summary>		
        [DataMember]
        public virtual decimal StationPoundage
        {
            get { return _StationPoundage; }
            set { _StationPoundage = value; }
        }
        /// <summary>
        /// CenterPoundage
        /// </summary>		
        [DataMember]
        public virtual decimal CenterPoundage
        {
            get { return _CenterPoundage; }
            set { _CenterPoundage = value; }
        }
        /// <summary>
        /// FactHitMoney
        /// </summary>		
        [DataMember]
        public virtual decimal FactHitMoney
        {
            // FactHitMoney is stored on its own; nothing in this class derives it from DKCarriage
            // or the fee members, so it changes only when it is set directly.
            get { return _FactHitMoney; }
            set { _FactHitMoney = value; }
        }
        /// <summary>
        /// SCardNum
        /// </summary>		
        [DataMember]
        public virtual string SCardNum
        {
            get { return _SCardNum; }
            set { _SCardNum = value; }
        }
        /// <summary>
        /// IDCard
        /// </summary>		
        [DataMember]
        public virtual string IDCard
        {
            get { return _IDCard; }
            set { _IDCard = value; }
        }
        /// <summary>
        /// AccountName
        /// </summary>		
        [DataMember]
        public virtual string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }
        /// <summary>
        /// BankName
        /// </summary>		
        [DataMember]
        public virtual string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }
        /// <summary>
        /// BankCard
        /// </summary>		
        [DataMember]
        public virtual string BankCard
        {
            get { return _BankCard; }
            set { _BankCard = value; }
        }
        /// <summary>
        /// TransState
        /// </summary>		
        [DataMember]
        public virtual string TransState
        {
            get { return _TransState; }
            set { _TransState = value; }
        }
        /// <summary>
        /// LostState
        /// </summary>		
        [DataMember]
        public virtual string LostState
        {
            // LostState has no constructor value, unlike TransState, so a newly built instance
            // reads null here.
            get { return _LostState; }
            set { _LostState = value; }
        }
        /// <summary>
        /// ThirdPoundage
        /// </summary>		
        [DataMember]
        public virtual decimal ThirdPoundage
        {
            get { return _ThirdPoundage; }
            set { _ThirdPoundage = value; }
        }
        /// <summary>
        /// SumPoundage
        /// </summary>		
        [DataMember]
        public virtual decimal SumPoundage
        {
            // SumPoundage is not computed from Poundage, StationPoundage, CenterPoundage or
            // ThirdPoundage. For example, setting those four to 1, 2, 3 and 4 leaves SumPoundage
            // at 0 until a caller stores 10 itself.
            get { return _SumPoundage; }
            set { _SumPoundage = value; }
        }

        #endregion Model

    }
}
