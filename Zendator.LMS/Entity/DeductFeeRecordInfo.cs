using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// (Database:LMS)
    /// /Table:DeductFeeRecord/
    /// 
    /// 扣费记录表,业务较多...手工录入...(DeductFeeRecord)
    /// </summary>
    [DataContract]
    public class DeductFeeRecordInfo : BaseEntity
    {
        /// <summary>
        /// Only the DataMember-marked properties cross the service boundary. DataContractSerializer
        /// builds instances without running this constructor, so defaults like SumMoney = 0 apply
        /// only to records made in code. HappenTime is nullable, so a record can exist with no
        /// date. There are three commission pairs (S, C, E) whose amounts default to zero, and the
        /// code enforces no relation between SumMoney and the three Take amounts.
        /// </summary>
        public DeductFeeRecordInfo() { }
        
        /// <summary>
        /// 当前主键(PK)
        /// Name:Pkid,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; }

        /// <summary>
        /// 扣费类型(FeeType)
        /// Name:FeeType,Type:String
        /// </summary>
        [DataMember]
        public virtual string FeeType { get; set; }


        /// <summary>
        /// 发生日期(HappenTime)
        /// Name:HappenTime,Type:DateTime
        /// </summary>
        [DataMember]
        public virtual DateTime? HappenTime { get; set; }


        /// <summary>
        /// 运单号(BillID)
        /// Name:BillID,Type:String
        /// </summary>
        [DataMember]
        public virtual string BillID { get; set; }

        /// <summary>
        /// 下单网点(BackStation)
        /// Name:BackStation,Type:String
        /// </summary>
        [DataMember]
        public virtual string BackStation { get; set; }


        /// <summary>
        /// 扣费金额(SumMoney)
        /// Name:SumMoney,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal SumMoney { get; set; } = 0;

        /// <summary>
        /// 提成网点(SStation)
        /// Name:SStation,Type:String
        /// </summary>
        [DataMember]
        public virtual string SStation { get; set; }


        /// <summary>
        /// 提成金额(STake)
        /// Name:STake,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal STake { get; set; } = 0;

        /// <summary>
        /// 提成网点(CStation)
        /// Name:CStation,Type:String
        /// </summary>
        [DataMember]
        public virtual string CStation { get; set; }


        /// <summary>
        /// 提成金额(CTake)
        /// Name:CTake,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal CTake { get; set; } = 0;

        /// <summary>
        /// 提成网点(EStation)
        /// Name:EStation,Type:String
        /// </summary>
        [DataMember]
        public virtual string EStation { get; set; }


        /// <summary>
        /// 提成金额(ETake)
        /// Name:ETake,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal ETake { get; set; } = 0;

    }
}
