/*
 * Describes one line of a stocktaking. It holds the goods' class, name, spec, unit, brand and
 * model, the book quantity StockNum, the counted quantity TakingNum, loss and gain counts, two
 * unit prices and a Takingstate, linked to a parent record by Mpkid. Unlike the DataContract
 * entities beside it, the type is marked [Serializable] and its properties carry no DataMember, so
 * serialization works on the private fields by name. Every property only reads or writes its
 * field, and no quantity is derived from another.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类名：StocktakingDetailInfo
    /// </summary>
    [Serializable]
    public class StocktakingDetailInfo:BaseEntity
    {
        #region Model
        /// <summary>
        /// Under [Serializable], field names such as m_ID are what appear in serialized data.
        /// Renaming a field breaks reading data written before the rename, while renaming a
        /// property does not.
        /// </summary>
        private int m_ID = 0;
        /// <summary>
        /// ID
        /// </summary>
        public virtual int ID
        {
            get{ return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Mpkid is an int that stays 0 until assigned. The class does not check that it matches
        /// any existing parent.
        /// </summary>
        private int m_Mpkid = 0;
        /// <summary>
        /// 父表ID
        /// </summary>
        public virtual int Mpkid
        {
            get{ return m_Mpkid; }
            set { m_Mpkid = value; }
        }

        private string m_ClassCode;
        /// <summary>
        /// 商品类别
        /// </summary>
        public virtual string ClassCode
        {
            get{ return m_ClassCode; }
            set { m_ClassCode = value; }
        }

        private string m_GoodsName;
        /// <summary>
        /// 商品名称
        /// </summary>
        public virtual string GoodsName
        {
            get{ return m_GoodsName; }
            set { m_GoodsName = value; }
        }

        private string m_Spec;
        /// <summary>
        /// 规格
        /// </summary>
        public virtual string Spec
        {
            get{ return m_Spec; }
            set { m_Spec = value; }
        }

        private string m_Unit;
        /// <summary>
        /// 单位
        /// </summary>
        public virtual string Unit
        {
            get{ return m_Unit; }
            set { m_Unit = value; }
        }

        private string m_Remark;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark
        {
            get{ return m_Remark; }
            set { m_Remark = value; }
        }

        /// <summary>
        /// StockNum, TakingNum, Takinglost and Takingwin are four separate ints, and none is
        /// derived from the others. With StockNum 10 and TakingNum 8, Takinglost stays 0 until a
        /// caller sets it to 2.
        /// </summary>
        private int m_StockNum = 0;
        /// <summary>
        /// 账面数量
        /// </summary>
        public virtual int StockNum
        {
            get{ return m_StockNum; }
            set { m_StockNum = value; }
        }

        /// <summary>
        /// RKPrice and CKPrice are stored on their own. Nothing here multiplies them by any
        /// quantity.
        /// </summary>
        private decimal m_RKPrice = 0;
        /// <summary>
        /// 入库单价
        /// </summary>
        public virtual decimal RKPrice
        {
            get{ return m_RKPrice; }
            set { m_RKPrice = value; }
        }

        private decimal m_CKPrice = 0;
        /// <summary>
        /// 出库单价
        /// </summary>
        public virtual decimal CKPrice
        {
            get{ return m_CKPrice; }
            set { m_CKPrice = value; }
        }

        private string m_Brand;
        /// <summary>
        /// 品牌
        /// </summary>
        public virtual string Brand
        {
            get{ return m_Brand; }
            set { m_Brand = value; }
        }

        private string m_Model;
        /// <summary>
        /// 型号
        /// </summary>
        public virtual string Model
        {
            get{ return m_Model; }
            set { m_Model = value; }
        }

        private int m_TakingNum = 0;
        /// <summary>
        /// 盘点数量
        /// </summary>
        public virtual int TakingNum
        {
            get{ return m_TakingNum; }
            set { m_TakingNum = value; }
        }

        /// <summary>
        /// Takingstate is a string with no default, so it is null until set, and it accepts any
        /// text.
        /// </summary>
        private string m_Takingstate;
        /// <summary>
        /// 盘点状态
        /// </summary>
        public virtual string Takingstate
        {
            get{ return m_Takingstate; }
            set { m_Takingstate = value; }
        }

        private int m_Takinglost = 0;
        /// <summary>
        /// 亏损数量
        /// </summary>
        public virtual int Takinglost
        {
            get{ return m_Takinglost; }
            set { m_Takinglost = value; }
        }

        private int m_Takingwin = 0;
        /// <summary>
        /// 盈亏数量
        /// </summary>
        public virtual int Takingwin
        {
            get{ return m_Takingwin; }
            set { m_Takingwin = value; }
        }
        #endregion

        #region ExtendedProperties
        /// <summary>
        /// GoodsID sits in the extended region but is still a private field, so [Serializable]
        /// includes it just like the Model fields.
        /// </summary>
        private int m_GoodsID = 0;
        /// <summary>
        /// 商品ID
        /// </summary>
        public virtual int GoodsID
        {
            get{ return m_GoodsID; }
            set { m_GoodsID = value; }
        }
        #endregion
    }
}
