/*
 * Converts rows of the TO_GoodsItem table to GoodsItemInfo objects and back by overriding the
 * BaseDALSQL hooks. DataReaderToEntity reads each column by name, GetHashByEntity turns an entity
 * into a column-to-value Hashtable, and GetColumnNameAlias gives each column a Chinese label. All
 * three name the same columns, so a new column must be added to each of them before it is read,
 * written and labelled.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.DbProvider;

using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.DALSQL
{
    public class GoodsItem: BaseDALSQL<GoodsItemInfo>, IGoodsItem
    {
        public static GoodsItem Instance
        {
            // Returns a new instance on every access rather than a shared one.
            get { return new GoodsItem(); }
        }

        /// <summary>
        /// Binds this class to table TO_GoodsItem with ID as its key column.
        /// </summary>
        public GoodsItem():base("TO_GoodsItem","ID")
        {
        }

        protected override GoodsItemInfo DataReaderToEntity(IDataReader dataReader)
        {
            GoodsItemInfo objInfo = new GoodsItemInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            
            // StockNum and SQStockNum are read as integers and both prices as decimals; every
            // other column is read as a string.
            objInfo.ID = smartReader.GetInt32("ID");
            objInfo.ClassCode = smartReader.GetString("ClassCode");
            objInfo.GoodsName = smartReader.GetString("GoodsName");
            objInfo.Spec = smartReader.GetString("Spec");
            objInfo.Unit = smartReader.GetString("Unit");
            objInfo.Remark = smartReader.GetString("Remark");
            objInfo.IsValid = smartReader.GetString("IsValid");
            objInfo.StockNum = smartReader.GetInt32("StockNum");
            objInfo.RKPrice = smartReader.GetDecimal("RKPrice");
            objInfo.CKPrice = smartReader.GetDecimal("CKPrice");
            objInfo.Brand = smartReader.GetString("Brand");
            objInfo.Model = smartReader.GetString("Model");
            objInfo.SQStockNum = smartReader.GetInt32("SQStockNum");
            return objInfo;
        }

        /// <summary>
        /// 获取存储参数对照表
        /// </summary>
        /// <param name="obj">对象实体</param>
        /// <returns>存储参数对照表</returns>
        protected override Hashtable GetHashByEntity(GoodsItemInfo obj)
        {
            GoodsItemInfo info = obj;

            // ID is not added, so the key column is absent from the values. The numeric fields go
            // in as boxed int and decimal values, not as text.
            Hashtable ht = new Hashtable();

            ht.Add("ClassCode", info.ClassCode);
            ht.Add("GoodsName", info.GoodsName);
            ht.Add("Spec", info.Spec);
            ht.Add("Unit", info.Unit);
            ht.Add("Remark", info.Remark);
            ht.Add("IsValid", info.IsValid);
            ht.Add("StockNum", info.StockNum);
            ht.Add("RKPrice", info.RKPrice);
            ht.Add("CKPrice", info.CKPrice);
            ht.Add("Brand", info.Brand);
            ht.Add("Model", info.Model);
            ht.Add("SQStockNum", info.SQStockNum);
            return ht;
        }

        /// <summary>
        /// 实体属性（数据库表列）对应中文名称
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The keys mirror the Hashtable keys above; ID has no label.
            Dictionary<string, string> columnNameList = new Dictionary<string, string>();

            columnNameList.Add("ClassCode", "类别编码");
            columnNameList.Add("GoodsName", "办公品名称");
            columnNameList.Add("Spec", "规格");
            columnNameList.Add("Unit", "单位");
            columnNameList.Add("Remark", "说明");
            columnNameList.Add("IsValid", "是否有效");
            columnNameList.Add("StockNum", "库存数量");
            columnNameList.Add("RKPrice", "入库单价");
            columnNameList.Add("CKPrice", "出库单价");
            columnNameList.Add("Brand", "品牌");
            columnNameList.Add("Model", "型号");
            columnNameList.Add("SQStockNum", "期初库存");
            return columnNameList;
        }



    }
}
