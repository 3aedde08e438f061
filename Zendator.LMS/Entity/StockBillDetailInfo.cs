/*
 * Represents one line of a stock bill. It holds a GoodsID, an Amount and two unit prices, RKPrice
 * and CKPrice, tied to a bill header by StockBillID and tagged with an OperateType and a batch.
 * Each private field is declared directly above the DataMember property that wraps it. BatchID
 * sits in a separate extended region but is serialized the same way as the rest. The class stores
 * values only and calculates nothing from them.
 */
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类名：StockBillDetailInfo
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StockBillDetailInfo:BaseEntity
    {
        #region Model
        private int m_ID = 0;
        /// <summary>
        /// ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int ID
        {
            get{ return m_ID; }
            set { m_ID = value; }
        }

        private string m_OperateType;
        /// <summary>
        /// 操作类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string OperateType
        {
            get{ return m_OperateType; }
            set { m_OperateType = value; }
        }

        /// <summary>
        /// StockBillID is 0 until assigned. It is the only link between this line and a
        /// StockBillInfo header; the header holds no list of its lines.
        /// </summary>
        private int m_StockBillID = 0;
        /// <summary>
        /// 库存单ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int StockBillID
        {
            get{ return m_StockBillID; }
            set { m_StockBillID = value; }
        }

        private int m_GoodsID = 0;
        /// <summary>
        /// 商品ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int GoodsID
        {
            get{ return m_GoodsID; }
            set { m_GoodsID = value; }
        }

        /// <summary>
        /// Amount is an int and both prices are decimal. No line total is stored, and the class
        /// never multiplies Amount by either price.
        /// </summary>
        private int m_Amount = 0;
        /// <summary>
        /// 数量
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int Amount
        {
            get{ return m_Amount; }
            set { m_Amount = value; }
        }

        /// <summary>
        /// RKPrice and CKPrice are separate decimals, both 0 by default, and neither is derived
        /// from the other.
        /// </summary>
        private decimal m_RKPrice = 0;
        /// <summary>
        /// 入库单价
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal RKPrice
        {
            get{ return m_RKPrice; }
            set { m_RKPrice = value; }
        }

        private decimal m_CKPrice = 0;
        /// <summary>
        /// 出库单价
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual decimal CKPrice
        {
            get{ return m_CKPrice; }
            set { m_CKPrice = value; }
        }

        /// <summary>
        /// BatchNo (a string) and BatchID (an int) are separate fields with no link inside the
        /// class. Setting one leaves the other as it was.
        /// </summary>
        private string m_BatchNo;
        /// <summary>
        /// 批次
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string BatchNo
        {
            get{ return m_BatchNo; }
            set { m_BatchNo = value; }
        }
        #endregion

        #region ExtendedProperties
        /// <summary>
        /// BatchID carries a DataMember like the Model fields, so it travels in the same contract
        /// despite sitting in its own region.
        /// </summary>
        private int m_BatchID = 0;
        /// <summary>
        /// 批次ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int BatchID
        {
            get{ return m_BatchID; }
            set { m_BatchID = value; }
        }
        #endregion
    }
}
