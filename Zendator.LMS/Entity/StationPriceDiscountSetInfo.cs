/*
 * Carries one discount setting. It holds a target given by ObjType and ObjID, a decimal
 * DiscountRatio, a validity span from DisBeginDate to DisEndDate, a DiscountStation and Remark,
 * and operator and audit stamps. The fields come first, and each DataMember property below is a
 * plain read and write of its field. The type therefore has no logic of its own and serializes
 * every property under its own name.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 对像功能：网点折扣表Model
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StationPriceDiscountSetInfo : BaseEntity
    {
        #region Model
        private int m_ID=0;
        private string m_ObjType;
        private string m_ObjID;
        /// <summary>
        /// DiscountRatio starts at 0 and is kept exactly as given. The class neither limits its
        /// range nor applies it to any price.
        /// </summary>
        private decimal m_DiscountRatio=0;
        /// <summary>
        /// DisBeginDate and DisEndDate are independent non-nullable values. Nothing checks that the
        /// begin date is not after the end date, and each reads as DateTime.MinValue until
        /// assigned.
        /// </summary>
        private DateTime m_DisBeginDate;
        private DateTime m_DisEndDate;
        private string m_OperName;
        private DateTime m_OperDate;
        private string m_Remark;
        private string m_DiscountStation;
        /// <summary>
        /// AuditState has no initializer, so it is null until assigned. This differs from
        /// StockBillInfo and StocktakingInfo, where the audit state starts as "0".
        /// </summary>
        private string m_AuditState;
        private DateTime m_AuditDate;
        private string m_Auditer;
        #endregion

        #region Public Properties
        /// <summary>
        /// None of these DataMember attributes sets a Name or Order. The wire name is the property
        /// name and members are written in alphabetical order, so renaming a property changes the
        /// contract seen by clients.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int ID
        {
            get{ return m_ID;}
            set { m_ID = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string ObjType
        {
            get{ return m_ObjType;}
            set { m_ObjType = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string ObjID
        {
            get{ return m_ObjID;}
            set { m_ObjID = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual decimal DiscountRatio
        {
            get{ return m_DiscountRatio;}
            set { m_DiscountRatio = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime DisBeginDate
        {
            get{ return m_DisBeginDate;}
            set { m_DisBeginDate = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime DisEndDate
        {
            get{ return m_DisEndDate;}
            set { m_DisEndDate = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string OperName
        {
            get{ return m_OperName;}
            set { m_OperName = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime OperDate
        {
            get{ return m_OperDate;}
            set { m_OperDate = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string Remark
        {
            get{ return m_Remark;}
            set { m_Remark = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string DiscountStation
        {
            get{ return m_DiscountStation;}
            set { m_DiscountStation = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string AuditState
        {
            get{ return m_AuditState;}
            set { m_AuditState = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime AuditDate
        {
            get{ return m_AuditDate;}
            set { m_AuditDate = value;}
        }
        [System.Runtime.Serialization.DataMember]
        public virtual string Auditer
        {
            get{ return m_Auditer;}
            set { m_Auditer = value;}
        }
        #endregion
    }
}
