using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// (Database:LMS)
    /// /Table:DeductLabourCostRecord/
    /// 
    /// 扣劳务费记录表(DeductLabourCostRecord)
    /// </summary>
    [DataContract]
    public class DeductLabourCostRecordInfo : BaseEntity
    {
        /// <summary>
        /// This type shares the fee and commission layout of DeductFeeRecordInfo but adds crew
        /// data. WorkerNames and WorkerCodes are plain strings, and WorkerNum is stored separately
        /// from them, so the code keeps no count in step with either list. AvgMoney is a stored
        /// value, not computed here: with SumMoney 300 and WorkerNum 3 nothing sets it to 100
        /// unless the caller does. WagesTime is a non-nullable DateTime, so an unset value
        /// serializes as DateTime.MinValue rather than null, unlike the nullable HappenTime.
        /// FJZWages and LeaderPick default to zero.
        /// </summary>
        public DeductLabourCostRecordInfo() { }

        /// <summary>
        /// 业务ID(PK,ID)
        /// Name:ID,Type:Int32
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



        /// <summary>
        /// (TruckNum)
        /// Name:TruckNum,Type:String
        /// </summary>
        [DataMember]
        public virtual string TruckNum { get; set; }


        /// <summary>
        /// (WorkGroupID)
        /// Name:WorkGroupID,Type:String
        /// </summary>
        [DataMember]
        public virtual string WorkGroupID { get; set; }


        /// <summary>
        /// (WorkerNames)
        /// Name:WorkerNames,Type:String
        /// </summary>
        [DataMember]
        public virtual string WorkerNames { get; set; }


        /// <summary>
        /// (WorkerCodes)
        /// Name:WorkerCodes,Type:String
        /// </summary>
        [DataMember]
        public virtual string WorkerCodes { get; set; }


        /// <summary>
        /// (WorkerNum)
        /// Name:WorkerNum,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int WorkerNum { get; set; } = 0;

        /// <summary>
        /// (AvgMoney)
        /// Name:AvgMoney,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal AvgMoney { get; set; } = 0;

        /// <summary>
        /// (ZXType)
        /// Name:ZXType,Type:String
        /// </summary>
        [DataMember]
        public virtual string ZXType { get; set; }


        /// <summary>
        /// (WagesTime)
        /// Name:WagesTime,Type:DateTime
        /// </summary>
        [DataMember]
        public virtual DateTime WagesTime { get; set; }


        /// <summary>
        /// 福建中转劳务费(FJZWages)
        /// Name:FJZWages,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal FJZWages { get; set; } = 0;

        /// <summary>
        /// 领导提点(LeaderPick)
        /// Name:LeaderPick,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal LeaderPick { get; set; } = 0;

    }
}
