/*
 * Holds one stock batch of a goods item: GoodsID, BatchNo, an int Amount, a decimal RKPrice and a
 * LockAmount. Each is a virtual data-contract property over a private field and starts at 0 or
 * null.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 货品入库批次表 实体类型
    /// </summary>
    [DataContract]
    public partial class GoodsBatchItemInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        private int m_GoodsID = 0;
        /// <summary>
        /// BatchNo is a free string. Nothing here checks it for uniqueness per GoodsID.
        /// </summary>
        private string m_BatchNo ;
        private int m_Amount = 0;
        private decimal m_RKPrice = 0;
        /// <summary>
        /// LockAmount is independent of Amount. Nothing here stops it exceeding Amount or going
        /// negative; for example, Amount 5 with LockAmount 8 is accepted as set.
        /// </summary>
        private int m_LockAmount = 0;

        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [DataMember]
		public virtual int GoodsID
        {
            get { return m_GoodsID; }
            set { m_GoodsID = value; }
         }
        [DataMember]
		public virtual string BatchNo
        {
            get { return m_BatchNo; }
            set { m_BatchNo = value; }
         }
        [DataMember]
		public virtual int Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
         }
        [DataMember]
		public virtual decimal RKPrice
        {
            get { return m_RKPrice; }
            set { m_RKPrice = value; }
         }
        [DataMember]
		public virtual int LockAmount
        {
            get { return m_LockAmount; }
            set { m_LockAmount = value; }
         }

		#endregion
    }
}
