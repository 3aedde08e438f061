using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// (Database:LMS)
    /// /Table:ThirdFeeBackNew_CZ/
    /// 
    /// 运单返利表(配载线路、时效、估算库存、估算账款、配载单关联运单)(ThirdFeeBackNew_CZ)
    /// </summary>
    [DataContract]
    public class ThirdFeeBackNew_CZInfo : BaseEntity
    {
        /// <summary>
        /// This row tracks settlement state for one waybill, linked by BillPkid, with OldID and
        /// SynID kept alongside the primary key. Three states are paired with a time, and each pair
        /// is set independently: YFBackState with YFBackTime, HKBackState with HKBackTime, and
        /// GSJSState with GSJSTime. Each state string has an operator where shown, and YFBackOper
        /// and HKBackOper go with their states. All the time fields, including ZZDate and
        /// SHFJSTime, are non-nullable DateTime. A pending state therefore still carries a time,
        /// DateTime.MinValue if never set, so readers should check the state string rather than the
        /// time. The money fields AllCarriage, ZZCarriage, DZMoney, DSMoney, Zzshf, Tfbf and
        /// DSCommision all default to zero. The code computes no total among them. OldID, BillPkid
        /// and SynID default to zero, which stands for no linked row in objects built in code.
        /// </summary>
        public ThirdFeeBackNew_CZInfo() { }

        /// <summary>
        /// 当前主键(PK)
        /// Name:ID,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; } = 0;

        /// <summary>
        /// (OldID)
        /// Name:OldID,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int OldID { get; set; } = 0;

        /// <summary>
        /// (BillPkid)
        /// Name:BillPkid,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int BillPkid { get; set; } = 0;

        /// <summary>
        /// (EndStation)
        /// Name:EndStation,Type:String
        /// </summary>
        [DataMember]
        public virtual string EndStation { get; set; }


        /// <summary>
        /// (Payment)
        /// Name:Payment,Type:String
        /// </summary>
        [DataMember]
        public virtual string Payment { get; set; }


        /// <summary>
        /// (AllCarriage)
        /// Name:AllCarriage,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal AllCarriage { get; set; } = 0;

        /// <summary>
        /// (ZZCarriage)
        /// Name:ZZCarriage,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal ZZCarriage { get; set; } = 0;

        /// <summary>
        /// (DZMoney)
        /// Name:DZMoney,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal DZMoney { get; set; } = 0;

        /// <summary>
        /// (DSMoney)
        /// Name:DSMoney,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal DSMoney { get; set; } = 0;

        /// <summary>
        /// (Zzshf)
        /// Name:Zzshf,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Zzshf { get; set; } = 0;

        /// <summary>
        /// (Tfbf)
        /// Name:Tfbf,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Tfbf { get; set; } = 0;

        /// <summary>
        /// (YFBackState)
        /// Name:YFBackState,Type:String
        /// </summary>
        [DataMember]
        public virtual string YFBackState { get; set; }


        /// <summary>
        /// (YFBackTime)
        /// Name:YFBackTime,Type:DateTime
        /// </summary>
        [DataMember]
        public virtual DateTime YFBackTime { get; set; }


        /// <summary>
        /// (YFBackOper)
        /// Name:YFBackOper,Type:String
        /// </summary>
        [DataMember]
        public virtual string YFBackOper { get; set; }


        /// <summary>
        /// (DSCommision)
        /// Name:DSCommision,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal DSCommision { get; set; } = 0;

        /// <summary>
        /// (HKBackState)
        /// Name:HKBackState,Type:String
        /// </summary>
        [DataMember]
        public virtual string HKBackState { get; set; }


        /// <summary>
        /// (HKBackTime)
        /// Name:HKBackTime,Type:DateTime
        /// </summary>
        [DataMember]
        public virtual DateTime HKBackTime { get; set; }


        /// <summary>
        /// (HKBackOper)
        /// Name:HKBackOper,Type:String
        /// </summary>
        [DataMember]
        public virtual string HKBackOper { get; set; }


        /// <summary>
        /// (IsYD)
        /// Name:IsYD,Type:String
        /// </summary>
        [DataMember]
        public virtual string IsYD { get; set; }


        /// <summary>
        /// (GSJSState)
        /// Name:GSJSState,Type:String
        /// </summary>
        [DataMember]
        public virtual string GSJSState { get; set; }


        /// <summary>
        /// (GSJSTime)
        /// Name:GSJSTime,Type:DateTime
        /// </summary>
        [DataMember]
        public virtual DateTime GSJSTime { get; set; }


        /// <summary>
        /// (Zzgsmc)
        /// Name:Zzgsmc,Type:String
        /// </summary>
        [DataMember]
        public virtual string Zzgsmc { get; set; }


        /// <summary>
        /// (Zzgsdh)
        /// Name:Zzgsdh,Type:String
        /// </summary>
        [DataMember]
        public virtual string Zzgsdh { get; set; }


        /// <summary>
        /// (ZZDate)
        /// Name:ZZDate,Type:DateTime
        /// </summary>
        [DataMember]
        public virtual DateTime ZZDate { get; set; }


        /// <summary>
        /// (Zzgsph)
        /// Name:Zzgsph,Type:String
        /// </summary>
        [DataMember]
        public virtual string Zzgsph { get; set; }


        /// <summary>
        /// (SHFJSTime)
        /// Name:SHFJSTime,Type:DateTime
        /// </summary>
        [DataMember]
        public virtual DateTime SHFJSTime { get; set; }


        /// <summary>
        /// (CZType)
        /// Name:CZType,Type:String
        /// </summary>
        [DataMember]
        public virtual string CZType { get; set; }


        /// <summary>
        /// (SynID)
        /// Name:SynID,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int SynID { get; set; } = 0;

    }
}
