/*
 * Records payouts of station and headquarters truck fees in one transaction. LingKuanOperation
 * takes two comma-separated ID lists and a dictionary of named values. If the dictionary holds
 * @PayBillAudit, it only moves pay bills from status 0 to 1. Otherwise it creates a new pay bill
 * and then, depending on @OperType, either marks the truck fees as paid against that bill or moves
 * paid ones to reviewed. Every update must change exactly one row per listed ID, or the whole call
 * rolls back and returns 0; success returns 1.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// StationTruck(StationTruck)数据层操作实现.
    /// </summary> 
    public partial class StationTruck : BaseDALSQL<StationTruckInfo>, IStationTruck
    {
        #region 领款操作

        public int LingKuanOperation(string unloadfeeids, string loadfeeids, Dictionary<string, string> dict)
        {
            // These hold the expected row counts, which is the number of comma-separated IDs in
            // each list.
            int unloaderrcount = 0, loaderrcount = 0;
            DateTime nowtime;
            string paybillCode;
            LoadFeePayBillInfo loadFeePayBillInfo;
            // Set once the pay-bill audit branch has run, so the payout branch below is skipped.
            bool isTrue = false;

            System.Data.Common.DbTransaction tran = base.CreateTransaction();
            try
            {
                // Both lists go unquoted into IN(...), so every part must parse as an integer;
                // null or empty lists pass here.
                if (!IsIdList(unloadfeeids) || !IsIdList(loadfeeids))
                {
                    throw new Exception("ID格式不正确");
                }

                #region 反审核付款单
                // When @PayBillAudit is present, unloadfeeids holds pay-bill IDs rather than
                // truck-fee IDs.
                if (dict.ContainsKey("@PayBillAudit"))
                {
                    unloaderrcount = unloadfeeids.Split(',').Length;
                    string sql;
                    sql = "update tfin_LoadFeePayBill set Status='1',FuHeDate=getdate(),FuHeRen='" + dict["@OperName"].ToString().Replace("'", "''") + "'" +
                       " where ID in (" + unloadfeeids + ") and Status='0'";
                    // One changed row is needed per ID. For "5,6,7" with bill 6 already at status
                    // 1, only two rows change, so the count of three is missed and everything
                    // rolls back.
                    if (StationTruckDetail.Instance.SqlExecute(sql, tran) != unloaderrcount)
                    {
                        throw new Exception("更新行数不正确");
                    }
                    isTrue = true;
                }

                #endregion

                #region 付款单
                if (isTrue == false)
                {
                    unloaderrcount = unloadfeeids.Split(',').Length;
                    loaderrcount = loadfeeids.Split(',').Length;

                    var memo = "";
                    // Truck numbers from both keys are joined with a comma. Values "A" and "B"
                    // give "A,B", while an empty first value leaves ",B", which TrimStart turns
                    // into "B".
                    if (dict["@StationTruckNums"].ToString() != "")
                    {
                        memo = dict["@StationTruckNums"].ToString();
                    }
                    if (dict["@HQTruckNums"].ToString() != "")
                    {
                        memo = memo + "," + dict["@HQTruckNums"].ToString();
                    }
                    memo = memo.TrimStart(',');
                    // Both the pay time and the bill code come from the database clock.
                    nowtime = Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    // Style 121 gives a 23-character timestamp. Removing dashes, colons, the space
                    // and the dot leaves 17 digits from year to millisecond, and the rightmost 15
                    // drop the two century digits of the year.
                    paybillCode = Instance.SqlTable("select right(replace(replace(replace(replace(convert(varchar(23),getdate(),121),'-',''),':',''),' ',''),'.',''),15)").Rows[0][0].ToString();
                    loadFeePayBillInfo = new LoadFeePayBillInfo();
                    loadFeePayBillInfo.PayBillCode = paybillCode;
                    loadFeePayBillInfo.LoadFeeMoney = dict["@LoadFeeMoney"].ToString().ToDecimal();
                    loadFeePayBillInfo.FackLoadFeeMoney = dict["@FackLoadFeeMoney"].ToString().ToDecimal();
                    loadFeePayBillInfo.FaKuanRen = dict["@OperName"].ToString();
                    loadFeePayBillInfo.FaKuanDate = nowtime;
                    // The new bill starts at status 0, the state that the @PayBillAudit branch
                    // later moves to 1.
                    loadFeePayBillInfo.Status = "0";
                    loadFeePayBillInfo.Memo = memo.TrimStart(',');
                    // The bill is inserted before any fee row is updated, so those rows can carry
                    // its code.
                    isTrue = LoadFeePayBill.Instance.Insert(loadFeePayBillInfo, tran);
                    if (!isTrue)
                    {
                        throw new Exception("付款单操作失败");
                    }
                    string sql;
                    // With an @OperType other than Put or Audit, the bill is still inserted and
                    // committed, and no fee row changes.
                    if (dict["@OperType"].ToString() == "Put")
                    {
                        #region 【1.付款】
                        // An empty list is skipped. The check matters because "".Split(',') still
                        // yields one element and sets an expected count of one.
                        if (unloadfeeids != "")
                        {
                            sql =
                             " update TF_StationTruck set FaKuanRen='" + dict["@OperName"].ToString().Replace("'", "''") + "',LingKuanState='1',LingKuanDate=getdate(),PayBillCode='" + paybillCode + "'" +
                             " where ID in (" + unloadfeeids + ") and LingKuanState='0'";
                            // The statement names its own table; StationTruckDetail.Instance only
                            // runs it on the shared transaction.
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) != unloaderrcount)
                            {
                                throw new Exception("更新行数不正确");
                            }
                        }
                        if (loadfeeids != "")
                        {
                            sql =
                                  " update TF_HQTruck set FaKuanRen='" + dict["@OperName"].ToString().Replace("'", "''") + "',LingKuanState='1',LingKuanDate=getdate(),PayBillCode='" + paybillCode + "'" +
                                  " where ID in (" + loadfeeids + ") and LingKuanState='0'";
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) != loaderrcount)
                            {
                                throw new Exception("更新行数不正确");
                            }
                        }
                        #endregion
                    }
                    else if (dict["@OperType"].ToString() == "Audit")
                    {
                        #region 【2.复核】
                        // Review moves state 1 to 2, so the fees must have been paid first. Any
                        // listed fee not at state 1 makes the count fall short and rolls
                        // everything back.
                        if (unloadfeeids != "")
                        {
                            sql =
                                   " update TF_StationTruck set FuHeRen='" + dict["@OperName"].ToString().Replace("'", "''") + "',LingKuanState='2',FuHeDate=getdate()" +
                                   " where ID in (" + unloadfeeids + ") and LingKuanState='1'";
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) != unloaderrcount)
                            {
                                throw new Exception("更新行数不正确");
                            }
                        }
                        if (loadfeeids != "")
                        {
                            sql =
                                   " update TF_HQTruck set FuHeRen='" + dict["@OperName"].ToString().Replace("'", "''") + "',LingKuanState='2',FuHeDate=getdate()" +
                                  " where ID in (" + loadfeeids + ") and LingKuanState='1'";
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) != loaderrcount)
                            {
                                throw new Exception("更新行数不正确");
                            }
                        }
                        #endregion
                    }
                }
                #endregion
                tran.Commit();
                return 1;
            }
            catch (Exception)
            {
                // Any exception, including a missing dictionary key or a null list, ends here and
                // is returned as 0 without its message.
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        private static bool IsIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
            {
                return true;
            }
            foreach (string part in ids.Split(','))
            {
                int value;
                // Default int.TryParse accepts surrounding spaces and a sign, so "1, 2" passes and
                // "1,,2" fails.
                if (!int.TryParse(part, out value))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
