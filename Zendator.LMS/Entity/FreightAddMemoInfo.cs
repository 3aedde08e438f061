using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// (Database:LMS)
    /// /Table:FreightAddMemo/
    /// 
    /// 客户上门提货，网点再次修改“上门提货费”时，LMS系统会拆单（一份旧运单、一份新运单）。此后，旧运单不允许在计算运费，而新运单可以计算运费。现在BF后端查询客户结算数据时未阻止旧运单计算运费，需添加程序拦截，若发现旧运单已经计算过运费，则把运费金额改为0，并将拦截到的数据生成一份CSV报表。(FreightAddMemo)
    /// </summary>
    [DataContract]
    public class FreightAddMemoInfo : BaseEntity
    {
        /// <summary>
        /// AddDate defaults to DateTime.Now in local server time at construction, so a memo built
        /// in code is stamped even if the caller never sets it. A deserialized instance skips
        /// initializers, so AddDate there carries whatever value was sent. ID starts at zero until
        /// storage assigns one. Several memos may share one BillID, since nothing here makes BillID
        /// unique.
        /// </summary>
        public FreightAddMemoInfo() { }

        /// <summary>
        /// 当前主键(PK)
        /// Name:ID,Type:Int32
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; } = 0;

        /// <summary>
        /// 运单号(BillID)
        /// Name:BillID,Type:String
        /// </summary>
        [DataMember]
        public virtual string BillID { get; set; }


        /// <summary>
        /// 备注类型(MemoType)
        /// Name:MemoType,Type:String
        /// </summary>
        [DataMember]
        public virtual string MemoType { get; set; }


        /// <summary>
        /// 备注信息(Memo)
        /// Name:Memo,Type:String
        /// </summary>
        [DataMember]
        public virtual string Memo { get; set; }


        /// <summary>
        /// 备注日期(AddDate)
        /// Name:AddDate,Type:DateTime
        /// </summary>
        [DataMember]
        public virtual DateTime AddDate { get; set; } = DateTime.Now;

        /// <summary>
        /// (AddUserName)
        /// Name:AddUserName,Type:String
        /// </summary>
        [DataMember]
        public virtual string AddUserName { get; set; }


        /// <summary>
        /// (OperStation)
        /// Name:OperStation,Type:String
        /// </summary>
        [DataMember]
        public virtual string OperStation { get; set; }

    }
}
