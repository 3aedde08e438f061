/*
 * Records one change to a fee as a data-contract entity. It keeps the previous amount, the new
 * amount and the change as three separately stored decimals, with no arithmetic between them. Each
 * value passes through a virtual property serialized as a data member.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Service;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 实体类  属性定义
    /// </summary>
    [DataContract]
    public class FeeModifyDetailsInfo : BaseEntity
    {
        #region 变量定义

        private int m_ID = 0;
        private int m_BillPkid = 0;
        private string m_StationID;
        private string m_FeeType;
        /// <summary>
        /// Not nullable, unlike the date fields of the other entities. A never-assigned ModifyDate
        /// reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime m_ModifyDate;
        private decimal m_OldFee = 0;
        private decimal m_NewFee = 0;
        /// <summary>
        /// Stored independently. Setting OldFee or NewFee does not update ChangeFee, so with OldFee
        /// 100 and NewFee 120 it stays 0 until assigned, even though the difference is 20.
        /// </summary>
        private decimal m_ChangeFee = 0;
        private string m_Remark;
        private string m_OperName;

        #endregion 变量定义

        #region 公共属性

        [DataMember]
        public virtual Int32 ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        /// <summary>
        /// Plain int defaulting to 0. Nothing here checks that the value refers to an existing
        /// record.
        /// </summary>
        [DataMember]
        public virtual int BillPkid
        {
            set { m_BillPkid = value; }
            get { return m_BillPkid; }
        }

        [DataMember]
        public virtual string StationID
        {
            set { m_StationID = value; }
            get { return m_StationID; }
        }

        [DataMember]
        public virtual String FeeType
        {
            set { m_FeeType = value; }
            get { return m_FeeType; }
        }

        [DataMember]
        public virtual DateTime ModifyDate
        {
            set { m_ModifyDate = value; }
            get { return m_ModifyDate; }
        }

        [DataMember]
        public virtual decimal OldFee
        {
            set { m_OldFee = value; }
            get { return m_OldFee; }
        }

        [DataMember]
        public virtual decimal NewFee
        {
            set { m_NewFee = value; }
            get { return m_NewFee; }
        }

        [DataMember]
        public virtual decimal ChangeFee
        {
            set { m_ChangeFee = value; }
            get { return m_ChangeFee; }
        }

        [DataMember]
        public virtual String Remark
        {
            set { m_Remark = value; }
            get { return m_Remark; }
        }

        [DataMember]
        public virtual String OperName
        {
            set { m_OperName = value; }
            get { return m_OperName; }
        }        

        #endregion 公共属性
    }

}
