/*
 * Handles data access for TFin_ThirdFeeBackNew rows and the transactional workflows for goods
 * handed to a third-party carrier. These workflows confirm the hand-over, write off freight and
 * payment, cancel same-day write-offs, undo the hand-over or stock-out, and apply a second payment
 * write-off. Each workflow opens one transaction and runs concatenated SQL through SqlExecute and
 * SqlTable on it. When a checked statement affects no row it throws, so the catch rolls every
 * earlier step back. Operator, event and station text pass through EscapeSql, and comma-separated
 * ID lists pass through CheckIdList, before being spliced in. Outcomes come back as integer codes,
 * or for the confirm as an empty string or an "error:" string.
 */
namespace Zendator.LMS.DALSQL
{
    using System;
    using System.Data;
    using System.Collections;
    using Zendator.LMS.Entity;
    using Zendator.LMS.IDAL;
    using System.Collections.Generic;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.Commons;
    using System.Data.Common;
    using System.Globalization;
    /// <summary>
    /// Binds the base data-access class to ThirdFeeBackNewInfo and overrides the row-to-entity,
    /// entity-to-column and alias mappings. The workflow methods reach the shared table helpers
    /// through Instance.
    /// </summary>
    public class ThirdFeeBackNew : BaseDALSQL<ThirdFeeBackNewInfo>, IThirdFeeBackNew
    {
        #region 单态类
        /// <summary>
        /// Hides the base Instance with new. Each get builds a fresh ThirdFeeBackNew, so calls such
        /// as Instance.SqlExecute run on a new object and share nothing with this one except the
        /// transaction passed in.
        /// </summary>
        public static new ThirdFeeBackNew Instance
        {
            get
            {
                return new ThirdFeeBackNew();
            }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 初始化。
        /// </summary>
        public ThirdFeeBackNew(): base("TFin_ThirdFeeBackNew", "ID") { }

        /// <summary>
        /// 获取主键对应的Entity。
        /// </summary>
        /// <param name="dataReader">一行数据。</param>
        /// <returns></returns>
        protected override Zendator.LMS.Entity.ThirdFeeBackNewInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Reads one result row into an entity. The column names passed to SmartDataReader must
            // match the names the query returns, and the same names are used as keys in
            // GetHashByEntity, so a renamed column has to change in both places.
            ThirdFeeBackNewInfo entity = new ThirdFeeBackNewInfo();
            SmartDataReader r = new SmartDataReader(dataReader);
            entity.ID = r.GetInt32("ID");
            entity.BillPkid = r.GetInt32("BillPkid");
            entity.EndStation = r.GetString("EndStation");
            entity.Payment = r.GetString("Payment");
            entity.AllCarriage = r.GetDecimal("AllCarriage");
            entity.ZZCarriage = r.GetDecimal("ZZCarriage");
            entity.DZMoney = r.GetDecimal("DZMoney");
            entity.DSMoney = r.GetDecimal("DSMoney");
            // Several columns and properties differ in casing: column ZZSHF fills Zzshf and TFBF
            // fills Tfbf. The reader needs the column name, not the property name.
            entity.Zzshf = r.GetDecimal("ZZSHF");
            entity.Tfbf = r.GetDecimal("TFBF");
            entity.YFBackState = r.GetString("YFBackState");

            entity.YFBackTime = r.GetDateTime("YFBackTime");

            entity.YFBackOper = r.GetString("YFBackOper");
            entity.DSCommision = r.GetDecimal("DSCommision");
            entity.HKBackState = r.GetString("HKBackState");

            entity.HKBackTime = r.GetDateTime("HKBackTime");

            entity.HKBackOper = r.GetString("HKBackOper");
            entity.IsYD = r.GetString("IsYD");
            entity.GSJSState = r.GetString("GSJSState");

            entity.GSJSTime = r.GetDateTime("GSJSTime");

            entity.Zzgsmc = r.GetString("ZZGSMC");
            entity.Zzgsdh = r.GetString("ZZGSDH");

            entity.ZZDate = r.GetDateTime("ZZDate");

            entity.Zzgsph = r.GetString("ZZGSPH");

            entity.SHFJSTime = r.GetDateTime("SHFJSTime");
            // SynID is the only field that has non-empty alias text in GetColumnNameAlias.
            entity.SynID = r.GetInt32("SynID");
            return entity;
        }

        /// <summary>
        /// 获取主键对应的Hashtable。
        /// </summary>
        /// <param name="obj">实体对象。</param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(ThirdFeeBackNewInfo obj)
        {
            // Builds the column-name-to-value map for an entity. ID is left out, matching the key
            // column the constructor hands to the base, so the key is never written through this
            // map.
            ThirdFeeBackNewInfo entity = obj;
            Hashtable returnHashtable = new Hashtable();
            returnHashtable.Add("BillPkid", entity.BillPkid);
            returnHashtable.Add("EndStation", entity.EndStation);
            returnHashtable.Add("Payment", entity.Payment);
            returnHashtable.Add("AllCarriage", entity.AllCarriage);
            returnHashtable.Add("ZZCarriage", entity.ZZCarriage);
            returnHashtable.Add("DZMoney", entity.DZMoney);
            returnHashtable.Add("DSMoney", entity.DSMoney);
            // Keys are column names, so the property Zzshf goes in under ZZSHF here, while
            // GetColumnNameAlias keys it as Zzshf.
            returnHashtable.Add("ZZSHF", entity.Zzshf);
            returnHashtable.Add("TFBF", entity.Tfbf);
            returnHashtable.Add("YFBackState", entity.YFBackState);
            returnHashtable.Add("YFBackTime", entity.YFBackTime);
            returnHashtable.Add("YFBackOper", entity.YFBackOper);
            returnHashtable.Add("DSCommision", entity.DSCommision);
            returnHashtable.Add("HKBackState", entity.HKBackState);
            returnHashtable.Add("HKBackTime", entity.HKBackTime);
            returnHashtable.Add("HKBackOper", entity.HKBackOper);
            returnHashtable.Add("IsYD", entity.IsYD);
            returnHashtable.Add("GSJSState", entity.GSJSState);
            returnHashtable.Add("GSJSTime", entity.GSJSTime);
            returnHashtable.Add("ZZGSMC", entity.Zzgsmc);
            returnHashtable.Add("ZZGSDH", entity.Zzgsdh);
            returnHashtable.Add("ZZDate", entity.ZZDate);
            returnHashtable.Add("ZZGSPH", entity.Zzgsph);
            returnHashtable.Add("SHFJSTime", entity.SHFJSTime);
            // Hashtable.Add throws on a duplicate key, so each column may appear only once in this
            // list.
            returnHashtable.Add("SynID", entity.SynID);
            return returnHashtable;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys here are entity property names (Zzshf, Tfbf, Zzgsmc) rather than the column
            // names used in GetHashByEntity, and ID is absent. Every alias is an empty string
            // except SynID's.
            Dictionary<string, string> dirNameAlias = new Dictionary<string, string>();
            dirNameAlias.Add("BillPkid", "");
            dirNameAlias.Add("EndStation", "");
            dirNameAlias.Add("Payment", "");
            dirNameAlias.Add("AllCarriage", "");
            dirNameAlias.Add("ZZCarriage", "");
            dirNameAlias.Add("DZMoney", "");
            dirNameAlias.Add("DSMoney", "");
            dirNameAlias.Add("Zzshf", "");
            dirNameAlias.Add("Tfbf", "");
            dirNameAlias.Add("YFBackState", "");
            dirNameAlias.Add("YFBackTime", "");
            dirNameAlias.Add("YFBackOper", "");
            dirNameAlias.Add("DSCommision", "");
            dirNameAlias.Add("HKBackState", "");
            dirNameAlias.Add("HKBackTime", "");
            dirNameAlias.Add("HKBackOper", "");
            dirNameAlias.Add("IsYD", "");
            dirNameAlias.Add("GSJSState", "");
            dirNameAlias.Add("GSJSTime", "");
            dirNameAlias.Add("Zzgsmc", "");
            dirNameAlias.Add("Zzgsdh", "");
            dirNameAlias.Add("ZZDate", "");
            dirNameAlias.Add("Zzgsph", "");
            dirNameAlias.Add("SHFJSTime", "");
            dirNameAlias.Add("SynID", "蓝海同步到远帆用");
            return dirNameAlias;
        }

        #endregion
        #region 对账改动

        //第三方入库
        public string ThirdConfirmNew(Dictionary<string, string> dict, ThirdFreightInfoInfo thirdinfo, FreightDirectsInfo evenInfo, ThirdFeeBackNewInfo thirdfeebackinfo)
        {
            // Confirms a hand-over in one transaction. It sets the bill state to YZZ and resets
            // the take-balance flags, then inserts the ThirdFreightInfo row, the freight direct
            // record and the fee-back row. Returns an empty string on success. On failure it rolls
            // back and returns "error:" plus the exception message.
            DbTransaction tran = this.CreateTransaction();
            try
            {
                // Matches the bill by dict["@billid"] and moves it to YZZ only from ZDDZ or YCK. A
                // dictionary without the "@billid" key makes the indexer throw
                // KeyNotFoundException, which lands in the catch.
                string strsql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YZZ) + "' "
                         + "where billid ='" + EscapeSql(dict["@billid"])
                         + "' and  State in('" + FreightState.GetDescription(FreightState.States.ZDDZ)
                         + "','" + FreightState.GetDescription(FreightState.States.YCK) + "')";
                // A count of zero or less means no bill with that billid was in an allowed state,
                // so the confirm stops before anything is inserted.
                if (StationTruckDetail.Instance.SqlExecute(strsql, tran) <= 0)
                {
                    throw new Exception("");
                }
                DateTime dt = this.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();//避免发生入库时间比审核时间还前面的时间
                // Clears YFJZState and HKJZState on the bill's take balance so the new hand-over
                // starts unsettled. Only a.BillPkid filters the rows. The bill must already have a
                // take-balance row, or the check below aborts.
                strsql = @"update TF_FreightTakeBalance set YFJZState='0',HKJZState='0'
                                   from TF_FreightTakeBalance a left join V_Freight b on a.BillPkid=b.ID 
		                                left join TM_SubCity c on b.EndStation=c.BelongStationID and b.SubCity=c.SubCityName
		                                where a.BillPkid="
                         + thirdinfo.BillPkid;
                if (Instance.SqlExecute(strsql, tran) <= 0)
                {
                    throw new Exception("");
                }
                //入库
                if (ThirdFreightInfo.Instance.Insert(thirdinfo, tran) == false)
                {
                    throw new Exception("");
                }
                // AddFreightDirect and the fee-back insert must both return true. A false from
                // either throws, and the rollback also undoes the state change, the take-balance
                // reset and the ThirdFreightInfo insert made before it.
                if (CommonFunction.Instance.AddFreightDirect(evenInfo, tran) == false)
                {
                    throw new Exception("");
                }
                //无论款项是否到账则进行全部计提，方便后期统一兑账
                if (Instance.Insert(thirdfeebackinfo, tran) == false)
                {
                    throw new Exception("");
                }
                // Commit runs only after all five steps succeed. The finally block disposes the
                // transaction on both paths.
                tran.Commit();
                return "";
            }
            catch (Exception ex)
            {
                tran.Rollback();
                // The exceptions thrown above carry an empty message, so for them the result is
                // exactly "error:". Callers can recognise success only by an empty string.
                return "error:" + ex.Message;
            }
            finally { if (tran != null) { tran.Dispose(); } }
        }

        //同步
        public int BackStateUpdateNew2(string ids, string idsYF, string fcids, string czids, FreightEventInfo eventinfo, string opertype, string endstation, DataTable dtCollect, bool bnBack, bool bnSecBack)
        {
            // Writes off freight (YF) and/or payment (HK) for selected fee-back rows in one
            // transaction. Only opertype "SH" does work; any other value commits an empty
            // transaction and returns 1. Rows in ids get full bill bookkeeping. Other dtCollect
            // rows and all CZ rows get a lighter stamp-only write-off when idsYF, fcids or czids
            // is non-empty. Returns 1 on commit and 0 after rollback.
            DbTransaction tran = this.CreateTransaction();
            try
            {
                // Splitting an empty string yields one empty element. The list is validated only
                // when non-empty, because CheckIdList rejects an empty part.
                string[] strIDArr = ids.Split(',');
                int idcount = strIDArr.Length;
                if (ids != "")
                {
                    CheckIdList(ids);
                }
                string strsql = "";
                string desc1 = "";
                string operater = "";
                if (eventinfo != null)
                {
                    // Keeps only the text after the last '-' in OperFullName: "X-Y-Z" gives "Z".
                    // With no '-', LastIndexOf returns -1 and the whole name is kept. The escaped
                    // result is spliced into every stamp below.
                    operater = EscapeSql(eventinfo.OperFullName.Substring(eventinfo.OperFullName.LastIndexOf("-") + 1));
                }
                if (opertype == "SH")
                {
                    // dt is read once and reused for every row, so all stamps written by one call
                    // carry the same time.
                    DateTime dt = this.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();//避免发生回单审核时间比审核时间还前面的时间
                    // desc1 is captured once, before the loops. Each row's event text is then a
                    // fixed prefix plus the caller's note, and prefixes do not pile up as
                    // eventinfo.Description is overwritten per row. A null eventinfo throws here
                    // and the call returns 0.
                    desc1 = eventinfo.Description; //记录差异备注
                    DataRow[] drs;
                    if (ids != "")//运费提货款返款都操作
                    {
                        // DataTable.Select filters the caller's dtCollect in memory. Only rows
                        // whose ID is in ids and whose IsYD is '1' are processed in this loop.
                        drs = dtCollect.Select(" ID in (" + ids + ") and IsYD='1'");
                        for (int j = 0; j < drs.Length; j++)
                        {
                            // Each row's ID and BillPkid are checked separately because both are
                            // spliced into the statements below.
                            CheckIdList(drs[j]["ID"].ToString());
                            CheckIdList(drs[j]["BillPkid"].ToString());
                            // Reads the bill's Commision through the fee-back row. Rows[0] throws
                            // when the join returns nothing, which rolls the whole call back.
                            strsql = "select b.Commision,GSJSState from TFin_ThirdFeeBackNew a left join TF_FreightBill b on a.BillPkid=b.ID where a.ID in ("
                                    + drs[j]["ID"].ToString() + ") and a.IsYD='1' ";
                            DataTable dt1 = SqlTable(strsql, tran);
                            // The branch depends on this value. A Commision of 0 takes the
                            // full-settlement path whatever YFChk and HKChk say. A positive one
                            // goes on to the checkbox branches.
                            bool hasCommision = dt1.Rows[0]["Commision"].ToString().ToDecimal(0) > 0;
                            string gsjsState = dt1.Rows[0]["GSJSState"].ToString();
                            if (!hasCommision)
                            {
                                // Without commission, the freight write-off and the GS settlement
                                // are stamped together. The WHERE accepts only rows that have no
                                // YFBackState, no YFBackTime (null maps to the default date) and
                                // GSJSState '0'. A row already written off therefore matches
                                // nothing and aborts the batch.
                                strsql = "update TFin_ThirdFeeBackNew set YFBackState='1',YFBackTime='" + dt
                                    + "' ,YFBackOper='" + operater + "',GSJSState='1',GSJSTime='" + dt + "' where BillPkid=" + drs[j]["BillPkid"].ToString()
                                        + " and ID=" + drs[j]["ID"].ToString() + @" and isnull(YFBackState,'0')='0' and
convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and GSJSState='0'";
                                if (Instance.SqlExecute(strsql, tran) <= 0)
                                {
                                    throw new Exception();
                                }
                                // Settles both freight and payment on the take balance and marks
                                // the commission handled. It requires neither flag to be '1' yet
                                // and CommisionState to be 0, so a half-settled balance aborts
                                // this path.
                                strsql = "update TF_FreightTakeBalance set YFJZState='1',YFJZTime='" + dt
                                    + "',TakeDate='" + dt + "',HKJZState='1',CommisionHXDate='" + dt + "',TakeStation='" + EscapeSql(endstation)
                                    + "',CommisionState=1 where billpkid=" + drs[j]["BillPkid"].ToString()
                                            + " and isnull(YFJZState,'0')!='1' and isnull(HKJZState,'0')!='1' and CommisionState=0";
                                if (Instance.SqlExecute(strsql, tran) <= 0)
                                {
                                    throw new Exception("");
                                }
                                //更新提货日期
                                if (CommonFunction.Instance.EditField(drs[j]["BillPkid"].ToString(), CommonFunction.Field.FP_Date, eventinfo.OperStation, tran) == false)
                                {
                                    throw new Exception("");
                                }
                                // Closes pending return applications (DealState '0' or '4') as
                                // declined.
                                strsql = @"update TF_FreightBackApply set DealState='2',DealPerson='" + operater + @"',
DealDate='" + dt + "',DealResult='客户提货，默认拒绝退回' where billpkid=" + drs[j]["BillPkid"].ToString()
                                + @" and  DealState in('0','4') ";
                                // The row count is ignored, so a bill with no return application
                                // still passes.
                                StationTruckDetail.Instance.SqlExecute(strsql, tran);
                                // Advances the bill from YZZ to YT. A bill not in YZZ updates
                                // nothing and aborts, which also makes a repeat write-off of the
                                // same bill fail.
                                strsql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT)
                                    + "' where ID=" + drs[j]["BillPkid"].ToString()
                                         + " and State ='" + FreightState.GetDescription(FreightState.States.YZZ) + "' ";
                                if (StationTruckDetail.Instance.SqlExecute(strsql, tran) <= 0)
                                {
                                    throw new Exception("");
                                }
                                // The event text for this row is the freight prefix plus the note
                                // kept in desc1.
                                eventinfo.Description = "核销运费。" + desc1;
                            }
                            else if (drs[j]["YFChk"].ToString() == "1" && drs[j]["HKChk"].ToString() == "0")
                            {
                                // Commission present, freight ticked, payment not. The fee-back
                                // stamp is the same as in the branch above, but the take balance
                                // gets only the freight flags. HKJZState and the commission fields
                                // stay open for a later payment write-off.
                                strsql = "update TFin_ThirdFeeBackNew set YFBackState='1',YFBackTime='" + dt
                                    + "' ,YFBackOper='" + operater + "',GSJSState='1',GSJSTime='" + dt + "' where BillPkid=" + drs[j]["BillPkid"].ToString()
                                        + " and ID=" + drs[j]["ID"].ToString() + @" and isnull(YFBackState,'0')='0' and
convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and GSJSState='0'";
                                if (Instance.SqlExecute(strsql, tran) <= 0)
                                {
                                    throw new Exception();
                                }
                                // Only YFJZState must still be unset here. HKJZState is neither
                                // required nor changed.
                                strsql = "update TF_FreightTakeBalance set YFJZState='1',YFJZTime='" + dt
                                    + "',TakeDate='" + dt + "',TakeStation='" + EscapeSql(endstation)
                                    + "' where billpkid=" + drs[j]["BillPkid"].ToString()
                                            + " and isnull(YFJZState,'0')!='1'";
                                if (Instance.SqlExecute(strsql, tran) <= 0)
                                {
                                    throw new Exception("");
                                }
                                //更新提货日期
                                if (CommonFunction.Instance.EditField(drs[j]["BillPkid"].ToString(), CommonFunction.Field.FP_Date, eventinfo.OperStation, tran) == false)
                                {
                                    throw new Exception("");
                                }
                                strsql = "update TF_FreightBackApply set DealState='2',DealPerson='" + operater + @"',DealDate='" + dt + @"',DealResult='客户提货，默认拒绝退回' 
                                    where billpkid=" + drs[j]["BillPkid"].ToString()
                                    + @" and  DealState in('0','4') ";
                                // Declined closing of pending applications, as above, again with
                                // the count ignored.
                                StationTruckDetail.Instance.SqlExecute(strsql, tran);
                                strsql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT)
                                    + "' where ID=" + drs[j]["BillPkid"].ToString() + " and State ='" + FreightState.GetDescription(FreightState.States.YZZ) + "' ";
                                if (StationTruckDetail.Instance.SqlExecute(strsql, tran) <= 0)
                                {
                                    throw new Exception("");
                                }
                                eventinfo.Description = "核销运费。" + desc1;
                            }
                            else if (drs[j]["HKChk"].ToString() == "1")
                            {
                                // setx is an optional SET fragment. With bnBack true it stamps the
                                // payment write-off, e.g.
                                // ",HKBackState='1',HKBackTime=...,HKBackOper=...". With bnBack
                                // false it stays empty and no payment stamp goes on the fee-back
                                // row.
                                string setx = bnBack ? ",HKBackState='1',HKBackTime='" + dt
                                    + "' ,HKBackOper='" + operater + "'" : "";
                                // bnSecBack adds the second write-off stamp only when bnBack is
                                // also true. On its own it has no effect.
                                if (bnBack && bnSecBack)
                                {
                                    setx = setx + ",HKSecBackState='1',HKSecBackTime='" + dt
                                    + "' ,HKSecBackOper='" + operater + "'";
                                }
                                // Payment only. The leading comma of setx is trimmed because setx
                                // becomes the whole SET list. The row must have neither
                                // HKBackState nor HKBackTime yet.
                                if (drs[j]["YFChk"].ToString() == "0" && bnBack)
                                {
                                    strsql = @"update TFin_ThirdFeeBackNew set " + setx.TrimStart(',') + " where ID=" + drs[j]["ID"].ToString()
                                                + @" and isnull(HKBackState,'0')='0'  and
convert(varchar(10),isnull(HKBackTime,'1900-01-01'),121)='1900-01-01'  ";
                                    eventinfo.Description = "核销货款。" + desc1;
                                }
                                else if (drs[j]["YFChk"].ToString() == "1")
                                {
                                    // Freight and payment together. The freight and GS stamps are
                                    // written with setx appended. The freight, GS and payment
                                    // preconditions must all hold, or nothing is updated and the
                                    // call aborts.
                                    strsql = @"update TFin_ThirdFeeBackNew set YFBackState='1',YFBackTime='" + dt
                                    + "' ,YFBackOper='" + operater + "',GSJSState='1',GSJSTime='" + dt + "'" + setx + " where ID=" + drs[j]["ID"].ToString()
                                        + @" and isnull(YFBackState,'0')='0' and
convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and GSJSState='0' and isnull(HKBackState,'0')='0'  and
convert(varchar(10),isnull(HKBackTime,'1900-01-01'),121)='1900-01-01'  ";
                                    eventinfo.Description = "核销运费货款。" + desc1;
                                }
                                // Checks whichever statement the branch above built. Zero rows
                                // means the row was already written off or failed a condition, and
                                // the whole batch rolls back.
                                if (Instance.SqlExecute(strsql, tran) <= 0)
                                {
                                    throw new Exception();
                                }
                                // Counts the bill's take-balance rows whose HKJZState is not yet
                                // '1'. Exactly one is required, so zero (already settled) or more
                                // than one reaches the throw below.
                                strsql = "select Billpkid from TF_FreightTakeBalance where billpkid in (" + drs[j]["BillPkid"].ToString() + ") and isnull(HKJZState,'0')!='1'";
                                int rcount = Instance.SqlTable(strsql, tran).Rows.Count;
                                if (rcount == 1)
                                {
                                    string sqlx = "";
                                    // sqlx carries the freight-settlement and pickup columns only
                                    // when freight is ticked too. Whether it is empty picks
                                    // between the two take-balance updates below.
                                    if (drs[j]["YFChk"].ToString() == "1")
                                    {
                                        sqlx = ",TakeDate='" + dt + "',TakeStation='" + EscapeSql(endstation)
                                            + "',YFJZState='1',YFJZTime='" + dt + "'";
                                    }
                                    if (sqlx != "")
                                    {
                                        // Freight plus payment. HKJZ, commission and freight
                                        // settlement are set in one statement, but only while
                                        // YFJZState is still '0' as well as HKJZState.
                                        strsql = "update TF_FreightTakeBalance set HKJZState='1',CommisionState=1,CommisionHXDate='"
                                        + dt + "'" + sqlx + " where id in(select a.ID from TF_FreightTakeBalance a left join TF_FreightBill b on a.billpkid=b.id where a.billpkid="
                                             + drs[j]["BillPkid"].ToString() + @" and isnull(a.HKJZState,0)='0') and
isnull(YFJZState,0)='0'";
                                        if (Instance.SqlExecute(strsql, tran) <= 0)
                                        {
                                            throw new Exception();
                                        }
                                        strsql = @"update TF_FreightBackApply set DealState='2',DealPerson='" + operater + @"',
DealDate='" + dt + "',DealResult='客户提货，默认拒绝退回' where billpkid=" + drs[j]["BillPkid"].ToString()
+ @" and  DealState in('0','4') ";
                                        StationTruckDetail.Instance.SqlExecute(strsql, tran);
                                        // Finds the bill through the take-balance row just given
                                        // YFJZState '1' and moves it from YZZ to YT. This relies
                                        // on the update above having run first in the same
                                        // transaction.
                                        strsql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT) + "' where ID in"
                                        + @"(select b.ID from TF_FreightTakeBalance a left join TF_FreightBill b on a.billpkid=b.id where a.billpkid="
                                        + drs[j]["BillPkid"].ToString() + " and a.YFJZState='1') and State ='" + FreightState.GetDescription(FreightState.States.YZZ) + "' ";
                                        if (StationTruckDetail.Instance.SqlExecute(strsql, tran) <= 0)
                                        {
                                            throw new Exception("");
                                        }
                                        // FP_Date is updated through CommonFunction after the
                                        // state change. A false return aborts, like a zero row
                                        // count.
                                        if (CommonFunction.Instance.EditField(drs[j]["BillPkid"].ToString(), CommonFunction.Field.FP_Date, eventinfo.OperStation, tran) == false)
                                        {
                                            throw new Exception("");
                                        }
                                    }
                                    else
                                    {
                                        // Payment only. The take balance gets HKJZState and the
                                        // commission stamp. The bill state, pickup date and return
                                        // applications are left as they are.
                                        strsql = "update TF_FreightTakeBalance set HKJZState='1',CommisionState=1,CommisionHXDate='"
                                            + dt + "' where id in(select a.ID from TF_FreightTakeBalance a left join TF_FreightBill b on a.billpkid=b.id where a.billpkid="
                                                 + drs[j]["BillPkid"].ToString() + " and isnull(a.HKJZState,0)='0')";
                                        if (Instance.SqlExecute(strsql, tran) <= 0)
                                        {
                                            throw new Exception();
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when the count above was not exactly one.
                                    throw new Exception();
                                }
                            }
                            // A DirectName containing "对接" blanks the event description. Otherwise
                            // the text set by the branch is kept.
                            eventinfo.Description = (eventinfo.DirectName.Contains("对接")) ? "" : eventinfo.Description;
                            // Logs one TF_FreightEvent per processed row, copying BillID from the
                            // bill. The insert must add a row, so a BillPkid with no
                            // TF_FreightBill row aborts the batch.
                            strsql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                     select BillID,'" + dt + "','" + EscapeSql(eventinfo.OperFullName)
                                + "','" + EscapeSql(eventinfo.OperStation) + "','" + EscapeSql(eventinfo.DirectName) + "','" + EscapeSql(eventinfo.Description)
                                + @"' from TF_FreightBill where ID=" + drs[j]["BillPkid"].ToString() + " ";
                            if (Instance.SqlExecute(strsql, tran) <= 0)
                            {
                                throw new Exception();
                            }
                        }
                    }
                    // idsYF, fcids and czids are only tested for emptiness. The rows handled in
                    // this block come from dtCollect, not from those lists.
                    if (idsYF != "" || fcids != "" || czids != "")//返款和CZ此时只进行返款操作
                    {
                        if (ids != "")
                        {
                            // Takes dtCollect rows the first block did not handle (ID outside ids
                            // with empty CZType) plus every CZ row. With ids "5" and rows 5, 6 and
                            // a CZ row 5, the rows handled are 6 and the CZ row 5.
                            drs = dtCollect.Select(" ((ID not in (" + ids + ") and CZType='') or (CZType<>''))");
                        }
                        else
                        {
                            // With no ids, every row of dtCollect goes through the lighter
                            // write-off.
                            drs = dtCollect.Select(" 1=1");
                        }
                        for (int j = 0; j < drs.Length; j++)
                        {
                            CheckIdList(drs[j]["ID"].ToString());
                            string strTableName = "TFin_ThirdFeeBackNew";
                            // A non-empty CZType switches the target to TFin_ThirdFeeBackNew_CZ,
                            // both for the update and for finding BillPkid in the event insert.
                            if (drs[j]["CZType"].ToString() != "")//CZ是对CZ单字段进行操作
                            {
                                strTableName = "TFin_ThirdFeeBackNew_CZ";
                            }
                            // These write-offs stamp only the fee-back row. There is no GS
                            // settlement, take-balance change or bill state change here.
                            if (drs[j]["YFChk"].ToString() == "1" && drs[j]["HKChk"].ToString() == "0")
                            {
                                strsql = "update " + strTableName + " set YFBackState='1',YFBackTime='" + dt
                                    + "' ,YFBackOper='" + operater
                                + "' where ID in (" + drs[j]["ID"].ToString() + @")
 and isnull(YFBackState,'0')='0' and convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01'";
                            }
                            else if (drs[j]["YFChk"].ToString() == "0" && drs[j]["HKChk"].ToString() == "1")
                            {
                                // Payment write-offs here also require a non-zero DSCommision. A
                                // row without it updates nothing and aborts the batch.
                                strsql = "update " + strTableName + " set HKBackState='1',HKBackTime='" + dt
                                    + "' ,HKBackOper='" + operater + @"' where ID in (" + drs[j]["ID"].ToString() + @")
 and isnull(HKBackState,'0')='0' and convert(varchar(10),isnull(HKBackTime,'1900-01-01'),121)='1900-01-01' and DSCommision<>0";
                            }
                            else if (drs[j]["YFChk"].ToString() == "1" && drs[j]["HKChk"].ToString() == "1")
                            {
                                strsql = "update " + strTableName + " set YFBackState='1',YFBackTime='" + dt
                                    + "' ,YFBackOper='" + operater + "',HKBackState='1',HKBackTime='" + dt
                                    + "' ,HKBackOper='" + operater + @"' where ID in (" + drs[j]["ID"].ToString() + @")
 and isnull(YFBackState,'0')='0' and convert(varchar(10),isnull(YFBackTime,'1900-01-01'),121)='1900-01-01' and isnull(HKBackState,'0')='0' and
convert(varchar(10),isnull(HKBackTime,'1900-01-01'),121)='1900-01-01' and DSCommision<>0";
                            }
                            // A zero row count means the row was already stamped or failed a
                            // condition. Everything done so far in the call is rolled back.
                            if (Instance.SqlExecute(strsql, tran) <= 0)
                            {
                                throw new Exception();
                            }
                            // Every row in this block gets this fixed description. The caller's
                            // note in desc1 is not used.
                            eventinfo.Description = "核销运费CZ";
                            // BillID is found through the chosen table's BillPkid, so a CZ row
                            // logs against its own bill.
                            strsql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                                                     select BillID,'" + dt + "','" + EscapeSql(eventinfo.OperFullName)
                            + "','" + EscapeSql(eventinfo.OperStation) + "','" + EscapeSql(eventinfo.DirectName) + "','" + EscapeSql(eventinfo.Description)
                            + @"' from TF_FreightBill where ID in (select BillPkid from " + strTableName + @" where ID in (" + drs[j]["ID"].ToString() + "))";
                            if (Instance.SqlExecute(strsql, tran) <= 0)
                            {
                                throw new Exception();
                            }
                        }
                    }
                }
                // Commit runs only after every row of both blocks succeeds. The catch returns 0
                // for any exception, including CheckIdList's ArgumentException.
                tran.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
            }
        }

        //转支运费取消
        public int ZZYFStateUpdateNew2(string ids, string fcids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation)
        {
            // Cancels same-day freight write-offs in one transaction: ids and fcids on
            // TFin_ThirdFeeBackNew, and czids on the CZ table. For billpkids it then reverts
            // pickup bookkeeping, moves eligible bills back to YZZ and logs an event per bill.
            // Empty lists are skipped. Returns 1 on commit and 0 after rollback.
            DbTransaction tran = this.CreateTransaction();
            try
            {
                // The split arrays give the expected row counts checked below. Each list is
                // validated only when non-empty, because CheckIdList rejects an empty string.
                string[] strIDArr = czids.Split(',');
                string[] arrfc = fcids.Split(',');
                string[] arrids = ids.Split(',');
                if (ids != "")
                {
                    CheckIdList(ids);
                }
                if (fcids != "")
                {
                    CheckIdList(fcids);
                }
                if (czids != "")
                {
                    CheckIdList(czids);
                }
                if (billpkids != "")
                {
                    CheckIdList(billpkids);
                }
                string strsql = "";
                string operater = "";
                if (eventinfo != null)
                {
                    operater = eventinfo.OperFullName.Substring(eventinfo.OperFullName.LastIndexOf("-") + 1);
                }
                if (ids != "")
                {
                    // Resets the freight and GS stamps only for rows written off today. Style 121
                    // starts with yyyy-mm-dd, so the first ten characters compare calendar dates.
                    // A row stamped on an earlier day, or never stamped, does not match.
                    strsql = "update TFin_ThirdFeeBackNew set YFBackState='0',YFBackTime=null,YFBackOper=null,GSJSState='0',GSJSTime=null where ID in (" + ids + @")
and convert(varchar(10),YFBackTime,121)=convert(varchar(10),getdate(),121)";
                    // The count must equal the number of IDs. With ids "5,7", a row stamped on an
                    // earlier day makes the count 1 instead of 2, and the cancel rolls back. A
                    // repeated ID such as "5,5" updates one row against an expected 2 and also
                    // fails.
                    if (Instance.SqlExecute(strsql, tran) != arrids.Length)
                    {
                        throw new Exception();
                    }
                }
                if (fcids != "")
                {
                    strsql = "update TFin_ThirdFeeBackNew set YFBackState='0',YFBackTime=null,YFBackOper=null,GSJSState='0',GSJSTime=null where ID in (" + fcids + @")
and convert(varchar(10),YFBackTime,121)=convert(varchar(10),getdate(),121)";
                    // fcids goes through the same same-day reset and exact-count check as ids on
                    // the same table.
                    if (Instance.SqlExecute(strsql, tran) != arrfc.Length)
                    {
                        throw new Exception();
                    }
                }
                if (czids != "")
                {
                    // CZ rows clear only the freight stamps here. GS fields are not touched.
                    strsql = "update TFin_ThirdFeeBackNew_CZ set YFBackState='0',YFBackTime=null,YFBackOper=null where ID in (" + czids + @")
and convert(varchar(10),YFBackTime,121)=convert(varchar(10),getdate(),121)";
                    if (Instance.SqlExecute(strsql, tran) != strIDArr.Length)
                    {
                        throw new Exception();
                    }
                }
                if (billpkids != "")
                {
                    // Reads each bill's state, related bill and commission to decide whether its
                    // pickup bookkeeping can be reverted.
                    string SQL = " select ID,State,RelationBillID,Commision from TF_FreightBill where id in ("
                          + billpkids + ") ";

                    DataTable dt = SqlTable(SQL, tran);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Only bills whose State equals "已提" and whose RelationBillID is blank
                            // after trimming are reverted. Other bills are skipped, but they still
                            // get an event below.
                            if (dt.Rows[i]["State"].ToString() == "已提" && dt.Rows[i]["RelationBillID"].ToString().TrimEnd() == "") //无代收的情况下
                            {
                                // For a bill with zero commission, the payment settlement and
                                // commission fields are reverted too. With a commission, they stay
                                // as they are.
                                string strsqlhk = dt.Rows[i]["Commision"].ToString().ToDecimal(0) == 0 ? ",HKJZState='0',CommisionState=0,CommisionHXDate=null" : "";
                                strsql = "update TF_FreightTakeBalance set TakeStation='',TakeDate=null,YFJZState=0,YFJZTime=null"
                        + strsqlhk + @" where id in(select a.ID from TF_FreightTakeBalance a left join TF_FreightBill b on 
a.billpkid=b.id where a.billpkid=" + dt.Rows[i]["ID"].ToString()
                                     + " )";
                                // The take-balance reset count is not checked, so a bill without a
                                // take-balance row passes.
                                int i2 = Instance.SqlExecute(strsql, tran);
                                // Clears the bill's allocation made today. At least one valid,
                                // allocated row with a pickup station and an FP_Date of today must
                                // change, or the cancel aborts.
                                strsql = @"update TFin_PreAllocationData set FP_Date=null,IfAllocation='0',TakeStation=''
where IsValid='1' and BillPkid=" + dt.Rows[i]["ID"].ToString()
                                + " and CONVERT(varchar(10), isnull(FP_Date,'1900-01-01'),121)=CONVERT(varchar(10),GETDATE(),121) " +
                                            @" and isnull(TakeStation,'')!='' and  IfAllocation='1'";
                                if (Instance.SqlExecute(strsql, tran) <= 0)
                                {
                                    throw new Exception();
                                }
                                // Moves the bill back from YT to YZZ, reversing the write-off's
                                // state change. A bill not in YT aborts.
                                strsql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YZZ)
                                    + "' where ID = " + dt.Rows[i]["ID"].ToString()
                                         + " and State ='" + FreightState.GetDescription(FreightState.States.YT) + "' ";
                                if (StationTruckDetail.Instance.SqlExecute(strsql, tran) <= 0)
                                {
                                    throw new Exception("");
                                }
                            }
                        }
                    }
                    // One event row is written for each bill in billpkids, whether or not it was
                    // reverted above. eventinfo must be non-null on this path.
                    strsql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                    select BillID,getdate(),'" + EscapeSql(eventinfo.OperFullName) + "','" + EscapeSql(eventinfo.OperStation) + "','" + EscapeSql(eventinfo.DirectName) + "','" + EscapeSql(eventinfo.Description)
+ @"' from TF_FreightBill where ID in (" + billpkids + ") ";
                    if (Instance.SqlExecute(strsql, tran) <= 0)
                    {
                        throw new Exception();
                    }
                }
                tran.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
            }
        }

        //转支货款核销取消
        public int ZZHKStateUpdateNew2(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids)
        {
            // Cancels same-day payment write-offs. On TFin_ThirdFeeBackNew both the first and
            // second write-off stamps are cleared; on the CZ table only the first. One event per
            // bill is logged. Returns 1 on commit and 0 after rollback.
            DbTransaction tran = this.CreateTransaction();
            try
            {
                string[] strIDArr = czids.Split(',');
                string[] arrids = ids.Split(',');
                if (ids != "")
                {
                    CheckIdList(ids);
                }
                if (czids != "")
                {
                    CheckIdList(czids);
                }
                // billpkids is validated unconditionally. An empty or null billpkids throws
                // ArgumentException, and the call returns 0 even when ids or czids are given.
                CheckIdList(billpkids);
                string strsql = "";
                string operater = "";
                if (eventinfo != null)
                {
                    operater = eventinfo.OperFullName.Substring(eventinfo.OperFullName.LastIndexOf("-") + 1);
                }
                if (ids != "")
                {
                    // Only rows whose HKBackTime falls today are reset. Their second write-off
                    // stamp is cleared as well, whatever its own date.
                    strsql = "update TFin_ThirdFeeBackNew set HKBackState='0',HKBackTime=null,HKBackOper=null,HKSecBackState='0',HKSecBackTime=null,HKSecBackOper=null where ID in (" + ids + @")
and convert(varchar(10),HKBackTime,121)=convert(varchar(10),getdate(),121)";
                    // Each ID must match one row. With ids "3,4" and row 4 written off yesterday,
                    // the update touches 1 row, not 2, and rolls back.
                    if (Instance.SqlExecute(strsql, tran) != arrids.Length)
                    {
                        throw new Exception();
                    }
                    // Resets payment settlement and commission fields on every take-balance row of
                    // billpkids. There is no state or date filter and no count check.
                    strsql = "update TF_FreightTakeBalance set HKJZState='0',CommisionState=0,CommisionHXDate=null where billpkid in("
                    + billpkids + ")";
                    int i2 = Instance.SqlExecute(strsql, tran);
                }
                if (czids != "")
                {
                    // CZ rows reset only the first payment stamp, with the same today-only filter
                    // and exact-count check.
                    strsql = "update TFin_ThirdFeeBackNew_CZ set HKBackState='0',HKBackTime=null,HKBackOper=null where ID in (" + czids + @")
and convert(varchar(10),HKBackTime,121)=convert(varchar(10),getdate(),121)";
                    if (Instance.SqlExecute(strsql, tran) != strIDArr.Length)
                    {
                        throw new Exception();
                    }
                }
                // The event insert runs even when ids and czids are both empty. It must add at
                // least one row, so billpkids has to name existing bills.
                strsql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                select BillID,getdate(),'" + EscapeSql(eventinfo.OperFullName) + "','" + EscapeSql(eventinfo.OperStation) + "','" + EscapeSql(eventinfo.DirectName) + "','" + EscapeSql(eventinfo.Description)
                    + @"' from TF_FreightBill where ID in (" + billpkids + ") ";
                if (Instance.SqlExecute(strsql, tran) <= 0)
                {
                    throw new Exception();
                }
                tran.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
            }
        }

        //货物撤销
        public int ThirdFreihtUndoNew(DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict)
        {
            // Reverses a third-party step for the bills in dt. "UndoTrans" undoes the hand-over
            // and "UndoStock" the stock-out; any other undoType changes nothing and returns 1.
            // Returns -1 when the take balance is already settled, -3 when the fee-back delete
            // fails, 0 on any exception, and 1 on commit.
            DbTransaction tran = this.CreateTransaction();
            try
            {
                string strsql = "", busIdStr = "";
                // When dt is null, busIdStr stays empty and is not validated.
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Joins the row IDs, each followed by a comma: IDs 3 and 8 give "3,8,".
                        busIdStr = busIdStr + dt.Rows[i]["ID"].ToString() + ",";
                    }
                    // Drops the trailing comma, turning "3,8," into "3,8". A dt with no rows
                    // leaves an empty string, Substring(0, -1) throws, and the call returns 0.
                    busIdStr = busIdStr.Substring(0, busIdStr.Length - 1);
                    CheckIdList(busIdStr);
                }
                if (undoType == "UndoTrans")//撤销入库
                {
                    // The take balance, the fee-back delete and the hand-over lookup compare
                    // billpkid to busIdStr with =, so this branch is built around a single bill
                    // ID.
                    FreightTakeBalanceInfo fm = FreightTakeBalance.Instance.FindSingle("billpkid=" + busIdStr, null);
                    // A take balance already settled for payment or freight blocks the undo. The
                    // transaction is rolled back at once and -1 returned, before any change.
                    if (fm.HKJZState == "1" || fm.YFJZState == "1")//已收取
                    {
                        tran.Rollback();
                        return -1;
                    }
                    // Moves the bill from YZZ back to ZDDZ. If it was not in YZZ, the undo aborts.
                    strsql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.ZDDZ)
                        + "' where ID in(" + busIdStr
                             + ") and  State='" + FreightState.GetDescription(FreightState.States.YZZ) + "' ";
                    if (StationTruckDetail.Instance.SqlExecute(strsql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // Deletes fee-back rows only while neither freight nor payment has been
                    // written off. A false from DeleteByCondition rolls back and returns -3, which
                    // also undoes the state change above.
                    if (Instance.DeleteByCondition("billpkid=" + busIdStr + " and (isnull(YFBackState,'0')<>'1' and isnull(HKBackState,'0')<>'1')", tran, null) == false)
                    {
                        tran.Rollback();
                        return -3;
                    }
                    // Fetches the latest valid hand-over row and the database time in one query.
                    // Rows[0] throws if there is no such row, and the call returns 0.
                    strsql = "select top 1 *,getdate() sysdate from TF_ThirdFreightInfo where billpkid='" + busIdStr
                        + "' and IsValid='1' order by id desc ";
                    DataTable dta = SqlTable(strsql, tran);
                    //将撤销信息增加到TF_ThirdFreightInfo;
                    ThirdFreightInfoInfo im = new ThirdFreightInfoInfo();
                    // The reversing row copies the hand-over's identifying fields. TranDate and
                    // AddTime both get the database time just read.
                    im.BillPkid = dta.Rows[0]["BillPkid"].ToString().ToInt32(0);
                    im.TransStation = dta.Rows[0]["TransStation"].ToString();
                    im.TranDate = dta.Rows[0]["sysdate"].ToString().ToDateTime();
                    im.CompanyCode = dta.Rows[0]["CompanyCode"].ToString();
                    im.CompanyBillId = dta.Rows[0]["CompanyBillId"].ToString();
                    im.ZZPayment = dta.Rows[0]["ZZPayment"].ToString();
                    // Amounts are negated so the pair nets to zero. A ZZCarriage of 120 is
                    // recorded as -120, and ZZDeliver, ZZCommision, BillTransferFee and
                    // BillFFLSHFValue are treated the same way.
                    im.ZZCarriage = -dta.Rows[0]["ZZCarriage"].ToString().ToDecimal(0);
                    im.ZZDeliver = -dta.Rows[0]["ZZDeliver"].ToString().ToDecimal(0);
                    im.ISZZBackTicket = dta.Rows[0]["ISZZBackTicket"].ToString();
                    im.OperName = dta.Rows[0]["OperName"].ToString();
                    im.AddTime = dta.Rows[0]["sysdate"].ToString().ToDateTime();
                    im.ZZCommision = -dta.Rows[0]["ZZCommision"].ToString().ToDecimal(0);
                    // The reversing row is stored with IsValid '0' from the start, so the
                    // invalidation below does not touch it.
                    im.IsValid = "0";
                    im.BillPayment = dta.Rows[0]["BillPayment"].ToString();
                    im.BillTransferFee = -dta.Rows[0]["BillTransferFee"].ToString().ToDecimal(0);
                    im.BillFFLSHFValue = -dta.Rows[0]["BillFFLSHFValue"].ToString().ToDecimal(0);
                    if (ThirdFreightInfo.Instance.Insert(im, tran) == false)
                    {
                        throw new Exception("");
                    }
                    // Marks the bill's remaining valid hand-over rows invalid. At least one must
                    // change, or the undo aborts.
                    strsql = "update TF_ThirdFreightInfo set IsValid='0' where IsValid='1' and billpkid='" + im.BillPkid + "'";
                    if (Instance.SqlExecute(strsql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // Records the undo through AddFreightDirect with the caller's evenInfo. A
                    // false return aborts.
                    if (CommonFunction.Instance.AddFreightDirect(evenInfo, tran) == false)
                    {
                        throw new Exception("");
                    }
                }
                else if (undoType == "UndoStock")//撤销出库
                {
                    // The stock-out undo works on the whole ID list. Bills in YCK return to ZDDZ,
                    // and at least one must be in YCK.
                    strsql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.ZDDZ)
                        + "' where ID in(" + busIdStr
                             + ") and  State='" + FreightState.GetDescription(FreightState.States.YCK) + "' ";
                    if (StationTruckDetail.Instance.SqlExecute(strsql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // Empties the stock-out fields on the take balance of every listed bill, and
                    // at least one row must change. Fee-back rows are not touched on this path.
                    strsql = "update tf_freightTakeBalance set ThirdOutStockDate=null,ThirdOutStockPSY='',Recorder='',ThirdPSYTel='' where BillPkID in(" + busIdStr + ")  ";
                    if (StationTruckDetail.Instance.SqlExecute(strsql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // AddFreightDirectItems receives the whole ID list, whereas the hand-over undo
                    // uses AddFreightDirect with one record.
                    if (CommonFunction.Instance.AddFreightDirectItems(busIdStr, evenInfo, tran) == false)
                    {
                        throw new Exception("");
                    }
                }
                // Also reached directly for an undoType that matches neither branch.
                tran.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
            }
        }

        //返款二次核销
        public int ZZHKSecHX(string ids, FreightEventInfo eventinfo, string opertype, string billpkids, DataTable dt)
        {
            // Applies ("hx") or cancels ("cx") the second payment write-off row by row from dt,
            // logging an event per row. Any other opertype commits nothing and returns 1. Each row
            // of dt needs ID and billpkid columns. Returns 1 on commit and 0 after rollback.
            DbTransaction tran = this.CreateTransaction();
            try
            {
                string[] strIDArr = ids.Split(',');
                string strsql = "";
                string operater = "";
                if (eventinfo != null)
                {
                    operater = EscapeSql(eventinfo.OperFullName.Substring(eventinfo.OperFullName.LastIndexOf("-") + 1));
                }
                DateTime dtime = this.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();//避免发生二次核销时间比发起时间还前面的时间
                if (opertype == "hx")
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        CheckIdList(dt.Rows[i]["ID"].ToString());
                        CheckIdList(dt.Rows[i]["billpkid"].ToString());
                        // Stamps the second write-off only where it is not yet set. A row already
                        // at '1' updates nothing and aborts the batch.
                        strsql = "update TFin_ThirdFeeBackNew set HKSecBackState='1',HKSecBackTime='" + dtime
                        + "',HKSecBackOper='" + operater + "' where ID in (" + dt.Rows[i]["ID"].ToString() + @")
and isnull(HKSecBackState,'0')='0'";
                        if (Instance.SqlExecute(strsql, tran) <= 0)
                        {
                            throw new Exception();
                        }
                        // The event uses the same database time as the stamp above.
                        strsql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                    select BillID,'" + dtime + "','" + EscapeSql(eventinfo.OperFullName) + "','" + EscapeSql(eventinfo.OperStation) + "','" + EscapeSql(eventinfo.DirectName) + "','" + EscapeSql(eventinfo.Description)
                        + @"' from TF_FreightBill where ID in (" + dt.Rows[i]["billpkid"].ToString() + ") ";
                        if (Instance.SqlExecute(strsql, tran) <= 0)
                        {
                            throw new Exception();
                        }
                    }
                }
                else if (opertype == "cx")
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        CheckIdList(dt.Rows[i]["ID"].ToString());
                        CheckIdList(dt.Rows[i]["billpkid"].ToString());
                        // Cancel requires HKSecBackState '1' and a second write-off time on
                        // today's date, so only same-day second write-offs can be undone.
                        strsql = "update TFin_ThirdFeeBackNew set HKSecBackState='0',HKSecBackTime=null,HKSecBackOper=null where ID in (" + dt.Rows[i]["ID"].ToString() + @")
and convert(varchar(10),HKSecBackTime,121)=convert(varchar(10),getdate(),121) and HKSecBackState='1'";
                        if (Instance.SqlExecute(strsql, tran) <= 0)
                        {
                            throw new Exception();
                        }
                        // This event takes getdate() when the insert runs, rather than the dtime
                        // read at the start.
                        strsql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                            select BillID,getdate(),'" + EscapeSql(eventinfo.OperFullName) + "','" + EscapeSql(eventinfo.OperStation) + "','" + EscapeSql(eventinfo.DirectName) + "','" + EscapeSql(eventinfo.Description)
                        + @"' from TF_FreightBill where ID in (" + dt.Rows[i]["billpkid"].ToString() + ") ";
                        if (Instance.SqlExecute(strsql, tran) <= 0)
                        {
                            throw new Exception();
                        }
                    }
                }
                tran.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
            }
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal: "a'b" becomes
        /// "a''b". A null value becomes an empty string. Nothing else is changed.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Throws ArgumentException unless every comma-separated part parses as a long. "12,34" and
        /// "-5" pass; "12,,34", "12;34" and "" fail. A null list is treated as "" and fails too.
        /// </summary>
        private static void CheckIdList(string ids)
        {
            foreach (string part in (ids ?? "").Split(','))
            {
                long id;
                // NumberStyles.Integer accepts surrounding whitespace and a leading sign, so " 7"
                // passes. Callers splice the original string, not the parsed value, into their
                // SQL.
                if (!long.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    throw new ArgumentException("ids");
                }
            }
        }
    }
}
