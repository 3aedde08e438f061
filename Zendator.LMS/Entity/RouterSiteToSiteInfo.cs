using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// (Database:LMS)
    /// /Table:RouterSiteToSite/
    /// 
    /// 线路表(RouterSiteToSite)
    /// </summary>
    [DataContract]
    public class RouterSiteToSiteInfo : BaseEntity
    {
        /// <summary>
        /// A route runs from SStation to EStation. IsAllowYJ is a string flag that defaults to "0"
        /// for instances built in code. Deserialized or database-loaded instances carry the stored
        /// value, which may be null. OperTime is non-nullable, so an unset time appears as
        /// DateTime.MinValue. Nothing here stops two rows from having the same station pair.
        /// </summary>
        public RouterSiteToSiteInfo() { }

        /// <summary>
        /// 业务ID(PK,ID)
        /// Name:ID,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; } = 0;

        /// <summary>
        /// 始发(SStation)
        /// Name:SStation,Type:String
        /// </summary>
        [DataMember]
        public virtual string SStation { get; set; }


        /// <summary>
        /// 目的地(EStation)
        /// Name:EStation,Type:String
        /// </summary>
        [DataMember]
        public virtual string EStation { get; set; }


        /// <summary>
        /// (ZDFPType)
        /// Name:ZDFPType,Type:String
        /// </summary>
        [DataMember]
        public virtual string ZDFPType { get; set; }


        /// <summary>
        /// (ZZFPType)
        /// Name:ZZFPType,Type:String
        /// </summary>
        [DataMember]
        public virtual string ZZFPType { get; set; }


        /// <summary>
        /// (IsAllowYJ)
        /// Name:IsAllowYJ,Type:String
        /// </summary>
        [DataMember]
        public virtual string IsAllowYJ { get; set; } = "0";

        /// <summary>
        /// 操作员(Oper)
        /// Name:Oper,Type:String
        /// </summary>
        [DataMember]
        public virtual string Oper { get; set; }


        /// <summary>
        /// 操作时间(OperTime)
        /// Name:OperTime,Type:DateTime
        /// </summary>
        [DataMember]
        public virtual DateTime OperTime { get; set; }

    }
}
