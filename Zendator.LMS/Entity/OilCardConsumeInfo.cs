/*
 * Holds one card transaction record with a card string, a type string, an optional date, three
 * decimal amounts, a remark and an operator name. Each property passes straight through to its
 * field, and all nine carry DataMember. The amounts are stored side by side, and none is computed
 * from the others here.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:油卡充值消费管理
    /// </summary>
    [DataContract]
    public class OilCardConsumeInfo : BaseEntity
    {
        #region 变量声明

        private int m_ID = 0;
        private string m_OilCard;
        private string m_ConsumeType;
        /// <summary>
        /// ConsumeDate is a nullable DateTime. An unset date is therefore null, whereas the
        /// non-nullable DateTime fields in the sibling entities fall back to DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> m_ConsumeDate;
        /// <summary>
        /// Cash, ConsumeFee and Balance are separate values. Setting Cash 200 and ConsumeFee 50
        /// does not make Balance 150, because Balance holds whatever was last assigned.
        /// </summary>
        private decimal m_Cash = 0M;
        private decimal m_ConsumeFee = 0M;
        private string m_Remark;
        /// <summary>
        /// Balance has no lower-bound check, so a negative figure is accepted as given.
        /// </summary>
        private decimal m_Balance = 0M;
        private string m_OperName;
        #endregion

        #region 属性

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public virtual string OilCard
        {
            get { return m_OilCard; }
            set { m_OilCard = value; }
        }

        [DataMember]
        public virtual string ConsumeType
        {
            get { return m_ConsumeType; }
            set { m_ConsumeType = value; }
        }

        /// <summary>
        /// The nullable DateTime is serialized as a nil element when null, so a null value
        /// round-trips as null rather than turning into a default date.
        /// </summary>
        [DataMember]
        public virtual System.Nullable<System.DateTime> ConsumeDate
        {
            get { return m_ConsumeDate; }
            set { m_ConsumeDate = value; }
        }

        [DataMember]
        public virtual decimal Cash
        {
            get { return m_Cash; }
            set { m_Cash = value; }
        }

        [DataMember]
        public virtual decimal ConsumeFee
        {
            get { return m_ConsumeFee; }
            set { m_ConsumeFee = value; }
        }

        [DataMember]
        public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }

        [DataMember]
        public virtual decimal Balance
        {
            get { return m_Balance; }
            set { m_Balance = value; }
        }

        [DataMember]
        public virtual string OperName
        {
            get { return m_OperName; }
            set { m_OperName = value; }
        }
        #endregion
    }
}
