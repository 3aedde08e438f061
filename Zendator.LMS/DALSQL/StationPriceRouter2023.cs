/*
 * Maps rows of the TFin_StationPriceRouter2023 table to and from StationPriceRouter2023Info by
 * overriding three hooks of BaseDALSQL. The constructor gives the base class the table name and
 * its ID key column. DataReaderToEntity copies a reader row into a new entity. GetHashByEntity
 * goes the other way, building a column-to-value hashtable of every column except ID.
 * GetColumnNameAlias supplies display labels for the same non-key columns. The three methods
 * repeat the same column names by hand, so a column added to the table has to be added to each of
 * them for a row to round-trip.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
	///<summary>
	// 网点材积价格表
	///</summary>
	public class StationPriceRouter2023 : BaseDALSQL<StationPriceRouter2023Info>, IStationPriceRouter2023
	{
			/// <summary>
			/// 单例
			/// </summary>
			public static StationPriceRouter2023 Instance
			{
			  // Each read of this property constructs a new mapper rather than returning a cached
			  // one, so callers share no state through it.
			  get { return new StationPriceRouter2023(); }
			}

			/// <summary>
			/// The two strings passed here are the only link between this class and its table. The
			/// first names the table and the second names the key column that GetHashByEntity
			/// leaves out.
			/// </summary>
			public StationPriceRouter2023()
				: base("TFin_StationPriceRouter2023","ID") 
			{
			}
			/// <summary>
			/// Builds one entity from the reader's current row, so the caller must already have
			/// moved the reader onto a row. Every column is requested by name, so each name used
			/// here has to match a column in the result being read.
			/// </summary>
			protected override StationPriceRouter2023Info DataReaderToEntity(IDataReader dataReader)
			{
				StationPriceRouter2023Info m_StationPriceRouter2023Info=new StationPriceRouter2023Info();
				SmartDataReader dr = new SmartDataReader(dataReader);
				m_StationPriceRouter2023Info.ID = dr.GetInt32("ID");
				m_StationPriceRouter2023Info.StartStation = dr.GetString("StartStation");
				m_StationPriceRouter2023Info.EndStation = dr.GetString("EndStation");
				m_StationPriceRouter2023Info.SubCityName = dr.GetString("SubCityName");
				m_StationPriceRouter2023Info.StationType = dr.GetString("StationType");
				// StartPrice and XJNumber are read as integers, while XJcost and FreightNumPrice
				// are read as decimals. Changing a column's SQL type means changing the matching
				// getter here and the value type stored in GetHashByEntity.
				m_StationPriceRouter2023Info.StartPrice = dr.GetInt32("StartPrice");
				m_StationPriceRouter2023Info.XJcost = dr.GetDecimal("XJcost");
				m_StationPriceRouter2023Info.XJNumber = dr.GetInt32("XJNumber");
				m_StationPriceRouter2023Info.FreightNumPrice = dr.GetDecimal("FreightNumPrice");
				m_StationPriceRouter2023Info.OperName = dr.GetString("OperName");
				m_StationPriceRouter2023Info.OperDate = dr.GetDateTime("OperDate");
				// The twenty WeightPrice columns come in pairs: 100/101, 200/201 and so on up to
				// 1000/1001. Like WBRatio and the BulkPrice columns, they are read as strings, so
				// this class does no numeric parsing or validation of any of these prices.
				m_StationPriceRouter2023Info.WeightPrice_100 = dr.GetString("WeightPrice_100");
				m_StationPriceRouter2023Info.WeightPrice_101 = dr.GetString("WeightPrice_101");
				m_StationPriceRouter2023Info.WeightPrice_200 = dr.GetString("WeightPrice_200");
				m_StationPriceRouter2023Info.WeightPrice_201 = dr.GetString("WeightPrice_201");
				m_StationPriceRouter2023Info.WeightPrice_300 = dr.GetString("WeightPrice_300");
				m_StationPriceRouter2023Info.WeightPrice_301 = dr.GetString("WeightPrice_301");
				m_StationPriceRouter2023Info.WeightPrice_400 = dr.GetString("WeightPrice_400");
				m_StationPriceRouter2023Info.WeightPrice_401 = dr.GetString("WeightPrice_401");
				m_StationPriceRouter2023Info.WeightPrice_500 = dr.GetString("WeightPrice_500");
				m_StationPriceRouter2023Info.WeightPrice_501 = dr.GetString("WeightPrice_501");
				m_StationPriceRouter2023Info.WeightPrice_600 = dr.GetString("WeightPrice_600");
				m_StationPriceRouter2023Info.WeightPrice_601 = dr.GetString("WeightPrice_601");
				m_StationPriceRouter2023Info.WeightPrice_700 = dr.GetString("WeightPrice_700");
				m_StationPriceRouter2023Info.WeightPrice_701 = dr.GetString("WeightPrice_701");
				m_StationPriceRouter2023Info.WeightPrice_800 = dr.GetString("WeightPrice_800");
				m_StationPriceRouter2023Info.WeightPrice_801 = dr.GetString("WeightPrice_801");
				m_StationPriceRouter2023Info.WeightPrice_900 = dr.GetString("WeightPrice_900");
				m_StationPriceRouter2023Info.WeightPrice_901 = dr.GetString("WeightPrice_901");
				m_StationPriceRouter2023Info.WeightPrice_1000 = dr.GetString("WeightPrice_1000");
				m_StationPriceRouter2023Info.WeightPrice_1001 = dr.GetString("WeightPrice_1001");
				m_StationPriceRouter2023Info.WBRatio = dr.GetString("WBRatio");
				// BulkPrice_1 through BulkPrice_10 are ten numbered tiers that are handled exactly
				// like the weight prices. An empty or non-numeric value passes through unchanged.
				m_StationPriceRouter2023Info.BulkPrice_1 = dr.GetString("BulkPrice_1");
				m_StationPriceRouter2023Info.BulkPrice_2 = dr.GetString("BulkPrice_2");
				m_StationPriceRouter2023Info.BulkPrice_3 = dr.GetString("BulkPrice_3");
				m_StationPriceRouter2023Info.BulkPrice_4 = dr.GetString("BulkPrice_4");
				m_StationPriceRouter2023Info.BulkPrice_5 = dr.GetString("BulkPrice_5");
				m_StationPriceRouter2023Info.BulkPrice_6 = dr.GetString("BulkPrice_6");
				m_StationPriceRouter2023Info.BulkPrice_7 = dr.GetString("BulkPrice_7");
				m_StationPriceRouter2023Info.BulkPrice_8 = dr.GetString("BulkPrice_8");
				m_StationPriceRouter2023Info.BulkPrice_9 = dr.GetString("BulkPrice_9");
				m_StationPriceRouter2023Info.BulkPrice_10 = dr.GetString("BulkPrice_10");
				return m_StationPriceRouter2023Info;
			}
			/// <summary>
			/// Turns an entity into a hashtable keyed by column name for the base class. ID is not
			/// added, so the map holds only the 41 non-key columns, against the 42 that
			/// DataReaderToEntity reads.
			/// </summary>
			protected override Hashtable GetHashByEntity(StationPriceRouter2023Info obj)
			{
					// If null is passed in, the first Add below throws.
					StationPriceRouter2023Info m_StationPriceRouter2023Info=obj;
				     // Hashtable.Add throws on a repeated key, so each column name may appear only
				     // once below. Values keep their property types once boxed: for example,
				     // StartPrice is stored as an int, XJcost as a decimal and OperDate as a
				     // DateTime.
				     Hashtable ht = new Hashtable();
					ht.Add("StartStation",m_StationPriceRouter2023Info.StartStation);
					ht.Add("EndStation",m_StationPriceRouter2023Info.EndStation);
					ht.Add("SubCityName",m_StationPriceRouter2023Info.SubCityName);
					ht.Add("StationType",m_StationPriceRouter2023Info.StationType);
					ht.Add("StartPrice",m_StationPriceRouter2023Info.StartPrice);
					ht.Add("XJcost",m_StationPriceRouter2023Info.XJcost);
					ht.Add("XJNumber",m_StationPriceRouter2023Info.XJNumber);
					ht.Add("FreightNumPrice",m_StationPriceRouter2023Info.FreightNumPrice);
					ht.Add("OperName",m_StationPriceRouter2023Info.OperName);
					ht.Add("OperDate",m_StationPriceRouter2023Info.OperDate);
					ht.Add("WeightPrice_100",m_StationPriceRouter2023Info.WeightPrice_100);
					ht.Add("WeightPrice_101",m_StationPriceRouter2023Info.WeightPrice_101);
					ht.Add("WeightPrice_200",m_StationPriceRouter2023Info.WeightPrice_200);
					ht.Add("WeightPrice_201",m_StationPriceRouter2023Info.WeightPrice_201);
					ht.Add("WeightPrice_300",m_StationPriceRouter2023Info.WeightPrice_300);
					ht.Add("WeightPrice_301",m_StationPriceRouter2023Info.WeightPrice_301);
					ht.Add("WeightPrice_400",m_StationPriceRouter2023Info.WeightPrice_400);
					ht.Add("WeightPrice_401",m_StationPriceRouter2023Info.WeightPrice_401);
					ht.Add("WeightPrice_500",m_StationPriceRouter2023Info.WeightPrice_500);
					ht.Add("WeightPrice_501",m_StationPriceRouter2023Info.WeightPrice_501);
					ht.Add("WeightPrice_600",m_StationPriceRouter2023Info.WeightPrice_600);
					ht.Add("WeightPrice_601",m_StationPriceRouter2023Info.WeightPrice_601);
					ht.Add("WeightPrice_700",m_StationPriceRouter2023Info.WeightPrice_700);
					ht.Add("WeightPrice_701",m_StationPriceRouter2023Info.WeightPrice_701);
					ht.Add("WeightPrice_800",m_StationPriceRouter2023Info.WeightPrice_800);
					ht.Add("WeightPrice_801",m_StationPriceRouter2023Info.WeightPrice_801);
					ht.Add("WeightPrice_900",m_StationPriceRouter2023Info.WeightPrice_900);
					ht.Add("WeightPrice_901",m_StationPriceRouter2023Info.WeightPrice_901);
					ht.Add("WeightPrice_1000",m_StationPriceRouter2023Info.WeightPrice_1000);
					ht.Add("WeightPrice_1001",m_StationPriceRouter2023Info.WeightPrice_1001);
					ht.Add("WBRatio",m_StationPriceRouter2023Info.WBRatio);
					ht.Add("BulkPrice_1",m_StationPriceRouter2023Info.BulkPrice_1);
					ht.Add("BulkPrice_2",m_StationPriceRouter2023Info.BulkPrice_2);
					ht.Add("BulkPrice_3",m_StationPriceRouter2023Info.BulkPrice_3);
					ht.Add("BulkPrice_4",m_StationPriceRouter2023Info.BulkPrice_4);
					ht.Add("BulkPrice_5",m_StationPriceRouter2023Info.BulkPrice_5);
					ht.Add("BulkPrice_6",m_StationPriceRouter2023Info.BulkPrice_6);
					ht.Add("BulkPrice_7",m_StationPriceRouter2023Info.BulkPrice_7);
					ht.Add("BulkPrice_8",m_StationPriceRouter2023Info.BulkPrice_8);
					ht.Add("BulkPrice_9",m_StationPriceRouter2023Info.BulkPrice_9);
					ht.Add("BulkPrice_10",m_StationPriceRouter2023Info.BulkPrice_10);
					return ht;
			}
			/// <summary>
			/// Returns a newly built dictionary from property name to Chinese display label on
			/// every call, so a caller that edits the result affects no other caller. ID has no
			/// entry, matching GetHashByEntity. Dictionary.Add throws on a duplicate key, so each
			/// property name must stay unique here too.
			/// </summary>
			public override Dictionary<string, string> GetColumnNameAlias()
			{
			    Dictionary<string, string> dictionary_entity_properties = new Dictionary<string, string>();
			     dictionary_entity_properties.Add("StartStation", "起运站");
			    dictionary_entity_properties.Add("EndStation", "到达网点");
			    dictionary_entity_properties.Add("SubCityName", "到达站");
			    // StationType is read and written as a string, yet its label documents only two
			    // codes: 0 for direct and 1 for transfer. Nothing in this class rejects any other
			    // value.
			    dictionary_entity_properties.Add("StationType", "网点类型，0直达，1中转");
			    dictionary_entity_properties.Add("StartPrice", "起步价");
			    dictionary_entity_properties.Add("XJcost", "续件费");
			    dictionary_entity_properties.Add("XJNumber", "续件量");
			    dictionary_entity_properties.Add("FreightNumPrice", "单件报价");
			    dictionary_entity_properties.Add("OperName", "操作人");
			    dictionary_entity_properties.Add("OperDate", "操作时间");
			    // The labels show how the weight pairs are meant to be read. WeightPrice_100 is
			    // the price below 100 kg and WeightPrice_1001 is the price above 1001 kg. Each
			    // in-between column, such as WeightPrice_101 or WeightPrice_500, is labelled only
			    // with its own weight.
			    dictionary_entity_properties.Add("WeightPrice_100", "100Kg以下价格");
			    dictionary_entity_properties.Add("WeightPrice_101", "101Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_200", "200Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_201", "201Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_300", "300Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_301", "301Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_400", "400Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_401", "401Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_500", "500Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_501", "501Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_600", "600Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_601", "601Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_700", "700Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_701", "701Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_800", "800Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_801", "801Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_900", "900Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_901", "901Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_1000", "1000Kg价格");
			    dictionary_entity_properties.Add("WeightPrice_1001", "1001Kg以上价格");
			    // WBRatio is labelled as the weight-to-volume ratio and the BulkPrice columns as
			    // volume stages 1 to 10. All of them are plain strings in this class, so these
			    // labels are the only description of their meaning here.
			    dictionary_entity_properties.Add("WBRatio", "重抛比值");
			    dictionary_entity_properties.Add("BulkPrice_1", "方量阶段1");
			    dictionary_entity_properties.Add("BulkPrice_2", "方量阶段2");
			    dictionary_entity_properties.Add("BulkPrice_3", "方量阶段3");
			    dictionary_entity_properties.Add("BulkPrice_4", "方量阶段4");
			    dictionary_entity_properties.Add("BulkPrice_5", "方量阶段5");
			    dictionary_entity_properties.Add("BulkPrice_6", "方量阶段6");
			    dictionary_entity_properties.Add("BulkPrice_7", "方量阶段7");
			    dictionary_entity_properties.Add("BulkPrice_8", "方量阶段8");
			    dictionary_entity_properties.Add("BulkPrice_9", "方量阶段9");
			    dictionary_entity_properties.Add("BulkPrice_10", "方量阶段10");
			    return dictionary_entity_properties;
			}
	}
}
