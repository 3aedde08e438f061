/*
 * Data access for table TT_WorkersSign, which holds group sign-in rows keyed by ID, built on
 * BaseDALSQL. It maps rows to WorkersSignInfo, maps entities to column hashtables, and supplies
 * display captions. WorkerSign records one sign-in and rewrites the IsSign flags of that group's
 * workers in TT_Workers within a single transaction.
 */
using System;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 装卸组签到表的数据访问类
    /// </summary>
    public class WorkersSign : BaseDALSQL<Entity.WorkersSignInfo>, IDAL.IWorkersSign
    {
        /// <summary>
        /// 静态实例的访问。
        /// </summary>
        public static WorkersSign Instance
        {
            // Each access returns a new object, so nothing is shared between callers.
            get { return new WorkersSign(); }
        }
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public WorkersSign()
            : base("TT_WorkersSign", "ID")
        {
        }
        #endregion

        #region 填充Entity实体的方法
        /// <summary>
        /// 填充Entity实体的方法
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override Entity.WorkersSignInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            var entity = new Entity.WorkersSignInfo();
            var Reader = new SmartDataReader(dataReader);

            // Every column is read by name, so renaming a column also requires changing this
            // mapping.
            entity.ID = Reader.GetInt32("ID");
            entity.ReportName = Reader.GetString("ReportName");
            entity.ReportDate = Reader.GetDateTime("ReportDate");
            entity.SignName = Reader.GetString("SignName");
            entity.SignNum = Reader.GetInt32("SignNum");
            entity.GroupNum = Reader.GetInt32("GroupNum");
            entity.Memo = Reader.GetString("Memo");
            entity.GroupCode = Reader.GetString("GroupCode");
            entity.SignWorkCode = Reader.GetString("SignWorkCode");
            entity.OutWorkerSalary = Reader.GetDecimal("OutWorkerSalary");
            entity.RecordOper = Reader.GetString("RecordOper");
            entity.RecordTime = Reader.GetDateTime("RecordTime");
            entity.OutWorkerNum = Reader.GetInt32("OutWorkerNum");
            return entity;
        }
        #endregion

        #region 将实体类转化Hashtable的方法
        /// <summary>
        /// 将实体类转化Hashtable的方法
        /// </summary>
        /// <param name="obj">实体类对象</param>
        /// <returns></returns>
        protected override System.Collections.Hashtable GetHashByEntity(Entity.WorkersSignInfo obj)
        {
            Entity.WorkersSignInfo entity = obj;
            // ID is omitted, so writes never set the key column.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("ReportName", entity.ReportName);
            ht.Add("ReportDate", entity.ReportDate);
            ht.Add("SignName", entity.SignName);
            ht.Add("SignNum", entity.SignNum);
            ht.Add("GroupNum", entity.GroupNum);
            ht.Add("Memo", entity.Memo);
            ht.Add("GroupCode", entity.GroupCode);
            ht.Add("SignWorkCode", entity.SignWorkCode);
            ht.Add("OutWorkerSalary", entity.OutWorkerSalary);
            ht.Add("RecordOper", entity.RecordOper);
            ht.Add("RecordTime", entity.RecordTime);
            ht.Add("OutWorkerNum", entity.OutWorkerNum);
            return ht;
        }
        #endregion

        #region 获取别名的映射关系
        /// <summary>
        /// 获取别名的映射关系
        /// </summary>
        /// <returns></returns>
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            System.Collections.Generic.Dictionary<string, string> dict = new System.Collections.Generic.Dictionary<string, string>();
            dict.Add("ReportName", "上报人");
            dict.Add("ReportDate", "上报时间");
            dict.Add("SignName", "签到人员");
            dict.Add("SignNum", "签到人数");
            dict.Add("GroupNum", "班组人数");
            dict.Add("Memo", "备注");
            dict.Add("GroupCode", "装卸组编号");
            dict.Add("SignWorkCode", "人员编码");
            dict.Add("OutWorkerSalary", "外工工资");
            dict.Add("RecordOper", "外工工资记录人");
            dict.Add("RecordTime", "外工工资登记时间");
            dict.Add("OutWorkerNum", "外工人数");
            return dict;
		}
        #endregion

        /// <summary>
        /// Inserts the sign row, clears IsSign for all valid workers of the group, then sets it for
        /// the listed worker codes; any step that throws or affects no rows rolls everything back
        /// and returns false.
        /// </summary>
        public bool WorkerSign(Entity.WorkersSignInfo info,System.Collections.Generic.Dictionary<string, string> dict)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                if (!base.Insert(info, tran))
                {
                    throw new Exception();
                }
                string sql = "";
                sql = "update TT_Workers set IsSign='0' where GroupCode='" + (info.GroupCode ?? "").Replace("'", "''") + "' and IsValid='1'";
                // At least one valid worker must belong to the group, otherwise the whole sign-in
                // fails.
                if (!(base.SqlExecute(sql, tran) > 0))
                {
                    throw new Exception();
                }

                if (info.SignNum > 0)
                {
                    // When SignNum is positive, dict must hold "@WorkCode"; a missing key throws
                    // and rolls back.
                    string workingcode = dict["@WorkCode"];
                    // A comma list becomes an SQL IN list after quotes are doubled: "W1,W2" gives
                    // in('W1','W2').
                    sql = "update TT_Workers set IsSign='1' where WorderCode in('" + workingcode.Replace("'", "''").Replace(",", "','") + "') and IsValid='1'";
                }
                // When SignNum is 0 or less, sql still holds the clearing statement, which runs a
                // second time and must again affect rows; otherwise none of the listed codes may
                // match a valid worker without failing.
                if (!(base.SqlExecute(sql, tran) > 0))
                {
                    throw new Exception();
                }
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
        }
    }
}
