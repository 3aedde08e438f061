using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// (Database:LMS)
    /// /Table:BfFundPool/
    /// 
    /// (BfFundPool)
    /// </summary>
    [DataContract]
    public class BfFundPoolInfo : BaseEntity
    {
        /// <summary>
        /// This holds a single decimal pool total with its key. SumFund defaults to zero. Decimal
        /// arithmetic on it throws OverflowException rather than wrapping if a sum exceeds decimal
        /// range.
        /// </summary>
        public BfFundPoolInfo() { }

        /// <summary>
        /// 当前主键(PK)
        /// Name:ID,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; } = 0;

        /// <summary>
        /// (SumFund)
        /// Name:SumFund,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal SumFund { get; set; } = 0;

    }
}
