/*
 * Carries one goods line of a bill as data-contract members: identifiers, counts, descriptive
 * strings and decimal amounts. Every property is a virtual pass-through to its private field, so
 * values are stored exactly as set, with no validation, rounding or range check. On an object
 * built with new, numeric fields start at 0 and strings at null.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 货票明细(多货品信息) 实体类型
    /// </summary>
    [DataContract]
    public partial class BillDetailInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        /// <summary>
        /// BillPkid is a plain int, so tying a line to its bill is left to the code that fills it;
        /// 0 is the value before one is assigned.
        /// </summary>
        private int m_BillPkid = 0;
        /// <summary>
        /// RowNO starts at 0, and nothing here numbers rows or checks for duplicates within a bill.
        /// </summary>
        private int m_RowNO = 0;
        private int m_GoodsID = 0;
        private int m_GoodsNum = 0;
        private string m_GoodsName ;
        private decimal m_BalanceUnitPrice = 0;
        private decimal m_Weight = 0;
        /// <summary>
        /// Weight and Bulk are bare decimals with no unit or precision fixed by this class.
        /// </summary>
        private decimal m_Bulk = 0;
        private string m_GoodsType ;
        private string m_GoodsCode ;
        /// <summary>
        /// BalancePrice is stored, not derived. Setting BalanceUnitPrice to 2.5 and GoodsNum to 4
        /// leaves BalancePrice at 0 rather than 10 unless a caller assigns it.
        /// </summary>
        private decimal m_BalancePrice = 0;
        private decimal m_BalanceDeliver = 0;
        private string m_Pack ;

        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [DataMember]
		public virtual int BillPkid
        {
            get { return m_BillPkid; }
            set { m_BillPkid = value; }
         }
        [DataMember]
		public virtual int RowNO
        {
            get { return m_RowNO; }
            set { m_RowNO = value; }
         }
        [DataMember]
		public virtual int GoodsID
        {
            get { return m_GoodsID; }
            set { m_GoodsID = value; }
         }
        [DataMember]
		public virtual int GoodsNum
        {
            get { return m_GoodsNum; }
            set { m_GoodsNum = value; }
         }
        [DataMember]
		public virtual string GoodsName
        {
            get { return m_GoodsName; }
            set { m_GoodsName = value; }
         }
        [DataMember]
		public virtual decimal BalanceUnitPrice
        {
            get { return m_BalanceUnitPrice; }
            set { m_BalanceUnitPrice = value; }
         }
        [DataMember]
		public virtual decimal Weight
        {
            get { return m_Weight; }
            set { m_Weight = value; }
         }
        [DataMember]
		public virtual decimal Bulk
        {
            get { return m_Bulk; }
            set { m_Bulk = value; }
         }
        [DataMember]
		public virtual string GoodsType
        {
            get { return m_GoodsType; }
            set { m_GoodsType = value; }
         }
        [DataMember]
		public virtual string GoodsCode
        {
            get { return m_GoodsCode; }
            set { m_GoodsCode = value; }
         }
        [DataMember]
		public virtual decimal BalancePrice
        {
            get { return m_BalancePrice; }
            set { m_BalancePrice = value; }
         }
        [DataMember]
		public virtual decimal BalanceDeliver
        {
            get { return m_BalanceDeliver; }
            set { m_BalanceDeliver = value; }
         }
        [DataMember]
		public virtual string Pack
        {
			get { return m_Pack; }
			set { m_Pack = value; }
        }

		#endregion
    }
}
