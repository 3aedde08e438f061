using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 理赔代收款下载单（表头）
    /// /Table:TFin_ClaimCostDownload/
    /// </summary>
    [DataContract]
    public class ClaimCostDownloadInfo : BaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; } = 0;

        /// <summary>
        /// 所属分拣
        /// </summary>
        [DataMember]
        public virtual string HQStation { get; set; }

        /// <summary>
        /// 下载单号
        /// </summary>
        [DataMember]
        public virtual string DownBillCode { get; set; }

        /// <summary>
        /// 下载人
        /// </summary>
        [DataMember]
        public virtual string DownPerson { get; set; }

        /// <summary>
        /// 下载时间
        /// </summary>
        [DataMember]
        public virtual DateTime DownDate { get; set; }

        /// <summary>
        /// 银行类型
        /// </summary>
        [DataMember]
        public virtual string BankType { get; set; }

        /// <summary>
        /// 是否回签
        /// </summary>
        [DataMember]
        public virtual string IsSigned { get; set; }

        /// <summary>
        /// 回签人
        /// </summary>
        [DataMember]
        public virtual string Signer { get; set; }

        /// <summary>
        /// 回签时间
        /// </summary>
        [DataMember]
        public virtual DateTime SignDate { get; set; }

        /// <summary>
        /// 总票数
        /// </summary>
        [DataMember]
        public virtual int SumBill { get; set; } = 0;

        /// <summary>
        /// 回签票数
        /// </summary>
        [DataMember]
        public virtual int PassBill { get; set; } = 0;

        /// <summary>
        /// 总代收款
        /// </summary>
        [DataMember]
        public virtual decimal SumClaimCost { get; set; } = 0;

        /// <summary>
        /// 回签代收款
        /// </summary>
        [DataMember]
        public virtual decimal PassClaimCost { get; set; } = 0;

        /// <summary>
        /// 转账日期
        /// </summary>
        [DataMember]
        public virtual DateTime AccountDate { get; set; }
    }
}
