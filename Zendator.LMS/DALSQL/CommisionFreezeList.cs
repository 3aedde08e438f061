/*
 * Records freezes and unfreezes of a bill's commission in TF_CommisionFreezeList and maps its rows
 * to CommisionFreezeListInfo. AddCommision and EditCommision each run inside one transaction: they
 * write the freeze-list row, switch TF_FreightBill.CommisionFreezeState between '0' and '1', and
 * insert an event through FreightEvent. They commit only when every checked step succeeds and roll
 * back otherwise. A bill must be unfrozen before it can be frozen, and frozen before it can be
 * unfrozen, because each switch matches on the old state and counts zero updated rows as failure.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using System.Collections;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections.Generic;

namespace Zendator.LMS.DALSQL {
    public class CommisionFreezeList : BaseDALSQL<CommisionFreezeListInfo>, ICommisionFreezeList {
        /// <summary>
        /// Each read of this property builds a new object.
        /// </summary>
        public static CommisionFreezeList Instance {
            get{
                return new CommisionFreezeList();
            }
        }
        public CommisionFreezeList()
            : base("TF_CommisionFreezeList", "ID") {
        }

        protected override CommisionFreezeListInfo DataReaderToEntity(IDataReader dataReader) {
            CommisionFreezeListInfo entity = new CommisionFreezeListInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID = dr.GetInt32("ID");
			entity.BillPkid = dr.GetInt32("BillPkid");
			entity.FreezeDate = dr.GetDateTime("FreezeDate");
			entity.FreezeUnit = dr.GetString("FreezeUnit");
			entity.FreezeDepartment = dr.GetString("FreezeDepartment");
			entity.FreezeOper = dr.GetString("FreezeOper");
			entity.FreezeMemo = dr.GetString("FreezeMemo");
			entity.UnFreezeDate = dr.GetDateTime("UnFreezeDate");
			entity.UnFreezeUnit = dr.GetString("UnFreezeUnit");
			entity.UnFreezeDepartment = dr.GetString("UnFreezeDepartment");
			entity.UnFreezeOper = dr.GetString("UnFreezeOper");
			entity.UnFreezeMemo = dr.GetString("UnFreezeMemo");
			entity.State = dr.GetString("State");
            return entity;
        }

        /// <summary>
        /// ID is not written here, and FreezeUnitId, which AddCommision fills, is absent from both
        /// this hash and the reader above.
        /// </summary>
        protected override Hashtable GetHashByEntity(CommisionFreezeListInfo obj) {
            CommisionFreezeListInfo entity = obj;
            Hashtable ht = new Hashtable();
			ht.Add("BillPkid",entity.BillPkid);
			ht.Add("FreezeDate",entity.FreezeDate);
			ht.Add("FreezeUnit",entity.FreezeUnit);
			ht.Add("FreezeDepartment",entity.FreezeDepartment);
			ht.Add("FreezeOper",entity.FreezeOper);
			ht.Add("FreezeMemo",entity.FreezeMemo);
			ht.Add("UnFreezeDate",entity.UnFreezeDate);
			ht.Add("UnFreezeUnit",entity.UnFreezeUnit);
			ht.Add("UnFreezeDepartment",entity.UnFreezeDepartment);
			ht.Add("UnFreezeOper",entity.UnFreezeOper);
			ht.Add("UnFreezeMemo",entity.UnFreezeMemo);
			ht.Add("State",entity.State);
            return ht;
        }

        public override Dictionary<string, string> GetColumnNameAlias() {
            Dictionary<string, string> alias = new Dictionary<string, string>();
			alias.Add("BillPkid","票号外键");
			alias.Add("FreezeDate","冻结日期");
			alias.Add("FreezeUnit","冻结单位");
			alias.Add("FreezeDepartment","冻结部门");
			alias.Add("FreezeOper","冻结人");
			alias.Add("FreezeMemo","冻结原因");
			alias.Add("UnFreezeDate","解冻日期");
			alias.Add("UnFreezeUnit","解冻单位");
			alias.Add("UnFreezeDepartment","解冻部门");
			alias.Add("UnFreezeOper","解冻人");
			alias.Add("UnFreezeMemo","解冻原因");
			alias.Add("State","状态(冻结/解冻)");
            return alias;
        }

        /// <summary>
        /// Doubles single quotes so that text stays inside a quoted SQL literal, for example ab'c
        /// becomes ab''c. A null stays null, and concatenating it gives an empty quoted value.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 提成冻结
        /// </summary>
        public bool AddCommision(int pkid, string[] values, FreightEventInfo eventinfo) {
            // This call sits outside the try, so a failure to create the transaction propagates to
            // the caller instead of returning false.
            System.Data.Common.DbTransaction tran = CreateTransaction();
            string Sql;

            try {
                // values needs at least six entries: 0 to 3 fill unit, department, operator and
                // memo, 4 fills State and 5 fills FreezeUnitId. With fewer entries an
                // IndexOutOfRangeException is thrown and the catch turns it into false. FreezeDate
                // comes from the database clock.
                Sql = @"insert into TF_CommisionFreezeList(BillPkid,FreezeDate,FreezeUnit,FreezeDepartment,FreezeOper,FreezeMemo,State,FreezeUnitId) values("
                       + pkid + @",getdate(),'" + SqlText(values[0]) + @"','" + SqlText(values[1]) + @"','" + SqlText(values[2])
                       + @"','" + SqlText(values[3]) + @"','" + SqlText(values[4]) + @"','" + SqlText(values[5]) + @"') ";
                // The exception carries no message and is thrown only to reach the rollback.
                if (this.SqlExecute(Sql,tran) <= 0) {
                    throw new Exception();
                }

                // Because the update matches CommisionFreezeState='0', freezing a bill that is
                // already frozen updates no rows, and the whole call rolls back.
                Sql = "update TF_FreightBill set CommisionFreezeState='1' where CommisionFreezeState='0' and ID=" + pkid;
                if (this.SqlExecute(Sql, tran) <= 0) {
                    throw new Exception();
                }
                // The row count of this delete is not checked, so a bill with no TFin_SCardDown
                // rows still goes on to the event insert.
                Sql = "delete TFin_SCardDown where billpkid='" + pkid + "'";
                Instance.SqlExecute(Sql, tran);
                // The event insert shares the transaction, so a failed event also undoes the
                // freeze row and the state switch.
                if (!FreightEvent.Instance.Insert(eventinfo, tran)) {
                    throw new Exception();
                }
                tran.Commit();
                return true;
            }
            catch (Exception) {
                tran.Rollback();
                return false;
            }
            finally {
                if (tran != null) tran.Dispose();
            }
        }
        /// <summary>
        /// 解冻提成
        /// </summary>
        public bool EditCommision(int pkid, string[] values, FreightEventInfo eventinfo) {
            System.Data.Common.DbTransaction tran = CreateTransaction();
            string Sql;
            try {
                // Only open freeze rows for this bill, those whose UnFreezeDate is null, are
                // closed. values 0 to 4 fill unit, department, operator, memo and State.
                Sql = @"update TF_CommisionFreezeList set UnFreezeDate=getdate(),UnFreezeUnit='" + SqlText(values[0])
                       + @"',UnFreezeDepartment='" + SqlText(values[1]) + @"',UnFreezeOper='" + SqlText(values[2])
                       + @"',UnFreezeMemo='" + SqlText(values[3]) + @"',State='" + SqlText(values[4])
                       + @"' where UnFreezeDate is null and BillPkid=" + pkid;
                if (this.SqlExecute(Sql, tran) <= 0) {
                    throw new Exception();
                }

                // Reverses the freeze switch, so a bill that is not frozen updates no rows and the
                // call rolls back.
                Sql = "update TF_FreightBill set CommisionFreezeState='0' where CommisionFreezeState='1' and ID=" + pkid;
                if (this.SqlExecute(Sql, tran) <= 0) {
                    throw new Exception();
                }

                // Unlike a freeze, an unfreeze leaves TFin_SCardDown untouched.
                if (!FreightEvent.Instance.Insert(eventinfo, tran)) {
                    throw new Exception();
                }
                tran.Commit();
                return true;
            }
            catch (Exception) {
                tran.Rollback();
                return false;
            }
            finally {
                if (tran != null) tran.Dispose();
            }
        }
    }
}
