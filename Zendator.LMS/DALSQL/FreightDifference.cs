/*
 * Maps the TF_FreightDifference table, keyed by ID, to FreightDifferenceInfo for the BaseDALSQL
 * base. Reader rows become entities, entities become column hashtables for writes, and columns get
 * display labels for the piece and load-sheet fields.
 */
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;

using System.Data.Common;
using System.Data;
using MELNEMEX.Framework.Commons;
using System.Collections;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
	/// FreightDifference:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    public partial class FreightDifference : BaseDALSQL<FreightDifferenceInfo>, IFreightDifference
	{
		/// <summary>
		/// Each access builds a fresh instance rather than returning a shared one.
		/// </summary>
		public static FreightDifference Instance
		{
			get { return new FreightDifference (); }
		}

		#region  BasicMethod




		#endregion

        #region  ExtensionMethod
        public FreightDifference() : base("TF_FreightDifference", "ID")
	 	{
		}

		protected override FreightDifferenceInfo DataReaderToEntity(IDataReader dataReader)
		{
			FreightDifferenceInfo model=new FreightDifferenceInfo();
			SmartDataReader Reader=new SmartDataReader(dataReader);
		
			// Reads each column by name through SmartDataReader; ID, BillPkid and both counts come
			// back as Int32.
			model.ID=Reader.GetInt32("ID");
			model.TruckType=Reader.GetString("TruckType");
			model.TruckNum=Reader.GetString("TruckNum");
			model.BillPkid=Reader.GetInt32("BillPkid");
			model.FreightNum=Reader.GetInt32("FreightNum");
			model.UnloadNum=Reader.GetInt32("UnloadNum");
		
			return model;
		}

		/// <summary>
		/// ID is left out, as it is the key column named in the constructor.
		/// </summary>
		protected override Hashtable GetHashByEntity(FreightDifferenceInfo obj)
		{
			FreightDifferenceInfo model=obj;
			Hashtable ht=new Hashtable();
			ht.Add("TruckType",model.TruckType);
			ht.Add("TruckNum",model.TruckNum);
			ht.Add("BillPkid",model.BillPkid);
			ht.Add("FreightNum",model.FreightNum);
			ht.Add("UnloadNum",model.UnloadNum);
			return ht;
		}

        /// <summary>
        /// Returns display labels keyed by column name; the TruckType label lists its three codes
        /// S, H and P.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("TruckType", "装车类型(3种，S网点出库单，H总部出库单，P省际出库单)");
            dic.Add("TruckNum", "装车单号");
            dic.Add("BillPkid", "票号PKID");
            dic.Add("FreightNum", "总件数");
            dic.Add("UnloadNum", "已卸件数");
            return dic;
        }

        #endregion
        
	}
}
