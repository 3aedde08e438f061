/*
 * Records labour-cost deductions per freight bill and keeps pre-allocation rows for bills, with
 * every statement running inside a caller's DbTransaction. DoWithDeductLabourCostRecordOld works
 * in one of two ways. For three fee types it reads valid pre-allocation rows, joined with
 * corporate ratios, and inserts one deduction record per qualifying row through
 * DeductLabourCostRecord. For ZCF it instead runs a single INSERT…SELECT over the truck's detail
 * lines. AddPreAllocationData updates, adds or replaces a pre-allocation row, then SetBillXXF
 * writes the resulting information-fee values back to TF_FreightBill. The private helpers double
 * quotes in text and validate numeric IDs before these values are concatenated into SQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data.Common;
using System.Globalization;
using Zendator.LMS;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// CommonFunction
    /// </summary>
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, ICommonFunction
    {
       /// <summary>
       /// 扣取快递费、拉货费车次劳务成本明细
       /// </summary>
       /// <param name="trucknum">车ID</param>
       /// <param name="billpkid">货票表ID</param>
       /// <param name="feetype">ZCF:中转费 XCF:卸车费 JDXCF:接单卸车费 ZYF:转运费</param>
       /// <param name="dJDRatio">JDXCF时，使用比率</param>
       /// <param name="ZXType">装卸方式：发货地拉货=0,收货地送货=1,配载拉货=2</param>
       /// <param name="groupid">装卸小组信息，以'|'分隔</param>
        public bool DoWithDeductLabourCostRecordOld(string trucknum, string billpkid, string feetype, DbTransaction trans, decimal dJDRatio, string ZXType, string groupid = "")
        {
            // Starts true, so the method returns true without writing anything when no branch
            // applies: an unrecognised feetype, the three-type query returning no rows or a
            // non-positive first Carriage, ZCF with a ZXType other than "0" or "2", or ZCF with
            // ZXType "0" and an empty groupid.
            bool result = true;
            DataTable dt = null;
            string sql = "";
            DateTime dtime;
            DeductLabourCostRecordInfo info = null;

            // feetype is compared case-insensitively through ToUpper, so "xcf" and "XCF" take the
            // same branch.
            if (feetype.ToUpper() == "XCF" || feetype.ToUpper() == "JDXCF" || feetype.ToUpper() == "ZYF")
            {
                // The left join supplies the ratio columns (UnloadFeeRate, TransferFeeRate)
                // through c.*, and they are DBNull when no ratio row matches the stations.
                // ToSqlIdList turns a billpkid of "12, 34" into "12,34" and throws
                // ArgumentException for any non-numeric entry. getdate() gives the server time.
                sql = @"select a.BillID,a.Carriage,a.YKUnloadFee,a.PreFPType,a.UnloadFee,a.LoadFee,c.*,getdate() dtime
                            from TFin_Preallocationdata a left join TFin_CorpRatio c on a.StartStation=c.StartStation and a.EndStation=c.EndStation
                                where a.billpkid in(" + ToSqlIdList(billpkid, "billpkid") + @") and a.IsValid='1'";
                dt = SqlTable(sql, trans);
                // Only the first row's Carriage is tested: if it is zero or negative, no row is
                // processed, whatever the later rows hold.
                if (dt.Rows.Count > 0 && dt.Rows[0]["Carriage"].ToString().ToDecimal() > 0)
                {
                    // One server timestamp from the first row becomes HappenTime, and for ZYF also
                    // WagesTime, on every record written in this call.
                    dtime = dt.Rows[0]["dtime"].ToString().ToDateTime();
                    //DeductLabourCostRecord
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (feetype.ToUpper() == "XCF")//卸车费
                        {
                            // A record is written when a nonzero unload rate exists, or when the
                            // bill is not proportional (PreFPType other than "1"), so a
                            // proportional row with a zero or missing rate is skipped.
                            if (dt.Rows[i]["UnloadFeeRate"].ToString().ToDecimal() != 0 || dt.Rows[i]["PreFPType"].ToString() != "1")//是报单
                            {
                                info = new DeductLabourCostRecordInfo();
                                info.FeeType = "XCF";
                                info.HappenTime = dtime;
                                info.BillID = dt.Rows[i]["BillID"].ToString();
                                // Proportional rows use Carriage × UnloadFeeRate (for example 500
                                // × 0.02 = 10); any other PreFPType uses the fixed UnloadFee
                                // stored on the pre-allocation row.
                                if (dt.Rows[i]["PreFPType"].ToString() == "1")//按比例
                                {
                                    info.SumMoney = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dt.Rows[i]["UnloadFeeRate"].ToString().ToDecimal();
                                }
                                else//软件新增
                                {
                                    info.SumMoney = dt.Rows[i]["UnloadFee"].ToString().ToDecimal();
                                }
                                info.TruckNum = trucknum;
                                info.ZXType = ZXType;
                                // groupid is read as "group|workerCodes|workerNames|count", and
                                // any trailing field that is missing becomes "" or 0. For example,
                                // "G1|001,002|A,B|2" with a SumMoney of 10 gives WorkerNum 2 and
                                // AvgMoney 5.
                                if (groupid != "")
                                {
                                    string[] strarr = groupid.Split('|');
                                    info.WorkGroupID = groupid.Split('|').Length > 0 ? groupid.Split('|')[0] : "";
                                    info.WorkerCodes = groupid.Split('|').Length > 1 ? groupid.Split('|')[1] : "";
                                    info.WorkerNames = groupid.Split('|').Length > 2 ? groupid.Split('|')[2] : "";
                                    info.WorkerNum = groupid.Split('|').Length > 3 ? groupid.Split('|')[3].ToInt16() : (short)0;
                                    // Skipping the division when the count is 0 avoids a
                                    // DivideByZeroException; AvgMoney then keeps the entity's
                                    // default.
                                    if (info.WorkerNum != 0)
                                    {
                                        info.AvgMoney = info.SumMoney / info.WorkerNum;
                                    }
                                }
                                // result stays false once any insert in the loop has failed;
                                // later inserts still run.
                                result = DeductLabourCostRecord.Instance.Insert(info, trans) && result;
                            }
                        }
                        else if (feetype.ToUpper() == "JDXCF")//接单卸车费
                        {
                            // This branch needs a nonzero Carriage and a positive caller-supplied
                            // dJDRatio, and it uses that ratio instead of a table rate. The record
                            // is stored with FeeType "XCF" and no worker-group fields.
                            if (dt.Rows[i]["Carriage"].ToString().ToDecimal() != 0 && dJDRatio > 0)
                            {
                                info = new DeductLabourCostRecordInfo();
                                info.FeeType = "XCF";
                                info.HappenTime = dtime;
                                info.BillID = dt.Rows[i]["BillID"].ToString();
                                // SumMoney is only set for proportional rows, for example Carriage
                                // 800 × dJDRatio 0.01 = 8. Other rows are inserted with the
                                // entity's default SumMoney.
                                if (dt.Rows[i]["PreFPType"].ToString() == "1")//按比例
                                {
                                    info.SumMoney = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dJDRatio;
                                }
                                info.TruckNum = trucknum;
                                info.ZXType = ZXType;
                                result = DeductLabourCostRecord.Instance.Insert(info, trans) && result;
                            }
                        }
                        else if (feetype.ToUpper() == "ZYF")//转运费
                        {
                            // Rows without a nonzero TransferFeeRate are skipped. Unlike the XCF
                            // branch, this one also stamps WagesTime and leaves SumMoney at its
                            // default for non-proportional rows.
                            if (dt.Rows[i]["TransferFeeRate"].ToString().ToDecimal() != 0)//是报单
                            {
                                info = new DeductLabourCostRecordInfo();
                                info.FeeType = "ZYF";
                                info.HappenTime = dtime;
                                info.BillID = dt.Rows[i]["BillID"].ToString();
                                if (dt.Rows[i]["PreFPType"].ToString() == "1")//按比例
                                {
                                    // For example, Carriage 1000 × TransferFeeRate 0.015 gives a
                                    // SumMoney of 15.
                                    info.SumMoney = dt.Rows[i]["Carriage"].ToString().ToDecimal() * dt.Rows[i]["TransferFeeRate"].ToString().ToDecimal();
                                }
                                info.TruckNum = trucknum;
                                info.ZXType = ZXType;
                                info.WagesTime = dtime;
                                if (groupid != "")
                                {
                                    string[] strarr = groupid.Split('|');
                                    info.WorkGroupID = groupid.Split('|').Length > 0 ? groupid.Split('|')[0] : "";
                                    info.WorkerCodes = groupid.Split('|').Length > 1 ? groupid.Split('|')[1] : "";
                                    info.WorkerNames = groupid.Split('|').Length > 2 ? groupid.Split('|')[2] : "";
                                    info.WorkerNum = groupid.Split('|').Length > 3 ? groupid.Split('|')[3].ToInt16() : (short)0;
                                    if (info.WorkerNum != 0)
                                    {
                                        info.AvgMoney = info.SumMoney / info.WorkerNum;
                                    }
                                }
                                result = DeductLabourCostRecord.Instance.Insert(info, trans) && result;
                            }
                        }
                    }
                }
            }
            else if (feetype.ToUpper() == "ZCF")
            {
                // ZCF does not read pre-allocation data: it inserts one record per
                // TF_HQTruckDetail line of the truck, with SumMoney taken from LoadFee2. With
                // ZXType "0", the worker group comes from the groupid argument and applies to
                // every line.
                if (ZXType == "0")
                {
                    if (groupid != "")
                    {
                        string[] strarr = groupid.Split('|');
                        string groupd = groupid.Split('|').Length > 0 ? groupid.Split('|')[0] : "";
                        string workercode = groupid.Split('|').Length > 1 ? groupid.Split('|')[1] : "";
                        string workname = groupid.Split('|').Length > 2 ? groupid.Split('|')[2] : "";
                        // A count of 0 gives an AvgMoney of 0.
                        int num = groupid.Split('|').Length > 3 ? groupid.Split('|')[3].ToInt16() : (short)0;
                        // trucknum must parse as an integer, or ArgumentException is thrown. The
                        // normalised text is used both for the detail filter and for the TruckNum
                        // subquery.
                        string truckId = ToSqlId(trucknum, "trucknum");
                        // AvgMoney is computed in SQL as LoadFee2 divided by the parsed count, for
                        // example 60/3 = 20, or written as 0 when the count is 0. The group, name
                        // and code texts have their quotes doubled before they are embedded.
                        sql = @"insert into TFin_DeductLabourCostRecord (FeeType,HappenTime,BillID,SumMoney,TruckNum,WorkGroupID,WorkerNames,WorkerCodes,WorkerNum,AvgMoney,ZXType,WagesTime)
                                            select 'ZCF',getdate(),a.BillID,td.LoadFee2,(select TruckNum from TF_HQTruck where ID=" + truckId + ") TruckNum," +
                                "'" + EscapeSqlText(groupd) + "','" + EscapeSqlText(workname) + "','" + EscapeSqlText(workercode) + "'," + num + "," + (num != 0 ? "td.LoadFee2/" + num : "0") + ",'" + ZXType + "',getdate()" +
                                "  from TF_HQTruckDetail td left join tf_freightbill a on td.BillPkid=a.ID where  td.mpkid=" + truckId;
                        // Success means at least one row was inserted, so a truck with no detail
                        // lines returns false.
                        result = Instance.SQLExecute(sql, trans) > 0;
                    }
                }
                else if (ZXType == "2")
                {
                    // With ZXType "2", the worker group is read per detail line from
                    // TT_WorkersSign through WorksSignID, so different lines can carry different
                    // groups and AvgMoney is LoadFee2/SignNum for each line.
                    string truckId = ToSqlId(trucknum, "trucknum");
                    sql = @"insert into TFin_DeductLabourCostRecord (FeeType,HappenTime,BillID,SumMoney,TruckNum,WorkGroupID,WorkerNames,WorkerCodes,WorkerNum,AvgMoney,ZXType,WagesTime)
                                            select 'ZCF',getdate(),a.BillID,td.LoadFee2,(select TruckNum from TF_HQTruck where ID=" + truckId + ") TruckNum"+
                           ",c.GroupCode,c.SignName,c.SignWorkCode,c.SignNum,td.LoadFee2/c.SignNum,'" + ZXType+ "',getdate()" +
                                @"  from TF_HQTruckDetail td left join tf_freightbill a on td.BillPkid=a.ID left join TT_WorkersSign c on td.WorksSignID=c.ID
                                            where  td.mpkid=" + truckId + @"";
                    // As in the ZXType "0" branch, an insert that affects zero rows makes the
                    // result false.
                    result = Instance.SQLExecute(sql, trans) > 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 增加到站数据
        /// </summary>
        /// <param name="bill"></param>
        /// <param name="ratio"></param>
        /// <param name="cmd">update、add、dyadd</param>
        /// <param name="tran"></param>
        /// <param name="prebillid"></param>
        public bool AddPreAllocationData(FreightBillInfo bill, CorpRatioInfo ratio, string cmd,DbTransaction tran, string prebillid = null)
        {
            // Each failed step throws a bare Exception that the catch turns into false. The
            // statements already run stay inside tran, and no rollback is done here.
            try
            {
                PreAllocationDataInfo info = new PreAllocationDataInfo();
                bool blexist;
                FreightBillInfo blinfo;
                DateTime dtime;
                PreAllocationDataInfo tmpinfo;
                // cmd is matched case-insensitively; an unrecognised value returns false before
                // any write.
                if (cmd.ToLower() == "update")
                {
                    // "update" loads the current valid row for the bill, refreshes BillPkid from
                    // bill.ID, recomputes the row through SetInfo with a null prebillid and saves
                    // it in place by its ID.
                    info = PreAllocationData.Instance.FindSingle("BillID='" + EscapeSqlText(bill.BillID) + "' and IsValid='1'", tran);
                    info.BillPkid = bill.ID;
                    if (SetInfo(bill, info, ratio, tran, null) == false)
                    {
                        throw new System.Exception();
                    }
                    if (PreAllocationData.Instance.Update(info,info.ID,tran) == false)
                    {
                        throw new System.Exception();
                    }
                }
                else if (cmd.ToLower() == "add")
                {
                    // "add" refuses a bill that already has a valid row, returning false without
                    // throwing and without touching the freight bill.
                    blexist = PreAllocationData.Instance.IsExistRecord("BillID='" + EscapeSqlText(bill.BillID) + "' and IsValid='1'", tran);
                    if (blexist)
                    {
                        return false;
                    }
                    info = new PreAllocationDataInfo();
                    // In "add", BillPkid comes from the stored freight bill looked up by BillID,
                    // not from bill.ID.
                    blinfo = FreightBill.Instance.FindSingle("BillID='" + EscapeSqlText(bill.BillID) + "'", tran);
                    info.BillPkid = blinfo.ID;
                    if (SetInfo(bill, info, ratio, tran,prebillid) == false)
                    {
                        throw new System.Exception();
                    }
                    if (PreAllocationData.Instance.Insert(info, tran) == false)
                    {
                        throw new System.Exception();
                    }
                }
                else if (cmd.ToLower() == "dyadd")
                {
                    // The server time is read through Instance.SqlTable without passing tran. The
                    // same value stamps AddTime and, when present, S_YSDate on both rows.
                    dtime = Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    info = PreAllocationData.Instance.FindSingle("BillID='" + EscapeSqlText(bill.BillID) + "' and IsValid='1'", tran);
                    if(info != null)
                    {
                        // The IsValid='1' guard makes this update affect zero rows if the row was
                        // already invalidated, and that case is treated as failure.
                        if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IsValid='0' where ID=" + info.ID + " and IsValid='1' ",tran) <= 0)
                        {
                            throw new System.Exception();
                        }
                        info.AddTime = dtime;
                        // The reversing row copies the identifying fields and negates each amount.
                        // It is stored as IsValid "0" and IfAllocation "0" with zeroed voucher
                        // IDs, so its amounts cancel those of the old row when summed.
                        tmpinfo = new PreAllocationDataInfo();
                        tmpinfo.BillID = info.BillID;
                        tmpinfo.BillPkid = info.BillPkid;
                        tmpinfo.SendDate = info.SendDate;
                        tmpinfo.StartStation = info.StartStation;
                        tmpinfo.EndStation = info.EndStation;
                        tmpinfo.TakeStation = info.TakeStation;
                        tmpinfo.CustomID = info.CustomID;
                        tmpinfo.Carriage = -info.Carriage;
                        tmpinfo.BalanceCarriage = -info.BalanceCarriage;
                        tmpinfo.XXFValue = -info.XXFValue;
                        tmpinfo.TaxValue = -info.TaxValue;
                        tmpinfo.SFee = -info.SFee;
                        tmpinfo.EFee = -info.EFee;
                        tmpinfo.CorpFee = -info.CorpFee;
                        tmpinfo.LoadFee = -info.LoadFee;
                        tmpinfo.UnloadFee = -info.UnloadFee;
                        tmpinfo.ZZCostValue = -info.ZZCostValue;
                        tmpinfo.HQMFeeValue = -info.HQMFeeValue;
                        tmpinfo.SHFValue = -info.SHFValue;
                        tmpinfo.BFValue = -info.BFValue;
                        tmpinfo.CheckCarriage = -info.CheckCarriage;
                        tmpinfo.OutSideFee = -info.OutSideFee;
                        tmpinfo.OutSideFeeZB = -info.OutSideFeeZB;
                        tmpinfo.FreightType = info.FreightType;
                        tmpinfo.Payment = info.Payment;
                        tmpinfo.IsValid = "0";
                        tmpinfo.IfAllocation = "0";
                        tmpinfo.YF_VoucherID = tmpinfo.FP_VoucherID = 0;
                        tmpinfo.AddTime = info.AddTime;
                        tmpinfo.SWXXF = -info.SWXXF;
                        tmpinfo.SWXXFPay = info.SWXXFPay;
                        tmpinfo.BackSFee = -info.BackSFee;
                        tmpinfo.FHPStationID = info.FHPStationID;
                        tmpinfo.FHPProfit = -info.FHPProfit;
                        tmpinfo.DHPStationID = info.DHPStationID;
                        tmpinfo.DHPProfit = -info.DHPProfit;
                        // A date formatted as "1900-01-01" is treated as unset. Otherwise, both
                        // the reversing row and the replacement row are marked RedWordType "ZFDY"
                        // and their S_YSDate is moved to the current server time.
                        string datetime = info.S_YSDate.ToString("yyyy-MM-dd");
                        if (!string.IsNullOrEmpty(datetime) && datetime != "1900-01-01")
                        {
                            tmpinfo.RedWordType = info.RedWordType = "ZFDY";
                            tmpinfo.S_YSDate = dtime;
                            info.S_YSDate = dtime;
                        }
                        tmpinfo.ZBXXFValue = -info.ZBXXFValue;
                        tmpinfo.HYXXFValue = -info.HYXXFValue;
                        tmpinfo.YKUnloadFee = -info.YKUnloadFee;
                        tmpinfo.PreFPType = info.PreFPType;
                        tmpinfo.PSFee = -info.PSFee;
                        tmpinfo.CXPSFee = -info.CXPSFee;
                        tmpinfo.CXPSStation = info.CXPSStation;
                        tmpinfo.TransferFee = -info.TransferFee;
                        if (PreAllocationData.Instance.Insert(tmpinfo, tran) == false)
                        {
                            throw new System.Exception();
                        }
                    }
                    // The replacement starts from the object of the invalidated row, keeping its
                    // copied fields and the marks set above. It is then recomputed by SetInfo with
                    // an empty prebillid and passed to Insert.
                    blinfo = FreightBill.Instance.FindSingle("BillID='" + EscapeSqlText(bill.BillID) + "'", tran);
                    info.BillPkid = blinfo.ID;
                    if (SetInfo(bill, info, ratio, tran, "") == false)
                    {
                        throw new System.Exception();
                    }
                    if (PreAllocationData.Instance.Insert(info, tran) == false)
                    {
                        throw new System.Exception();
                    }
                }
                else
                {
                    return false;
                }
                // For proportional freight bills, the information-fee fields of the bill object
                // are overwritten with the values just computed on the pre-allocation row, before
                // they are written back.
                if (bill.FP_Type == "1")//按比例
                {
                    bill.XXFZB = info.ZBXXFValue;
                    bill.XXFValue = info.XXFValue;
                }
                // The write-back runs after each of the three commands.
                if (SetBillXXF(bill, info, tran) == false)
                {
                    throw new System.Exception();
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 更新运单的信息费
        /// </summary>
        /// <param name="billinfo"></param>
        /// <param name="data"></param>
        /// <param name="tran"></param>
        private bool SetBillXXF(FreightBillInfo billinfo, PreAllocationDataInfo data, DbTransaction tran)
        {
            try
            {
                string sql = "";
                // Numeric values are concatenated directly into the statement, and only BillID is
                // quote-escaped. BalanceCarriage comes from the pre-allocation row, while the
                // other values come from the bill object.
                sql = "update TF_FreightBill set XXFValue=" + billinfo.XXFValue + ",XXFZB=" + billinfo.XXFZB + ",XXFHY=" + billinfo.Xxfhy + ",BalanceCarriage=" + data.BalanceCarriage + ",TaxValue=" + billinfo.TaxValue + " where billid='" + EscapeSqlText(billinfo.BillID)+"'";
                if (sql != "")
                {
                    // Exactly one updated row counts as success; zero or several rows matching the
                    // billid make the method return false.
                    if (SQLExecute(sql, tran) != 1)
                    {
                        throw new System.Exception();
                    }
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles single quotes, so O'Neil becomes O''Neil. Null stays null, and it is then
            // concatenated into SQL as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将数字ID转换为SQL文本
        /// </summary>
        private static string ToSqlId(string value, string paramName)
        {
            long id;
            // Accepts surrounding whitespace and a sign in the invariant culture, so " 42 " gives
            // "42" and "-7" gives "-7". "4.2", "" or null throw ArgumentException naming
            // paramName.
            if (value == null || !long.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
            {
                throw new ArgumentException("Invalid ID value.", paramName);
            }
            return id.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 将以','分隔的数字ID列表转换为SQL文本
        /// </summary>
        private static string ToSqlIdList(string value, string paramName)
        {
            // Null is treated as empty text, which splits into a single empty part and so throws.
            // Empty entries such as the middle one in "1,,2" throw too, so the result is never an
            // empty list.
            string[] parts = (value ?? "").Split(',');
            string[] ids = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                ids[i] = ToSqlId(parts[i], paramName);
            }
            return string.Join(",", ids);
        }
    }
}
