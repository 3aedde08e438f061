/*
 * Maps rows of the TO_StockBillDetail table to StockBillDetailInfo objects and back, on top of the
 * generic BaseDALSQL class. DataReaderToEntity reads the current row of a data reader into a new
 * entity. GetHashByEntity turns an entity into a Hashtable from column name to value for the base
 * class to write. GetColumnNameAlias supplies a Chinese display caption for each writable column.
 */
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 库存单据明细 DALSql
    /// </summary>
    public class StockBillDetail : BaseDALSQL<Zendator.LMS.Entity.StockBillDetailInfo>,Zendator.LMS.IDAL.IStockBillDetail
    {
        /// <summary>
        /// Each read builds a new instance rather than returning a cached one, so callers share no
        /// state through this property.
        /// </summary>
        public static StockBillDetail Instance
        {
            get {
                
                return new StockBillDetail();
            
            }
        }

        /// <summary>
        /// Hands the base class the table name and the name of the ID column.
        /// </summary>
        public StockBillDetail():base("TO_StockBillDetail","ID")
        {
        }

    #region 基类中抽象方法的实现,将DataReader转换成Entity

        protected override Zendator.LMS.Entity.StockBillDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            Zendator.LMS.Entity.StockBillDetailInfo entity = new Zendator.LMS.Entity.StockBillDetailInfo();	
            // Every column is read by name through SmartDataReader, so each string here must match
            // a column name in the table or query.
            SmartDataReader dr= new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.OperateType = dr.GetString("OperateType");
            entity.StockBillID = dr.GetInt32("StockBillID");
            entity.GoodsID = dr.GetInt32("GoodsID");
            entity.Amount = dr.GetInt32("Amount");
            entity.RKPrice = dr.GetDecimal("RKPrice");
            entity.CKPrice = dr.GetDecimal("CKPrice");
            entity.BatchNo = dr.GetString("BatchNo");
            entity.BatchID = dr.GetInt32("BatchID");
			return entity;
        }

       #endregion
        
       #region 基类中抽象方法的实现，给对应的数据库表进行字段赋值

        /// <summary>
        /// ID is left out of the map while the other eight columns are in it. Hashtable.Add throws
        /// on a repeated key, so each column may appear only once.
        /// </summary>
        protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.StockBillDetailInfo obj)
        {
            
            Zendator.LMS.Entity.StockBillDetailInfo entity=obj;
		
            Hashtable ht = new Hashtable();
			ht.Add("OperateType", entity.OperateType);			
			ht.Add("StockBillID", entity.StockBillID);			
			ht.Add("GoodsID", entity.GoodsID);			
			ht.Add("Amount", entity.Amount);			
			ht.Add("RKPrice", entity.RKPrice);			
			ht.Add("CKPrice", entity.CKPrice);			
			ht.Add("BatchNo", entity.BatchNo);			
			ht.Add("BatchID", entity.BatchID);			

            return ht;
        }
        #endregion
        
        #region 基类中抽象方法的实现，提供字段中文名

        public override  System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias() { 
        
            System.Collections.Generic.Dictionary<string, string> dic = new System.Collections.Generic.Dictionary<string, string>();            
			dic.Add("OperateType","单据类型(入库/出库)");			
			dic.Add("StockBillID","单据ID");			
			dic.Add("GoodsID","办公品ID");			
			dic.Add("Amount","数量");			
			dic.Add("RKPrice","入库单价");			
			dic.Add("CKPrice","出库单价");			
			dic.Add("BatchNo","批次");			
			// BatchNo and BatchID both get the caption 批次, so the captions alone do not tell these
			// two columns apart.
			dic.Add("BatchID","批次");			
			return dic;
        }
        #endregion
    }

}
