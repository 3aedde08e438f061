/*
 * Provides data access for the TFin_Ticket table of penalty tickets. Besides the row-to-entity
 * mapping and the column captions, it offers three transactional operations. InsertTicket and
 * RemoveTicket both draw the next ticket number for the current server day inside a locked query,
 * which keeps numbers unique while the transaction is open. RemoveTicket also marks the original
 * ticket as reversed and inserts an offsetting ticket with the negated amount. ComplainTicket
 * moves a ticket through its complaint states with a single conditional UPDATE. Each operation
 * commits on success, and on any exception it rolls back and returns false, so callers get no
 * error detail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using Zendator.LMS.BLL;


namespace Zendator.LMS.DALSQL
{
    public class Ticket : BaseDALSQL<TicketInfo>, ITicket, IBaseDAL<TicketInfo>
    {
        /// <summary>
        /// Returns a new object on every access. The operations below call SqlTable, FindSingle and
        /// SqlExecute through it, while they still pass in the transaction created on the current
        /// object.
        /// </summary>
        public static Ticket Instance
        {
            get { return new Ticket(); }
        }

        public Ticket() : base("TFin_Ticket", "ID") { }

        protected override TicketInfo DataReaderToEntity(IDataReader dataReader)
        {
            TicketInfo entity = new TicketInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetInt32("ID");
            entity.TicketNo = dr.GetString("TicketNo");
            entity.Status = dr.GetString("Status");
            entity.TicketType = dr.GetString("TicketType");
            entity.TicketItem = dr.GetString("TicketItem");
            entity.StationID = dr.GetString("StationID");
            entity.StationName = dr.GetString("StationName");
            entity.BillID = dr.GetString("BillID");
            entity.TicketMoney = dr.GetInt32("TicketMoney");
            entity.Reason = dr.GetString("Reason");
            entity.PlanDealDate = dr.GetDateTime("PlanDealDate");
            entity.FactDealDate = dr.GetDateTime("FactDealDate");
            entity.AddOper = dr.GetString("AddOper");
            entity.AddTime = dr.GetDateTime("AddTime");
            entity.AuditOper = dr.GetString("AuditOper");
            entity.AuditTime = dr.GetDateTime("AuditTime");
            entity.RemoveStatus = dr.GetString("RemoveStatus");
            entity.RemoveOper = dr.GetString("RemoveOper");
            entity.RemoveTime = dr.GetDateTime("RemoveTime");
            entity.OriTicketNo = dr.GetString("OriTicketNo");
            entity.ComplainStatus = dr.GetString("ComplainStatus");
            entity.ComplainContent = dr.GetString("ComplainContent");
            entity.ComplainDate = dr.GetDateTime("ComplainDate");
            entity.RejectDate = dr.GetDateTime("RejectDate");

            return entity;
        }

        /// <summary>
        /// ID is excluded, so inserts and updates never write the key column from the entity.
        /// </summary>
        protected override Hashtable GetHashByEntity(TicketInfo obj)
        {
            TicketInfo entity = obj;
            Hashtable ht = new Hashtable();
            ht.Add("TicketNo", entity.TicketNo);
            ht.Add("Status", entity.Status);
            ht.Add("TicketType", entity.TicketType);
            ht.Add("TicketItem", entity.TicketItem);
            ht.Add("StationID", entity.StationID);
            ht.Add("StationName", entity.StationName);
            ht.Add("BillID", entity.BillID);
            ht.Add("TicketMoney", entity.TicketMoney);
            ht.Add("Reason", entity.Reason);
            ht.Add("PlanDealDate", entity.PlanDealDate);
            ht.Add("FactDealDate", entity.FactDealDate);
            ht.Add("AddOper", entity.AddOper);
            ht.Add("AddTime", entity.AddTime);
            ht.Add("AuditOper", entity.AuditOper);
            ht.Add("AuditTime", entity.AuditTime);
            ht.Add("RemoveStatus", entity.RemoveStatus);
            ht.Add("RemoveOper", entity.RemoveOper);
            ht.Add("RemoveTime", entity.RemoveTime);
            ht.Add("OriTicketNo", entity.OriTicketNo);
            ht.Add("ComplainStatus", entity.ComplainStatus);
            ht.Add("ComplainContent", entity.ComplainContent);
            ht.Add("ComplainDate", entity.ComplainDate);
            ht.Add("RejectDate", entity.RejectDate);
            return ht;
        }
        

        /// <summary>
        /// The keys match the columns written by GetHashByEntity, and the values are the display
        /// captions.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("TicketNo", "罚单号");
            dict.Add("Status", "状态(未复核、已复核)");
            dict.Add("TicketType", "罚单种类");
            dict.Add("TicketItem", "罚单项目");
            dict.Add("StationID", "处罚网点");
            dict.Add("StationName", "处罚网点");
            dict.Add("BillID", "票号");
            dict.Add("TicketMoney", "罚款金额");
            dict.Add("Reason", "处罚原因");
            dict.Add("PlanDealDate", "应完成时间");
            dict.Add("FactDealDate", "实际完成时间");
            dict.Add("AddOper", "录入人");
            dict.Add("AddTime", "录入时间");
            dict.Add("AuditOper", "复核人");
            dict.Add("AuditTime", "复核时间");
            dict.Add("RemoveStatus", "冲正(空、冲正)");
            dict.Add("RemoveOper", "");
            dict.Add("RemoveTime", "");
            dict.Add("OriTicketNo", "");
            dict.Add("ComplainStatus", "申诉状态");
            dict.Add("ComplainContent", "申诉过程");
            dict.Add("ComplainDate", "申诉时间");
            dict.Add("RejectDate", "驳回时间");
            return dict;
        }

        /// <summary>
        /// Doubles each single quote, so text placed between quotes in a T-SQL literal stays one
        /// literal; for example, it's becomes it''s. A null input returns null, and concatenating
        /// null into the SQL string adds nothing.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Within one transaction, sets the next ticket number, AddTime and Status "0", then
        /// inserts. It returns true only after the commit.
        /// </summary>
        public bool InsertTicket(TicketInfo info)
        {
            DbTransaction dt = CreateTransaction();
            try
            {
                // The server time is read outside the transaction, so the ticket date and AddTime
                // follow the database clock rather than the client's.
                DateTime nowTime = Instance.SqlTable("select getdate()", null).Rows[0][0].ToString().ToDateTime();
                string tdate = nowTime.ToString("yyMMdd");
                // A ticket number is the yyMMdd text D followed by a four-digit counter. If the
                // day has no ticket yet, the isnull default D0000 plus 1 gives D0001; if the day's
                // maximum is D0042, the result is D0043. The updlock and holdlock hints keep the
                // matched range locked until commit, so a concurrent call waits instead of reading
                // the same maximum. After D9999, the +1 carries into the date digits.
                string sql = "select cast(cast(isnull(max(TicketNo),'" + tdate + "0000') as bigint)+1 as varchar(20)) from TFin_Ticket with (updlock, holdlock) where Left(TicketNo,6)='"+tdate+"'";
                info.TicketNo = Instance.SqlTable(sql,dt).Rows[0][0].ToString();
                info.AddTime = nowTime;
                info.Status = "0";
                bool ret = Insert(info,dt);

                // A false result is turned into an exception, so the single catch path handles the
                // rollback.
                if (!ret)
                {
                    throw new Exception();
                }
                dt.Commit();
                return true;

            }
            catch
            {
                // Every failure ends here, including a bad number query or a failed insert; the
                // caller sees only false.
                dt.Rollback();
                return false;
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }
        }

        /// <summary>
        /// Reverses a ticket in one transaction. The original is marked as reversed and linked to a
        /// new ticket that carries the negated amount. The method returns false if ID is not an
        /// integer, if no ticket has that ID, or if the ticket already has a RemoveStatus, so a
        /// ticket can be reversed at most once.
        /// </summary>
        public bool RemoveTicket(string ID, string Oper, string Memo)
        {
            DbTransaction dt = CreateTransaction();
            try
            {
                int id;
                if (!int.TryParse(ID, out id))
                {
                    throw new Exception();
                }
                DateTime nowTime = Instance.SqlTable("select getdate()", null).Rows[0][0].ToString().ToDateTime();
                string tdate = nowTime.ToString("yyMMdd");
                // Uses the same locked numbering as InsertTicket. The number is drawn before the
                // original ticket is checked, so even a rejected call holds the lock until the
                // rollback.
                string sql = "select cast(cast(isnull(max(TicketNo),'" + tdate + "0000') as bigint)+1 as varchar(20)) from TFin_Ticket with (updlock, holdlock) where Left(TicketNo,6)='" + tdate + "'";
                string ticketNo = Instance.SqlTable(sql, dt).Rows[0][0].ToString();
                TicketInfo ti = Instance.FindSingle("ID=" + id, dt);
                // Any non-empty RemoveStatus blocks the reversal. The offsetting ticket is itself
                // created with RemoveStatus set, so it cannot be reversed either.
                if (ti == null || !string.IsNullOrEmpty(ti.RemoveStatus))
                {
                    throw new Exception();
                }
                // OriTicketNo on the original points forward to the offsetting ticket's number,
                // while the new ticket's Reason names the original number.
                ti.OriTicketNo = ticketNo;
                ti.RemoveStatus = "已冲正";
                ti.ComplainStatus = "已剔除";
                ti.RemoveOper = Oper;
                ti.RemoveTime = nowTime;
                // Trailing ASCII and full-width periods are stripped before a full-width period is
                // appended, so the memo never ends with a doubled period. For example, the memo
                // "late." is appended as "冲正：late。(Oper:yyyy-MM-dd HH:mm)". A null ComplainContent
                // concatenates as empty text, but a null Memo throws, so the call returns false.
                ti.ComplainContent = ti.ComplainContent + "冲正：" + Memo.TrimEnd('.').TrimEnd('。') + "。(" + Oper + ":" + nowTime.ToString("yyyy-MM-dd HH:mm") + ")";
                // The offsetting ticket is created with Status "1" and "system" as both the adding
                // and the auditing operator. It copies the type, item, station, bill and deal
                // dates, and it negates TicketMoney so that the pair sums to zero.
                TicketInfo newInfo = new TicketInfo()
                {
                    TicketNo = ticketNo,
                    Status = "1",
                    TicketType = ti.TicketType,
                    TicketItem = ti.TicketItem,
                    StationID = ti.StationID,
                    StationName = ti.StationName,
                    BillID = ti.BillID,
                    TicketMoney = -ti.TicketMoney,
                    Reason = ti.TicketNo + "单号冲正",
                    PlanDealDate = ti.PlanDealDate,
                    FactDealDate = ti.FactDealDate,
                    RemoveStatus = "已冲正",
                    AddOper = "system",
                    AddTime = nowTime,
                    AuditOper = "system",
                    AuditTime =nowTime,
                    RemoveOper = Oper,
                    RemoveTime = nowTime
                };

                // Update and Insert share dt, so neither change is kept unless both succeed and
                // Commit runs.
                bool ret = Update(ti,ti.ID,dt);
                if (!ret)
                {
                    throw new Exception();
                }
                ret = Insert(newInfo, dt);

                if (!ret)
                {
                    throw new Exception();
                }
                dt.Commit();
                return true;

            }
            catch
            {
                dt.Rollback();
                return false;
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }
        }

        /// <summary>
        /// Applies one complaint transition through a conditional UPDATE. The value "已申诉" files a
        /// complaint on a ticket with Status '1' that has no complaint status and no RemoveStatus.
        /// The value "驳回申诉" rejects a complaint on a ticket whose complaint status is "已申诉". For
        /// any other newStatus, sql stays empty.
        /// </summary>
        public bool ComplainTicket(string ID, string Oper,string StationName, string Memo,string newStatus)
        {
            DbTransaction dt = CreateTransaction();
            try
            {
                string sql = "";
                int id;
                if (!int.TryParse(ID, out id))
                {
                    throw new Exception();
                }
                // nowTime only stamps the appended text. The ComplainDate and RejectDate columns
                // take getdate() inside the UPDATE itself.
                DateTime nowTime = Instance.SqlTable("select getdate()", null).Rows[0][0].ToString().ToDateTime();
                if(newStatus=="已申诉")
                {
                    // Memo, StationName and Oper go through SqlQuote because they sit inside a
                    // quoted literal. id is already an int, and newStatus here equals a fixed
                    // literal. The WHERE clause performs the state check, matching only rows whose
                    // ComplainStatus and RemoveStatus are null or empty.
                    sql = "update TFin_Ticket set ComplainStatus='" + newStatus + "',ComplainDate=getdate(),ComplainContent=isnull(ComplainContent,'')+'申诉：" + SqlQuote(Memo.TrimEnd('.').TrimEnd('。')) + "。(" + SqlQuote(StationName) + "-" + SqlQuote(Oper) + ":" + nowTime.ToString("yyyy-MM-dd HH:mm") + ")。' where ID=" + id+" and Status='1' and isnull(ComplainStatus,'')='' and isnull(RemoveStatus,'')=''";
                }
                else if(newStatus == "驳回申诉")
                {
                    sql = "update TFin_Ticket set ComplainStatus='" + newStatus + "',RejectDate=getdate(),ComplainContent=isnull(ComplainContent,'')+'驳回：" + SqlQuote(Memo.TrimEnd('.').TrimEnd('。')) + "。(" + SqlQuote(StationName) + "-" + SqlQuote(Oper) + ":" + nowTime.ToString("yyyy-MM-dd HH:mm") + ")。' where ID=" + id + " and Status='1' and isnull(ComplainStatus,'')='已申诉' and isnull(RemoveStatus,'')=''";
                }

                // Success means more than zero rows were affected. A ticket that is not in the
                // expected state therefore matches nothing, and the call rolls back and returns
                // false.
                bool ret = Instance.SqlExecute(sql,dt)>0;
                if (!ret)
                {
                    throw new Exception();
                }
                dt.Commit();
                return true;

            }
            catch
            {
                dt.Rollback();
                return false;
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }
        }

    }
}
