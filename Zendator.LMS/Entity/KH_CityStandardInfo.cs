using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// (Database:LMS)
    /// /Table:KH_CityStandard/
    /// 
    /// 城市划分标准管理(KH_CityStandard)
    /// </summary>
    [DataContract]
    public class KH_CityStandardInfo : BaseEntity
    {
        /// <summary>
        /// One row holds twelve monthly targets for a station and year. The months are separate
        /// properties rather than an array, so code that reads the target for month n must map n to
        /// the matching MonthnTask property. There is no check that n falls between 1 and 12. Year
        /// defaults to zero, so a row that never had Year set stays distinguishable from any real
        /// year. Every target defaults to zero, which a reader cannot tell apart from a
        /// deliberately set zero target. IsOutside is a string, not a bool, so comparisons depend
        /// on the exact stored text.
        /// </summary>
        public KH_CityStandardInfo() { }

        /// <summary>
        /// 当前主键(PK)
        /// Name:ID,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; } = 0;

        /// <summary>
        /// (StationID)
        /// Name:StationID,Type:String
        /// </summary>
        [DataMember]
        public virtual string StationID { get; set; }


        /// <summary>
        /// (SType)
        /// Name:SType,Type:String
        /// </summary>
        [DataMember]
        public virtual string SType { get; set; }


        /// <summary>
        /// (IsOutside)
        /// Name:IsOutside,Type:String
        /// </summary>
        [DataMember]
        public virtual string IsOutside { get; set; }


        /// <summary>
        /// (Year)
        /// Name:Year,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int Year { get; set; } = 0;

        /// <summary>
        /// (Month1Task)
        /// Name:Month1Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month1Task { get; set; } = 0;

        /// <summary>
        /// (Month2Task)
        /// Name:Month2Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month2Task { get; set; } = 0;

        /// <summary>
        /// (Month3Task)
        /// Name:Month3Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month3Task { get; set; } = 0;

        /// <summary>
        /// (Month4Task)
        /// Name:Month4Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month4Task { get; set; } = 0;

        /// <summary>
        /// (Month5Task)
        /// Name:Month5Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month5Task { get; set; } = 0;

        /// <summary>
        /// (Month6Task)
        /// Name:Month6Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month6Task { get; set; } = 0;

        /// <summary>
        /// (Month7Task)
        /// Name:Month7Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month7Task { get; set; } = 0;

        /// <summary>
        /// (Month8Task)
        /// Name:Month8Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month8Task { get; set; } = 0;

        /// <summary>
        /// (Month9Task)
        /// Name:Month9Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month9Task { get; set; } = 0;

        /// <summary>
        /// (Month10Task)
        /// Name:Month10Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month10Task { get; set; } = 0;

        /// <summary>
        /// (Month11Task)
        /// Name:Month11Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month11Task { get; set; } = 0;

        /// <summary>
        /// (Month12Task)
        /// Name:Month12Task,Type:Decimal
        /// </summary>
        [DataMember]
        public virtual decimal Month12Task { get; set; } = 0;

    }
}
