/*
 * Converts rows of the TV_StationVoteResult table to StationVoteResultInfo objects and back,
 * through overrides that the base data-access class calls. DataReaderToEntity reads every column,
 * ID included, into a new entity. GetHashByEntity builds the column-to-value set used for writing,
 * and it leaves ID out. GetColumnNameAlias supplies Chinese display labels keyed by column name.
 */
using Zendator.LMS.Entity;
using System.Collections;
using System.Collections.Generic;

namespace Zendator.LMS.DALSQL
{
    public class StationVoteResult : MELNEMEX.Framework.ControlUtil.BaseDALSQL<StationVoteResultInfo>, Zendator.LMS.IDAL.IStationVoteResult
    {

        public static StationVoteResult Instance
        {
            // Every read of this property builds a new object, so callers share no state through
            // it.
            get { return new StationVoteResult(); }
        }
        /// <summary>
        /// Passes the table name and its key column "ID" to the base class.
        /// </summary>
        public StationVoteResult() : base("TV_StationVoteResult", "ID")
        {
        }
        protected override StationVoteResultInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StationVoteResultInfo saveInfo = new StationVoteResultInfo();
            MELNEMEX.Framework.Commons.SmartDataReader odr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            saveInfo.ID = odr.GetInt32("ID");
            saveInfo.VoteMonth = odr.GetString("VoteMonth");
            saveInfo.VoteStationID = odr.GetString("VoteStationID");
            saveInfo.VoteStationName = odr.GetString("VoteStationName");
            saveInfo.LineName = odr.GetString("LineName");
            saveInfo.VoteResult = odr.GetString("VoteResult");
            saveInfo.Reason = odr.GetString("Reason");

            return saveInfo;
        }

        protected override Hashtable GetHashByEntity(StationVoteResultInfo obj)
        {
            StationVoteResultInfo info = obj;
            Hashtable ht = new Hashtable();

            // ID is not added, so a write carries only these six columns.
            ht.Add("VoteMonth", info.VoteMonth);
            ht.Add("VoteStationID", info.VoteStationID);
            ht.Add("VoteStationName", info.VoteStationName);
            ht.Add("LineName", info.LineName);
            ht.Add("VoteResult", info.VoteResult);
            ht.Add("Reason", info.Reason);

            return ht;
        }

        /// <summary>
        /// 获取字段中文别名
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            // The keys match the column names used by the two mapping methods. The VoteResult
            // label says the value is either satisfied or not satisfied.
            Dictionary<string, string> ht = new Dictionary<string, string>
            {
                { "VoteMonth", "投票月份" },
                { "VoteStationID", "投票网点编码" },
                { "VoteStationName", "投票网点名称" },
                { "LineName", "线路名称" },
                { "VoteResult", "投票结果(满意/不满意)" },
                { "Reason", "不满意原因" }
            };

            return ht;
        }
    }
}
