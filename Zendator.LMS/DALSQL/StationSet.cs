/*
 * Maps the single-column table TV_StationSet, the stations required to vote, to StationSetInfo
 * objects and back, and writes two batches in transactions. VoteSet replaces the whole station
 * list with the rows of a DataTable. AddVoteResult replaces one station's results for one month in
 * TV_StationVoteResult. Each batch commits only if every statement succeeds, and otherwise rolls
 * back and returns false.
 */
using System;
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
    public class StationSet : BaseDALSQL<StationSetInfo>, IStationSet
    {
        #region Instance

        /// <summary>
        /// Each access returns a new instance; the batch methods below call it once per statement.
        /// </summary>
        public static StationSet Instance
        {
            get { return new StationSet(); }
        }

        /// <summary>
        /// Binds this class to TV_StationSet with ID as the key column.
        /// </summary>
        public StationSet()
            : base("TV_StationSet", "ID")
        {
        }

        #endregion

        #region
        /// <summary>
        /// 把IDataReader转换为实体对象
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StationSetInfo DataReaderToEntity(IDataReader dataReader)
        {
            StationSetInfo entity = new StationSetInfo();

            
            SmartDataReader odr = new SmartDataReader(dataReader);



            // Besides ID, a row carries only the station code.
            entity.ID = odr.GetInt32("ID");
            entity.StationID = odr.GetString("StationID"); //需投票网点编码

            return entity;
        }

        /// <summary>
        /// 把实体对象转换为Hashtable
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StationSetInfo obj)
        {
            StationSetInfo entity = obj;
            Hashtable ht = new Hashtable();

            // The station code is the only column written, since ID is the key column.
            ht.Add("StationID", entity.StationID); //需投票网点编码
            return ht;
        }

        /// <summary>
        /// 字段别名
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("StationID", "需投票网点编码");

            return dict;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlSafe(string value)
        {
            // Doubles single quotes so a value stays inside its literal, so X'Y becomes X''Y. Null
            // passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 批量插入上班需投票网点

        /// <summary>
        /// Expects a StationID column in the table. An empty table still clears TV_StationSet,
        /// commits and returns true.
        /// </summary>
        public bool VoteSet(System.Data.DataTable dt)
        {
            #region
            // Clearing the table and re-inserting the rows share this transaction, so the old list
            // survives if any insert fails.
            DbTransaction trans = base.CreateTransaction();
            try
            {
                // TRUNCATE is transactional in SQL Server, so a rollback below restores the rows
                // removed here.
                string sql = "truncate table TV_StationSet";
                // A new instance executes the statement, and passing trans keeps it inside the
                // same transaction; the affected-row count is not checked.
                StationSet.Instance.SqlExecute(sql, trans);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row's StationID is converted with ToString, so a DBNull value becomes
                    // an empty string.
                    sql = "insert into TV_StationSet(StationID) values ('" + SqlSafe(dt.Rows[i]["StationID"].ToString()) + "')";
                    StationSet.Instance.SqlExecute(sql, trans);
                }

                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                trans.Rollback();

                return false;
            }
            finally
            {
                trans?.Dispose();
            }
            #endregion
        }

        #endregion

        #region 上报投票结果

        /// <summary>
        /// Takes the month and station from the first row and assumes every row shares them. An
        /// empty table makes the Rows[0] lookup throw, so the method rolls back and returns false.
        /// </summary>
        public bool AddVoteResult(System.Data.DataTable dt)
        {
            #region
            DbTransaction trans = base.CreateTransaction();
            try
            {
                // Deletes any earlier results for this month and station first, so resubmitting
                // replaces them instead of adding duplicates.
                string sql = "delete from TV_StationVoteResult where VoteMonth='" + SqlSafe(dt.Rows[0]["VoteMonth"].ToString()) + "' and VoteStationID='" + SqlSafe(dt.Rows[0]["VoteStationID"].ToString()) + "'";
                StationSet.Instance.SqlExecute(sql, trans);
                // Each row becomes one result record. Values go through ToString, so DBNull is
                // stored as an empty string.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sql = @"insert into TV_StationVoteResult(VoteMonth,VoteStationID,VoteStationName,LineName,VoteResult,Reason) values (
'" + SqlSafe(dt.Rows[i]["VoteMonth"].ToString()) + "','" + SqlSafe(dt.Rows[i]["VoteStationID"].ToString()) + "','" + SqlSafe(dt.Rows[i]["VoteStationName"].ToString()) + "','" + SqlSafe(dt.Rows[i]["LineName"].ToString()) + "','" + SqlSafe(dt.Rows[i]["VoteResult"].ToString()) + "','" + SqlSafe(dt.Rows[i]["Reason"].ToString()) + "')";
                    StationSet.Instance.SqlExecute(sql, trans);
                }

                // The commit comes only after the delete and every insert succeeded, so a failed
                // insert keeps the earlier results.
                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; callers only see false.
                trans.Rollback();

                return false;
            }
            finally
            {
                trans?.Dispose();
            }
            #endregion
        }

        #endregion
    }
}
