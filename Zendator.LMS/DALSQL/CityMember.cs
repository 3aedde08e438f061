/*
 * Maps TM_CityMember rows to CityMemberInfo and back for the shared base-class reads and writes,
 * and supplies display names for the columns. Each row links a station code to a member number and
 * carries a validity flag and last-operator fields.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 基础数据-网点会员
    /// </summary>
    public class CityMember : BaseDALSQL<CityMemberInfo>, ICityMember
    {
        /// <summary>
        /// 获取新实例
        /// </summary>
        public static CityMember Instance
        {
            // A new object per read; nothing is cached or shared.
            get { return new CityMember(); }
        }

        public CityMember() : base("TM_CityMember", "ID")
        {

        }

        protected override CityMemberInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new CityMemberInfo();
            var reader = new SmartDataReader(dataReader);
            // ID is read but left out of GetHashByEntity, so inserts and updates never write the
            // key column.
            info.ID = reader.GetInt32("ID");
            //实体转换
            info.StationID = reader.GetString("StationID");
            info.MembersID = reader.GetString("MembersID");
            // IsValid is kept as a string, not a bool, and holds whatever value the table stores.
            info.IsValid = reader.GetString("IsValid");
            info.Remark = reader.GetString("Remark");
            info.OperName = reader.GetString("OperName");
            info.OperDate = reader.GetDateTime("OperDate");
            return info;
        }

        protected override Hashtable GetHashByEntity(CityMemberInfo obj)
        {
            var info = obj;
            var table = new Hashtable();

            table.Add("StationID", info.StationID);
            table.Add("MembersID", info.MembersID);
            table.Add("IsValid", info.IsValid);
            table.Add("Remark", info.Remark);
            table.Add("OperName", info.OperName);
            // OperName and OperDate are written exactly as given; this class does not stamp them,
            // so callers must set them before saving.
            table.Add("OperDate", info.OperDate);
           return table;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            var map = new Dictionary<string, string>();
            map.Add("StationID", "网点编码");
            map.Add("MembersID", "会员号");
            map.Add("IsValid", "是否启用");
            map.Add("Remark", "备注");
            map.Add("OperName", "最后操作人");
            map.Add("OperDate", "最后操作时间");
            return map;
        }

    }
}
