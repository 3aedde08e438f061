using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 索赔责任明细（一条报案的一个责任方）
    /// /Table:TC_ClaimsDetail/
    /// </summary>
    [DataContract]
    public class ClaimsDetailInfo : BaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; } = 0;

        /// <summary>
        /// 报案ID
        /// </summary>
        [DataMember]
        public virtual int CliamsId { get; set; } = 0;

        /// <summary>
        /// 责任方
        /// </summary>
        [DataMember]
        public virtual string DutyType { get; set; }

        /// <summary>
        /// 责任单位编号
        /// </summary>
        [DataMember]
        public virtual string DutyId { get; set; }

        /// <summary>
        /// 责任单位名称
        /// </summary>
        [DataMember]
        public virtual string DutyName { get; set; }

        /// <summary>
        /// 责任金额
        /// </summary>
        [DataMember]
        public virtual decimal DutyCost { get; set; } = 0;

        /// <summary>
        /// 分拣中心编码
        /// </summary>
        [DataMember]
        public virtual string SortCenter { get; set; }

        /// <summary>
        /// 责任人工号
        /// </summary>
        [DataMember]
        public virtual string DutyPerson { get; set; }

        /// <summary>
        /// 分拣中心名称
        /// </summary>
        [DataMember]
        public virtual string SortCenterName { get; set; }

        /// <summary>
        /// 责任人姓名
        /// </summary>
        [DataMember]
        public virtual string DutyPersonName { get; set; }
    }
}
