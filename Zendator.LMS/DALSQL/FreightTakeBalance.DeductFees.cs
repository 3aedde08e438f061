/*
 * Records how each freight bill's fees are split between its start, corporate and end stations,
 * and reverses those records on request. DoWithDeductFeeRecord reads the bills named in a
 * comma-separated id string, joined with a station-pair ratio table. Its type argument picks what
 * happens: per-fee inserts ("th"), deletion of today's rows ("cx"), or negated copies of rows
 * dated on the bill's take date ("cxjz"). BuildIdList turns the raw id string into an SQL IN list
 * for both methods. SHFTake posts paired cost-account entries of opposite sign for related bills.
 * Every statement runs on the caller's DbTransaction, so committing or rolling back is left to the
 * caller.
 */
using System;
using System.Linq;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    public partial class FreightTakeBalance : BaseDALSQL<FreightTakeBalanceInfo>, IFreightTakeBalance
    {
        #region 自建部份

        /// <summary>
        /// Returns the value of the most recent DeductFeeRecord.Instance.Insert call, or true if no
        /// insert ran. The "cx" and "cxjz" paths and an empty ratio date therefore always return
        /// true.
        /// </summary>
        public bool DoWithDeductFeeRecord(string ids, string type, DbTransaction trans)
        {

            bool result = true;
            // Built once and reused by the main query and by the per-row lookup in the "cxjz"
            // branch, so both see the same normalised ids.
            string idList = BuildIdList(ids);

            // When this returns an empty string, the method does nothing and returns true.
            string newCorpRatioDate = SysCommon.GetNewCorpRatioBeginDate(trans);
            if (newCorpRatioDate != "")
            {
                // Only bills with FP_Type '1' and a SendDate on or after the ratio date are read.
                // Both sides are compared as yyyy-mm-dd text (style 121, first 10 characters), so
                // string order matches date order. XXFValue sums three columns, with each null
                // counted as 0. The left join still returns bills that have no row in the ratio
                // table, and c.* supplies SRatio, CorpRatio, ERatio and the YT* columns used
                // below.
                DataTable dtDeductFee = this.SqlTable(@"select a.BillID,(isnull(a.XXFValue,0)+isnull(a.XXFHY,0)+isnull(a.XXFZB,0)) XXFValue,isnull(a.PSFee,0) PSFee,isnull(a.TaxValue,0) TaxValue,a.Carriage,c.*
                                from tf_freightbill a left join TFin_CorpRatio2022 c on a.StartStation=c.StartStation and a.EndStation=c.EndStation
                                  where convert(varchar(10),a.SendDate,121)>='" + newCorpRatioDate.Replace("'", "''") + "' and a.FP_Type='1' and a.id in(" + idList + @")", trans);
                if (dtDeductFee.Rows.Count > 0)
                {
                    DeductFeeRecordInfo feeRecord = null;
                    for (int i = 0; i < dtDeductFee.Rows.Count; i++)
                    {
                        // The type is lower-cased before each comparison, so "TH" and "th" behave
                        // the same. This branch can insert up to five records per bill, one for
                        // each nonzero amount.
                        if (type.ToLower() == "th")
                        {
                            // Each nonzero amount is split by the three ratios. For example,
                            // XXFValue 100 with SRatio 0.3, CorpRatio 0.2 and ERatio 0.5 gives
                            // STake 30, CTake 20 and ETake 50.
                            if (dtDeductFee.Rows[i]["XXFValue"].ToString().ToDecimal() != 0)
                            {
                                feeRecord = new DeductFeeRecordInfo();
                                feeRecord.FeeType = "XXF";
                                feeRecord.BillID = dtDeductFee.Rows[i]["BillID"].ToString();
                                feeRecord.SumMoney = dtDeductFee.Rows[i]["XXFValue"].ToString().ToDecimal();
                                feeRecord.SStation = dtDeductFee.Rows[i]["StartStation"].ToString();
                                feeRecord.STake = dtDeductFee.Rows[i]["XXFValue"].ToString().ToDecimal() * dtDeductFee.Rows[i]["SRatio"].ToString().ToDecimal();
                                feeRecord.CStation = dtDeductFee.Rows[i]["CorpStationID"].ToString();
                                feeRecord.CTake = dtDeductFee.Rows[i]["XXFValue"].ToString().ToDecimal() * dtDeductFee.Rows[i]["CorpRatio"].ToString().ToDecimal();
                                feeRecord.EStation = dtDeductFee.Rows[i]["EndStation"].ToString();
                                feeRecord.ETake = dtDeductFee.Rows[i]["XXFValue"].ToString().ToDecimal() * dtDeductFee.Rows[i]["ERatio"].ToString().ToDecimal();
                                result = DeductFeeRecord.Instance.Insert(feeRecord, trans);
                            }
                            // Same split as the XXF record, applied to TaxValue.
                            if (dtDeductFee.Rows[i]["TaxValue"].ToString().ToDecimal() != 0)
                            {
                                feeRecord = new DeductFeeRecordInfo();
                                feeRecord.FeeType = "TAX";
                                feeRecord.BillID = dtDeductFee.Rows[i]["BillID"].ToString();
                                feeRecord.SumMoney = dtDeductFee.Rows[i]["TaxValue"].ToString().ToDecimal();
                                feeRecord.SStation = dtDeductFee.Rows[i]["StartStation"].ToString();
                                feeRecord.STake = dtDeductFee.Rows[i]["TaxValue"].ToString().ToDecimal() * dtDeductFee.Rows[i]["SRatio"].ToString().ToDecimal();
                                feeRecord.CStation = dtDeductFee.Rows[i]["CorpStationID"].ToString();
                                feeRecord.CTake = dtDeductFee.Rows[i]["TaxValue"].ToString().ToDecimal() * dtDeductFee.Rows[i]["CorpRatio"].ToString().ToDecimal();
                                feeRecord.EStation = dtDeductFee.Rows[i]["EndStation"].ToString();
                                feeRecord.ETake = dtDeductFee.Rows[i]["TaxValue"].ToString().ToDecimal() * dtDeductFee.Rows[i]["ERatio"].ToString().ToDecimal();
                                result = DeductFeeRecord.Instance.Insert(feeRecord, trans);
                            }

                            // For the three YT records, SumMoney is Carriage times the YT column,
                            // but each take is Carriage times its own rate, not a share of
                            // SumMoney. For example, Carriage 200 with YTSStation 0.05 gives
                            // SumMoney 10, and YTS_SRate 0.02 gives STake 4.
                            if (dtDeductFee.Rows[i]["YTSStation"].ToString().ToDecimal() != 0)
                            {
                                feeRecord = new DeductFeeRecordInfo();
                                feeRecord.FeeType = "YTS";
                                feeRecord.BillID = dtDeductFee.Rows[i]["BillID"].ToString();
                                // BackStation is the start station here, the corporate station for
                                // YTC and the end station for YTE.
                                feeRecord.BackStation = dtDeductFee.Rows[i]["StartStation"].ToString();
                                feeRecord.SumMoney = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTSStation"].ToString().ToDecimal();
                                feeRecord.SStation = dtDeductFee.Rows[i]["StartStation"].ToString();
                                feeRecord.STake = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTS_SRate"].ToString().ToDecimal();
                                feeRecord.CStation = dtDeductFee.Rows[i]["CorpStationID"].ToString();
                                feeRecord.CTake = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTS_CRate"].ToString().ToDecimal();
                                feeRecord.EStation = dtDeductFee.Rows[i]["EndStation"].ToString();
                                feeRecord.ETake = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTS_ERate"].ToString().ToDecimal();
                                result = DeductFeeRecord.Instance.Insert(feeRecord, trans);
                            }
                            if (dtDeductFee.Rows[i]["YTCorp"].ToString().ToDecimal() != 0)
                            {
                                feeRecord = new DeductFeeRecordInfo();
                                feeRecord.FeeType = "YTC";
                                feeRecord.BillID = dtDeductFee.Rows[i]["BillID"].ToString();
                                // The YTC record differs from YTS only in BackStation and in the
                                // rate columns it reads.
                                feeRecord.BackStation = dtDeductFee.Rows[i]["CorpStationID"].ToString();
                                feeRecord.SumMoney = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTCorp"].ToString().ToDecimal();
                                feeRecord.SStation = dtDeductFee.Rows[i]["StartStation"].ToString();
                                feeRecord.STake = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTC_SRate"].ToString().ToDecimal();
                                feeRecord.CStation = dtDeductFee.Rows[i]["CorpStationID"].ToString();
                                feeRecord.CTake = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTC_CRate"].ToString().ToDecimal();
                                feeRecord.EStation = dtDeductFee.Rows[i]["EndStation"].ToString();
                                feeRecord.ETake = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTC_ERate"].ToString().ToDecimal();
                                result = DeductFeeRecord.Instance.Insert(feeRecord, trans);
                            }
                            if (dtDeductFee.Rows[i]["YTEStation"].ToString().ToDecimal() != 0)
                            {
                                feeRecord = new DeductFeeRecordInfo();
                                feeRecord.FeeType = "YTE";
                                feeRecord.BillID = dtDeductFee.Rows[i]["BillID"].ToString();
                                // The YTE record uses the end station as BackStation.
                                feeRecord.BackStation = dtDeductFee.Rows[i]["EndStation"].ToString();
                                feeRecord.SumMoney = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTEStation"].ToString().ToDecimal();
                                feeRecord.SStation = dtDeductFee.Rows[i]["StartStation"].ToString();
                                feeRecord.STake = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTE_SRate"].ToString().ToDecimal();
                                feeRecord.CStation = dtDeductFee.Rows[i]["CorpStationID"].ToString();
                                feeRecord.CTake = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTE_CRate"].ToString().ToDecimal();
                                feeRecord.EStation = dtDeductFee.Rows[i]["EndStation"].ToString();
                                feeRecord.ETake = dtDeductFee.Rows[i]["Carriage"].ToString().ToDecimal() * dtDeductFee.Rows[i]["YTE_ERate"].ToString().ToDecimal();
                                result = DeductFeeRecord.Instance.Insert(feeRecord, trans);
                            }
                        }



                        // These branches are separate from "th", so one call never both inserts
                        // and reverses.
                        if (type.ToLower() == "cx")
                        {
                            // Deletes every record for this bill, of any fee type, whose
                            // HappenTime falls on the database server's current date. Records from
                            // earlier days are kept.
                            string sTempSql = "delete from TFin_DeductFeeRecord where convert(varchar(10),HappenTime,121)=convert(varchar(10),getdate(),121) and BillID='" + dtDeductFee.Rows[i]["BillID"].ToString().Replace("'", "''") + "'";
                            // The affected-row count is ignored, so deleting nothing is not
                            // treated as a failure.
                            this.SqlExecute(sTempSql, trans);
                        }
                        else if (type.ToLower() == "cxjz")
                        {

                            // This query reads only the current row's bill, and row 0 is used
                            // below. The join to TF_FreightTakeBalance can
                            // leave TakeDate null.
                            string sTempSql = "select a.BillID,b.TakeDate from TF_FreightBill a left join TF_FreightTakeBalance b on a.ID=b.BillPkid where a.ID in (" + idList + ") and a.BillID='" + dtDeductFee.Rows[i]["BillID"].ToString().Replace("'", "''") + "'";
                            // The ids filter plus the BillID match keep the lookup to bills in
                            // this call.
                            DataTable dtTempTake = this.SqlTable(sTempSql, trans);
                            // With no matching bill, no reversal is written for this row.
                            if (dtTempTake.Rows.Count > 0)
                            {
                                // Copies each record dated on the take date back into the table
                                // with SumMoney and all three takes negated. HappenTime is kept,
                                // so the day's total for the bill nets to zero. For example, a row
                                // with STake 30 gains a partner row with STake -30.
                                sTempSql = @"  insert into TFin_DeductFeeRecord (FeeType,HappenTime,BillID,BackStation,SumMoney,SStation,STake,CStation,CTake,EStation,ETake)
  select FeeType,HappenTime,BillID,BackStation,0-SumMoney,SStation,0-STake,CStation,0-CTake,EStation,0-ETake from TFin_DeductFeeRecord where convert(varchar(10),HappenTime,121)=convert(varchar(10),'" + dtTempTake.Rows[0]["TakeDate"].ToString().Replace("'", "''") + @"',121) and BillID='" + dtTempTake.Rows[0]["BillID"].ToString().Replace("'", "''") + "'";
                                this.SqlExecute(sTempSql, trans);
                            }
                        }
                    }
                }
            }
            // An insert that returns false is overwritten by any later successful insert, so only
            // the final insert decides the result.
            return result;
        }

        /// <summary>
        /// Splits on commas and trims each item. Items that parse as a long are kept bare. Other
        /// items are wrapped in single quotes with inner quotes doubled, after stripping one pair
        /// of surrounding quotes so already-quoted ids are not quoted twice. For example, " 12,
        /// 'A1',B'C" becomes "12,'A1','B''C'". A null or empty input is returned unchanged.
        /// </summary>
        private static string BuildIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }
            return string.Join(",", ids.Split(',').Select(id =>
            {
                string item = id.Trim();
                long number;
                if (long.TryParse(item, out number))
                {
                    return item;
                }
                // The length check stops a lone "'" from being stripped into an empty id.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2);
                }
                return "'" + item.Replace("'", "''") + "'";
            }));
        }

        /// <summary>
        /// Finds each new bill (BillProperty '1') whose BillID appears as RelationBillID on an old
        /// bill (BillProperty '0'). The old bill must use one of the two listed payment methods,
        /// have a positive SHFValue, and start at a station other than the new bill's end. For each
        /// pair, the method writes two TFin_CostAccount rows that cancel in amount. It returns
        /// false and stops at the first insert that affects no rows; inserts already made stay in
        /// the transaction.
        /// </summary>
        private bool SHFTake(string ids, string types, DbTransaction trans)
        {
            bool result = true;
            // The ids go through BuildIdList here as well, so quoting rules match
            // DoWithDeductFeeRecord.
            DataTable dtSHF = this.SqlTable("select a.billid as Newbillid,b.billid as Oldbillid,a.endstation as newEndStation,b.startstation as OldStartStation,b.Payment,b.SHFValue from tf_freightbill a inner join tf_freightbill b on a.Billid=b.RelationBillID where a.BillProperty='1' and b.BillProperty='0' and b.Payment in('代扣','回单付') and b.SHFValue>0 and b.StartStation!=a.EndStation and a.id in(" + BuildIdList(ids) + ")", trans);
            if (dtSHF.Rows.Count > 0)
            {
                for (int i = 0; i < dtSHF.Rows.Count; i++)
                {
                    // Unlike DoWithDeductFeeRecord, any value other than "th" takes the else
                    // branch, not just specific codes.
                    if (types.ToLower() == "th")
                    {
                        // In the "th" case, the old start station gets code 004002 with the amount
                        // negated, and the new end station gets 004001 with it positive. For
                        // example, SHFValue 15 gives -15 and 15. Both rows are marked audited by
                        // SYSTEM at the server's current time.
                        string tempSql = @"insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[FeeType]) values('网点','" + dtSHF.Rows[i]["OldStartStation"].ToString().Replace("'", "''") + "','004002','-" + dtSHF.Rows[i]["SHFValue"].ToString() + "','退" + dtSHF.Rows[i]["Oldbillid"].ToString().Replace("'", "''") + "票号送货费','SYSTEM',getdate(),'1','SYSTEM',getdate(),'0')";
                        // SqlExecute returns the affected-row count, so an insert that writes no
                        // row counts as failure.
                        result = (this.SqlExecute(tempSql, trans) > 0);
                        if (!result)
                        {
                            break;
                        }
                        tempSql = @"insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[FeeType]) values('网点','" + dtSHF.Rows[i]["newEndStation"].ToString().Replace("'", "''") + "','004001','" + dtSHF.Rows[i]["SHFValue"].ToString() + "','退" + dtSHF.Rows[i]["Oldbillid"].ToString().Replace("'", "''") + "票号送货费','SYSTEM',getdate(),'1','SYSTEM',getdate(),'0')";
                        result = (this.SqlExecute(tempSql, trans) > 0);
                        if (!result)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Every other type reverses the "th" entries: the old start station gets
                        // 004001 positive and the new end station gets 004002 negative, with the
                        // same remark text.
                        string oldSql = @"insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[FeeType]) values('网点','" + dtSHF.Rows[i]["OldStartStation"].ToString().Replace("'", "''") + "','004001','" + dtSHF.Rows[i]["SHFValue"].ToString() + "','退" + dtSHF.Rows[i]["Oldbillid"].ToString().Replace("'", "''") + "票号送货费','SYSTEM',getdate(),'1','SYSTEM',getdate(),'0')";
                        result = (this.SqlExecute(oldSql, trans) > 0);
                        if (!result)
                        {
                            break;
                        }
                        string newSql = @"insert into TFin_CostAccount ([DeptType],[StationID],[Code],[CostFee],[Remark],[OperName],[OperDate],[State],[Auditer],[AuditDate],[FeeType]) values('网点','" + dtSHF.Rows[i]["newEndStation"].ToString().Replace("'", "''") + "','004002','-" + dtSHF.Rows[i]["SHFValue"].ToString() + "','退" + dtSHF.Rows[i]["Oldbillid"].ToString().Replace("'", "''") + "票号送货费','SYSTEM',getdate(),'1','SYSTEM',getdate(),'0')";
                        result = (this.SqlExecute(newSql, trans) > 0);
                        if (!result)
                        {
                            break;
                        }
                    }
                }
            }
            // Stays true when no pair matches, since the loop never runs.
            return result;
        }
        #endregion
    }
}
