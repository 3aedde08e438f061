/*
 * Maps rows of TM_StationRelation, which pair a parent station code with a child station code and
 * a type, to StationRelationInfo objects and back. The base class calls DataReaderToEntity when it
 * reads a row and GetHashByEntity when it writes one. GetColumnNameAlias supplies captions for the
 * three writable columns.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 工具类。
    /// </summary>
    public class StationRelation : BaseDALSQL<StationRelationInfo>, IStationRelation
    {
        #region Instance

        public static StationRelation Instance
        {
            get { return new StationRelation(); }
        }

        /// <summary>
        /// Binds this class to TM_StationRelation with ID as the key column.
        /// </summary>
        public StationRelation()
            : base("TM_StationRelation", "ID")
        {
        }

        #endregion

        #region
        /// <summary>
        /// 把IDataReader转换为实体对象
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StationRelationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StationRelationInfo entity = new StationRelationInfo();

            
            SmartDataReader odr = new SmartDataReader(dataReader);



            // Both station codes and the type are read as strings, so their format is not checked
            // here.
            entity.ID = odr.GetInt32("ID");
            entity.PStationID = odr.GetString("PStationID"); //上级网点编码
            entity.CStationID = odr.GetString("CStationID"); //子网点编码
            entity.RType = odr.GetString("RType"); //类型

            return entity;
        }

        /// <summary>
        /// 把实体对象转换为Hashtable
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StationRelationInfo obj)
        {
            StationRelationInfo entity = obj;
            Hashtable ht = new Hashtable();



            // ID is left out, so only the parent code, child code and type are handed to the base
            // class for writing.
            ht.Add("PStationID", entity.PStationID); //上级网点编码
            ht.Add("CStationID", entity.CStationID); //子网点编码
            ht.Add("RType", entity.RType); //类型
            return ht;
        }

        /// <summary>
        /// 字段别名
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("PStationID", "上级网点编码");
            dict.Add("CStationID", "子网点编码");
            dict.Add("RType", "类型");

            return dict;
        }

        #endregion
    }
}
