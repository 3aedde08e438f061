/*
 * Maps rows of TF_BillDetail, the goods lines of a waybill, to BillDetailInfo and back for the
 * BaseDALSQL base class. DataReaderToEntity reads each column by name through SmartDataReader, and
 * GetHashByEntity produces the column/value pairs that the base class writes. GetColumnNameAlias
 * gives each property a display label. The column names are plain strings, so the reader and the
 * hashtable must both match the table's real column names.
 */
using System.Collections;
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Text;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data.SqlClient;
using System.Transactions;
using System.Data.Common;
namespace Zendator.LMS.DALSQL
{
   public class BillDetail: BaseDALSQL<BillDetailInfo>,IBillDetail
{
    /// <summary>
    /// Each access returns a fresh BillDetail rather than a shared singleton.
    /// </summary>
    public static BillDetail Instance
 {
        get { return new BillDetail(); }
    }
	public BillDetail() : base("TF_BillDetail","ID")
	{
	}
	protected override BillDetailInfo DataReaderToEntity(IDataReader dataReader)
	{
		BillDetailInfo info = new BillDetailInfo();
		SmartDataReader sdr = new SmartDataReader(dataReader);
		// Counts and ids are read as Int32, and money, weight and volume are read as decimal, so
		// the table's column types must allow these typed reads.
		info.ID = sdr.GetInt32("ID");
		info.BillPkid = sdr.GetInt32("BillPkid");
		info.RowNO = sdr.GetInt32("RowNO");
		info.GoodsID = sdr.GetInt32("GoodsID");
		info.GoodsNum = sdr.GetInt32("GoodsNum");
		info.GoodsName = sdr.GetString("GoodsName");
		info.BalanceUnitPrice = sdr.GetDecimal("BalanceUnitPrice");
		info.Weight = sdr.GetDecimal("Weight");
		info.Bulk = sdr.GetDecimal("Bulk");
		info.GoodsType = sdr.GetString("GoodsType");
		info.GoodsCode = sdr.GetString("GoodsCode");
		info.BalancePrice = sdr.GetDecimal("BalancePrice");
		info.BalanceDeliver = sdr.GetDecimal("BalanceDeliver");
		info.Pack = sdr.GetString("Pack");
		return info;
	}
	protected override Hashtable GetHashByEntity(BillDetailInfo obj)
	{
		BillDetailInfo info = obj;
		Hashtable hashtable = new Hashtable();
		// ID is left out, so the hashtable holds only the data columns and no key value.
		hashtable.Add("BillPkid", info.BillPkid);
		hashtable.Add("RowNO", info.RowNO);
		hashtable.Add("GoodsID", info.GoodsID);
		hashtable.Add("GoodsNum", info.GoodsNum);
		hashtable.Add("GoodsName", info.GoodsName);
		hashtable.Add("BalanceUnitPrice", info.BalanceUnitPrice);
		hashtable.Add("Weight", info.Weight);
		hashtable.Add("Bulk", info.Bulk);
		hashtable.Add("GoodsType", info.GoodsType);
		hashtable.Add("GoodsCode", info.GoodsCode);
		hashtable.Add("BalancePrice", info.BalancePrice);
		hashtable.Add("BalanceDeliver", info.BalanceDeliver);
		hashtable.Add("Pack", info.Pack);
		return hashtable;
	}
	public override Dictionary<string, string> GetColumnNameAlias()
	{
		Dictionary<string, string> map = new Dictionary<string, string>();
		// Keys are entity property names and values are the Chinese labels shown for them, for
		// example 运单ID (waybill ID) for BillPkid.
		map.Add("BillPkid","运单ID");
		map.Add("RowNO","行号");
		map.Add("GoodsID","VIP货物ID");
		map.Add("GoodsNum","件数");
		map.Add("GoodsName","货物名称");
		map.Add("BalanceUnitPrice","会员结算单价");
		map.Add("Weight","重量");
		map.Add("Bulk","体积");
		map.Add("GoodsType","货物型号");
		map.Add("GoodsCode","货物型号编码");
		map.Add("BalancePrice","票面运费");
		map.Add("BalanceDeliver","票面送货费");
		map.Add("Pack","包装");
		return map;
		}
	}
}
