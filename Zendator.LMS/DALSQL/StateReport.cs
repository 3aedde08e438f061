/*
 * Runs the status report produced by the sp_NetGoodState procedure and maps a StateReport entity,
 * for which only ID is read, hashed or aliased. Instance builds a new object on every access, so
 * callers share no state through it.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using System.Collections;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using System.Data;
using System.Data.SqlClient;

namespace Zendator.LMS.DALSQL
{
    public class StateReport : BaseDALSQL<StateReportInfo>, IStateReport
    {
        public static StateReport Instance
        {
            get
            {
                return new StateReport();
            }
        }
        public StateReport() : base("TM_CommonFunction", "ID") { }
        /// <summary>
        /// 租车状态监控台账日报表
        /// </summary>
        /// <param name="belong">所属关系</param>
        /// <param name="stype">单征类型</param>
        /// <param name="station">站点</param>
        /// <param name="sdate">开始时间</param>
        /// <param name="edate">结束时间</param>
        /// <param name="type">类型 1：出勤 2：出趟 3：配载率 4：单车吨次</param>
        /// <returns></returns>
        public DataTable GetNetGoodState(string belong, string stype, string station, string sdate, string edate, int type)
        {
            DataTable dt;
            // type is passed as an int, one of the codes 1 to 4 listed above, while the other
            // filters go in as strings.
            SqlParameter[] param =
           {new SqlParameter("@Belong",belong),
           new SqlParameter("@SType",stype),
           new SqlParameter("@Station",station),
           new SqlParameter("@SDate",sdate),
           new SqlParameter("@EDate",edate),
           new SqlParameter("@Type",type)
             };
            try
            {
                // The procedure runs through StationTruck's instance rather than this class, and
                // any failure returns null, so callers must check before reading rows.
                dt = StationTruck.Instance.StoreProcExecute2("sp_NetGoodState", param).Tables[0];
            }
            catch
            {
                dt = null;
            }
            return dt;
        }

        protected override StateReportInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StateReportInfo info = new StateReportInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            // Only ID is read from the row; all other columns are ignored.
            info.ID = dr.GetInt32("ID");
            return info;
        }

        protected override Hashtable GetHashByEntity(StateReportInfo obj)
        {
            StateReportInfo info = obj;
            Hashtable ht = new Hashtable();
            // Only ID is placed in the hash.
            ht.Add("ID", info.ID);
            return ht;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // ID is mapped to an empty alias.
            dic.Add("ID", "");
            return dic;
        }
    }
}
