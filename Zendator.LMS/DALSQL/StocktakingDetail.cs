/*
 * Maps TO_StocktakingDetail rows, the per-item lines of a stock count, to StocktakingDetailInfo
 * and back for the base data-access class. DataReaderToEntity reads the copied goods data, the
 * counted quantity and the derived surplus and shortage columns. GetHashByEntity writes the same
 * columns except ID. GetColumnNameAlias supplies display labels. Each line is tied to its
 * TO_Stocktaking header by mpkid.
 */
using Zendator.LMS.Entity;
using System.Collections;
using System.Collections.Generic;

namespace Zendator.LMS.DALSQL
{
    public class StocktakingDetail : MELNEMEX.Framework.ControlUtil.BaseDALSQL<StocktakingDetailInfo>, Zendator.LMS.IDAL.IStocktakingDetail
    {
        public static StocktakingDetail Instance
        {
            get { return new StocktakingDetail(); }
        }
        /// <summary>
        /// Passes the table name and its key column "id" to the base class.
        /// </summary>
        public StocktakingDetail()
            : base("TO_StocktakingDetail", "id")
        {
        }
        protected override StocktakingDetailInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StocktakingDetailInfo saveInfo = new StocktakingDetailInfo();
            MELNEMEX.Framework.Commons.SmartDataReader odr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            saveInfo.ID = odr.GetInt32("ID");
            // mpkid holds the header id that Stocktaking.CreateStock puts into each line it
            // copies.
            saveInfo.Mpkid = odr.GetInt32("mpkid");
            saveInfo.ClassCode = odr.GetString("ClassCode");
            saveInfo.GoodsName = odr.GetString("GoodsName");
            saveInfo.Spec = odr.GetString("Spec");
            saveInfo.Unit = odr.GetString("Unit");
            saveInfo.Remark = odr.GetString("Remark");
            saveInfo.StockNum = odr.GetInt32("StockNum");//库存数量
            saveInfo.RKPrice = odr.GetDecimal("RKPrice");//入库单价
            saveInfo.CKPrice = odr.GetDecimal("CKPrice");//出库单价
            saveInfo.Brand = odr.GetString("Brand");
            saveInfo.Model = odr.GetString("Model");
            // takingNum, takingstate, takinglost and takingwin are the columns that
            // Stocktaking.StockUpdate sets. takingstate holds 盘盈, 盘亏 or an empty string.
            saveInfo.TakingNum = odr.GetInt32("takingNum");

            saveInfo.Takingstate = odr.GetString("takingstate");
            saveInfo.Takinglost = odr.GetInt32("takinglost");
            saveInfo.Takingwin = odr.GetInt32("takingwin");
            saveInfo.GoodsID = odr.GetInt32("GoodsID");
            return saveInfo;
        }

        protected override Hashtable GetHashByEntity(StocktakingDetailInfo obj)
        {
            StocktakingDetailInfo info = obj;
            Hashtable ht = new Hashtable();
            // The keys are the lowercase column names, such as mpkid and takingNum, as they appear
            // in the SQL in Stocktaking. ID is left out.
            ht.Add("mpkid", info.Mpkid);
            ht.Add("ClassCode", info.ClassCode);
            ht.Add("GoodsName", info.GoodsName);
            ht.Add("Spec", info.Spec);
            ht.Add("Unit", info.Unit);
            ht.Add("Remark", info.Remark);
            ht.Add("StockNum", info.StockNum);
            ht.Add("RKPrice", info.RKPrice);
            ht.Add("CKPrice", info.CKPrice);
            ht.Add("Brand", info.Brand);
            ht.Add("Model", info.Model);
            ht.Add("takingNum", info.TakingNum);

            ht.Add("takingstate", info.Takingstate);
            ht.Add("takinglost", info.Takinglost);
            ht.Add("takingwin", info.Takingwin);
            ht.Add("GoodsID", info.GoodsID);

            return ht;
        }
        /// <summary>
        /// 获取字段中文别名
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> ht = new Dictionary<string, string>();
            // The alias keys are entity property names such as Mpkid and TakingNum, not the
            // lowercase column keys used in GetHashByEntity.
            ht.Add("Mpkid", "盘点单id");
            ht.Add("ClassCode", "商品类别编码");
            ht.Add("GoodsID", "商品编码");
            ht.Add("GoodsName", "商品名称");
            ht.Add("Spec", "规格");
            ht.Add("Unit", "单位");
            ht.Add("Remark", "备注");
            ht.Add("StockNum", "库存数量");
            ht.Add("RKPrice", "入库单据");
            ht.Add("CKPrice", "出库单价");
            ht.Add("Brand", "品牌");
            ht.Add("Model", "型号");
            ht.Add("TakingNum", "盘点数量");

            ht.Add("Takingstate", "盘点状态");
            ht.Add("Takinglost", "盘亏数量");
            ht.Add("Takingwin", "盘盈数量");

            return ht;
        }
    }
}
