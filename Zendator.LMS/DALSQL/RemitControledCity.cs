/*
 * Maps rows of TFin_RemitControledCity to RemitControledCityInfo entities and back; each row holds
 * a station code, a date range, a status, the adding operator, an add time and a remark. The
 * reader mapping, the table of columns and values, and the caption list share the same seven data
 * columns. ID appears only when reading because it is the key column named in the constructor.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
     public class RemitControledCity : BaseDALSQL<RemitControledCityInfo>, IRemitControledCity
     {
        /// <summary>
        /// Every access constructs a new instance; nothing is cached.
        /// </summary>
        public static RemitControledCity Instance
        {
            get
            {
                return new RemitControledCity();
            }
        }
        /// <summary>
        /// Table and key column are fixed here; ID is the key and is never placed in the table of
        /// columns and values.
        /// </summary>
        public RemitControledCity()
            : base("TFin_RemitControledCity", "ID")
        {
        }

        /// <summary>
        /// BeginDate, EndDate and AddTime are read as dates from the current row; the reader is not
        /// advanced here.
        /// </summary>
        protected override RemitControledCityInfo DataReaderToEntity(IDataReader dataReader)
        {
            RemitControledCityInfo info = new RemitControledCityInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.StationID = reader.GetString("StationID");
            info.BeginDate = reader.GetDateTime("BeginDate");
            info.EndDate = reader.GetDateTime("EndDate");
            info.Status = reader.GetString("Status");
            info.OperName = reader.GetString("OperName");
            info.AddTime = reader.GetDateTime("AddTime");
            info.Remark = reader.GetString("Remark");
            return info;
        }

        protected override System.Collections.Hashtable GetHashByEntity(RemitControledCityInfo obj)
        {
            RemitControledCityInfo info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("StationID", info.StationID);
            ht.Add("BeginDate", info.BeginDate);
            ht.Add("EndDate", info.EndDate);
            ht.Add("Status", info.Status);
            ht.Add("OperName", info.OperName);
            ht.Add("AddTime", info.AddTime);
            ht.Add("Remark", info.Remark);
            return ht;
        }
        
        /// <summary>
        /// The Status caption records the stored values: 1 means valid and 0 means invalid.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("StationID","网点编码");
            list.Add("BeginDate","开始日期");
            list.Add("EndDate","结束日期");
            list.Add("Status","状态（1有效，0无效）");
            list.Add("OperName","添加人");
            list.Add("AddTime","添加时间");
            list.Add("Remark","");
            return list;
        }
    }
}
