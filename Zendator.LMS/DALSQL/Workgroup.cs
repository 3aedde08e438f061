/*
 * Maps rows of TT_Workgroup, keyed by ID, to WorkgroupInfo entities and back for BaseDALSQL.
 * DataReaderToEntity copies the current reader row into a new entity, GetHashByEntity builds the
 * column-to-value Hashtable used for writes, and GetColumnNameAlias gives display labels. Every
 * field apart from ID is handled as a string, including yes/no flags such as IsValid and
 * IsAllowSendCar.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Zendator.LMS;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.DALSQL
{
    ///<summary>
    ///Workgroup
    ///</summary>
    public class Workgroup : BaseDALSQL<Zendator.LMS.Entity.WorkgroupInfo>, 
        	Zendator.LMS.IDAL.IWorkgroup
    {
        
        #region  BasicMethod
	    /// <summary>
	    /// Each access returns a new Workgroup; nothing is cached between calls.
	    /// </summary>
	    public static Workgroup Instance
	    {
	       get {  return new Workgroup(); }
	    }

	    public Workgroup():
        base("TT_Workgroup", "ID")
        {

        }	
    	
		#endregion  BasicMethod

        #region 其他自定义方法

         /// <summary>
         /// Reads only the row the reader is currently positioned on. Column names must match
         /// TT_Workgroup exactly, and ID is the only column read as an int.
         /// </summary>
         protected override Zendator.LMS.Entity.WorkgroupInfo DataReaderToEntity(IDataReader dataReader)
         {
            Zendator.LMS.Entity.WorkgroupInfo model=new Zendator.LMS.Entity.WorkgroupInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            model.ID=dr.GetInt32("ID");
            model.HQStationID=dr.GetString("HQStationID");
            model.GroupCode=dr.GetString("GroupCode");
            model.Memo=dr.GetString("Memo");
            model.GroupName=dr.GetString("GroupName");
            model.GroupType=dr.GetString("GroupType");
            model.IsValid=dr.GetString("IsValid");
            model.WorkerName=dr.GetString("WorkerName");
            model.Telphone=dr.GetString("Telphone");
            // LineID is labelled as the lines the group may unload and LoadLineID as those it may
            // load. Both are copied as plain strings with no parsing.
            model.LineID=dr.GetString("LineID");
            model.LoadLineID=dr.GetString("LoadLineID");
            model.IsDisplayLeftGoods=dr.GetString("IsDisplayLeftGoods");
            model.IsAllowSendCar=dr.GetString("IsAllowSendCar");
            model.IsAllowCloseCar=dr.GetString("IsAllowCloseCar");
            return model;
         }

         /// <summary>
         /// ID is omitted, so the hash carries the thirteen writable columns. Each key must be
         /// unique because Hashtable.Add throws on a duplicate.
         /// </summary>
         protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.WorkgroupInfo obj)
         {
             Zendator.LMS.Entity.WorkgroupInfo model = obj;
             Hashtable ht = new Hashtable();
             ht.Add("HQStationID",model.HQStationID);
             ht.Add("GroupCode",model.GroupCode);
             ht.Add("Memo",model.Memo);
             ht.Add("GroupName",model.GroupName);
             ht.Add("GroupType",model.GroupType);
             ht.Add("IsValid",model.IsValid);
             ht.Add("WorkerName",model.WorkerName);
             ht.Add("Telphone",model.Telphone);
             ht.Add("LineID",model.LineID);
             ht.Add("LoadLineID",model.LoadLineID);
             ht.Add("IsDisplayLeftGoods",model.IsDisplayLeftGoods);
             ht.Add("IsAllowSendCar",model.IsAllowSendCar);
             ht.Add("IsAllowCloseCar",model.IsAllowCloseCar);
             return ht;
         }


        /// <summary>
        /// Builds a new label map on each call with the same thirteen names as the hash. The keys
        /// are unique because Dictionary.Add throws on a repeat.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictColumn = new Dictionary<string, string>();
            dictColumn.Add("HQStationID","分拣中心");
            dictColumn.Add("GroupCode","装卸组编码");
            dictColumn.Add("Memo","备注");
            dictColumn.Add("GroupName","装卸组名称");
            dictColumn.Add("GroupType","装卸组类型");
            dictColumn.Add("IsValid","状态");
            dictColumn.Add("WorkerName","班长姓名");
            dictColumn.Add("Telphone","班长电话");
            dictColumn.Add("LineID","可卸线路id");
            dictColumn.Add("LoadLineID","可装线路id");
            dictColumn.Add("IsDisplayLeftGoods","是否显示余货");
            dictColumn.Add("IsAllowSendCar","是否允许发车");
            dictColumn.Add("IsAllowCloseCar","是否允许封车");
            return dictColumn;
        }
       #endregion

   }
}
