/*
 * Data access for table TT_Workers, keyed by ID, built on BaseDALSQL. It maps reader rows to
 * WorkersInfo, maps an entity to a column-name hashtable for writes, and provides display captions
 * for columns. Update saves a worker. When a signed-in worker moves to another group, it also adds
 * new sign rows for the old and the new group, all in one transaction, so either every write lands
 * or none does.
 */
using System;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 工人表的数据访问类
    /// </summary>
    public class Workers : BaseDALSQL<Entity.WorkersInfo>, IDAL.IWorkers
    {
        /// <summary>
        /// 静态实例的访问。
        /// </summary>
        public static Workers Instance
        {
            // Each access builds a new object, so callers share no state through Instance.
            get { return new Workers(); }
        }
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Workers()
            : base("TT_Workers", "ID")
        {
        }
        #endregion

        #region 填充Entity实体的方法
        /// <summary>
        /// 填充Entity实体的方法
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override Entity.WorkersInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            // Columns are read by name; EntryDate is read as a string while OperDate is read as a
            // DateTime.
            var entity = new Entity.WorkersInfo();
            var Reader = new SmartDataReader(dataReader);

            entity.ID = Reader.GetInt32("ID");
            entity.GroupCode = Reader.GetString("GroupCode");
            entity.WorkerName = Reader.GetString("WorkerName");
            entity.HomeAddr = Reader.GetString("HomeAddr");
            entity.IDCard = Reader.GetString("IDCard");
            entity.IsLeader = Reader.GetString("IsLeader");
            entity.IsValid = Reader.GetString("IsValid");
            entity.OtherBonus = Reader.GetDecimal("OtherBonus");
            entity.PDAPsw = Reader.GetString("PDAPsw");
            entity.PostWage = Reader.GetDecimal("PostWage");
            entity.Sex = Reader.GetString("Sex");
            entity.Telphone = Reader.GetString("Telphone");
            entity.WorderCode = Reader.GetString("WorderCode");
            entity.AgeWage = Reader.GetDecimal("AgeWage");
            entity.Memo = Reader.GetString("Memo");
            entity.IsSign = Reader.GetString("IsSign");
            entity.IsOnlyGroup = Reader.GetString("IsOnlyGroup");
            entity.EntryDate = Reader.GetString("EntryDate");
            entity.OperDate = Reader.GetDateTime("OperDate");
            entity.OperName = Reader.GetString("OperName");
            return entity;
        }
        #endregion

        #region 将实体类转化Hashtable的方法
        /// <summary>
        /// 将实体类转化Hashtable的方法
        /// </summary>
        /// <param name="obj">实体类对象</param>
        /// <returns></returns>
        protected override System.Collections.Hashtable GetHashByEntity(Entity.WorkersInfo obj)
        {
            Entity.WorkersInfo entity = obj;
            // ID is left out, so the key column is never written from the entity; hashtable keys
            // must equal column names.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("GroupCode", entity.GroupCode);
            ht.Add("WorkerName", entity.WorkerName);
            ht.Add("HomeAddr", entity.HomeAddr);
            ht.Add("IDCard", entity.IDCard);
            ht.Add("IsLeader", entity.IsLeader);
            ht.Add("IsValid", entity.IsValid);
            ht.Add("OtherBonus", entity.OtherBonus);
            ht.Add("PDAPsw", entity.PDAPsw);
            ht.Add("PostWage", entity.PostWage);
            ht.Add("Sex", entity.Sex);
            ht.Add("Telphone", entity.Telphone);
            ht.Add("WorderCode", entity.WorderCode);
            ht.Add("AgeWage", entity.AgeWage);
            ht.Add("Memo", entity.Memo);
            ht.Add("IsSign", entity.IsSign);
            ht.Add("IsOnlyGroup", entity.IsOnlyGroup);
            ht.Add("EntryDate", entity.EntryDate);
            ht.Add("OperDate", entity.OperDate);
            ht.Add("OperName", entity.OperName);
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
            // Maps column names to the captions shown to users, for example in grids or exports.
            System.Collections.Generic.Dictionary<string, string> dict = new System.Collections.Generic.Dictionary<string, string>();
            dict.Add("GroupCode", "装卸组编码");
            dict.Add("WorkerName", "姓名");
            dict.Add("HomeAddr", "家庭住址");
            dict.Add("IDCard", "身份证号");
            dict.Add("IsLeader", "是否班长");
            dict.Add("IsValid", "在职状态");
            dict.Add("OtherBonus", "其他补贴");
            dict.Add("PDAPsw", "PDA密码");
            dict.Add("PostWage", "基本工资");
            dict.Add("Sex", "性别");
            dict.Add("Telphone", "联系电话");
            dict.Add("WorderCode", "工号");
            dict.Add("AgeWage", "工龄工资");
            dict.Add("Memo", "备注");
            dict.Add("IsSign", "是否签到");
            dict.Add("IsOnlyGroup", "是否工人独立");
            dict.Add("EntryDate", "入职日期");
            dict.Add("OperDate", "最后操作时间");
            dict.Add("OperName", "最后操作人");
            return dict;
		}
        #endregion

        /// <summary>
        /// Returns true only after commit; any failure inside, including a null lookup, is caught,
        /// rolled back and reported as false with the exception discarded.
        /// </summary>
        public bool Update(Entity.WorkersInfo info, string ID, string oldWorkGroup)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                // An empty old group clears the signed flag before saving, so a worker joining a
                // group for the first time starts unsigned.
                if (oldWorkGroup == "")
                {
                    info.IsSign = "0";
                }
                if (!base.Update(info, ID, tran))
                {
                    // The bare exception only sends control to the catch block, which rolls back.
                    throw new Exception();
                }

                // Transfer bookkeeping runs only when both group codes are non-empty, they differ,
                // and the worker is marked signed.
                if (oldWorkGroup != "" && info.GroupCode != "" && oldWorkGroup != info.GroupCode && info.IsSign == "1")
                {
                    // The database server's clock is used, and the same value stamps both new sign
                    // rows.
                    DateTime dtNow = Instance.SqlTable("select getdate()", tran).Rows[0][0].ToString().ToDateTime();
                    // The old group's latest sign row (highest ID) serves as a template, and a new
                    // row is inserted rather than the old one being edited; if the group has no
                    // row, the following lines throw and the whole update rolls back.
                    Entity.WorkersSignInfo signinfo = WorkersSign.Instance.FindSingle("GroupCode='" + (oldWorkGroup ?? "").Replace("'", "''") + "'", " order by ID desc", tran);

                    signinfo.ReportName = "调出班组";
                    signinfo.ReportDate = dtNow;
                    // A trailing comma is added so the last name also matches: "A,B,C" minus B
                    // gives "A,B,C," then "A,C," then "A,C".
                    signinfo.SignName = (signinfo.SignName + ",").Replace(info.WorkerName + ",", "").TrimEnd(',');
                    // Both counts drop by one with no lower bound.
                    signinfo.SignNum = signinfo.SignNum - 1;
                    signinfo.GroupNum = signinfo.GroupNum - 1;
                    // Wrapping in commas makes only whole codes match: removing "01" from "01,012"
                    // gives ",01,012," then ",012," then "012".
                    signinfo.SignWorkCode = ("," + signinfo.SignWorkCode + ",").Replace("," + info.WorderCode + ",", ",").TrimEnd(',').TrimStart(',');
                    signinfo.OutWorkerSalary = 0;
                    if (!WorkersSign.Instance.Insert(signinfo, tran))
                    {
                        throw new Exception();
                    }

                    // The new group's latest row is extended if one exists; otherwise a fresh row
                    // is started.
                    signinfo = WorkersSign.Instance.FindSingle("GroupCode='" + (info.GroupCode ?? "").Replace("'", "''") + "'", " order by ID desc", tran);
                    if (signinfo != null)
                    {
                        signinfo.ReportName = "调入班组";
                        signinfo.ReportDate = dtNow;
                        signinfo.SignName = signinfo.SignName + "," + info.WorkerName;
                        signinfo.SignNum = signinfo.SignNum + 1;
                        signinfo.GroupNum = signinfo.GroupNum + 1;
                        signinfo.SignWorkCode = signinfo.SignWorkCode + "," + info.WorderCode;
                        signinfo.OutWorkerSalary = 0;
                    }
                    else
                    {
                        // A fresh row lists only this worker, with both counts at 1.
                        signinfo = new Entity.WorkersSignInfo();
                        signinfo.ReportName = "调入班组";
                        signinfo.ReportDate = dtNow;
                        signinfo.SignName = info.WorkerName;
                        signinfo.SignNum = 1;
                        signinfo.GroupNum = 1;
                        signinfo.SignWorkCode = info.WorderCode;
                        signinfo.GroupCode = info.GroupCode;
                    }
                    if (!WorkersSign.Instance.Insert(signinfo, tran))
                    {
                        throw new Exception();
                    }
                }

                // Commit happens only after both inserts succeed.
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
