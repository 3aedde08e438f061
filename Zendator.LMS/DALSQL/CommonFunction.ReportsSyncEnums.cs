/*
 * Provides fee lookups, report queries, a sync push and an audit step on the shared CommonFunction
 * class. The fee lookups read a ratio from station or sub-city tables and round the charge to a
 * whole number. The report methods pass parameters to stored procedures and return null on any
 * failure. AtOnceSynToFy pushes recently stamped rows from six tables to a remote endpoint one row
 * at a time and flags each row the endpoint accepts. AuditJSDCommision updates two report tables
 * inside one transaction, and the CmdType and Field enums attach display descriptions to command
 * and field codes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using Zendator.LMS.BLL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 公共函数类
    /// </summary>
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, Zendator.LMS.IDAL.ICommonFunction
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubling each single quote keeps the value inside its quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null comes back as null, which string concatenation then
            // writes as nothing.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 将逗号分隔的ID列表转换为SQL IN子句中的字符串常量列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string ToSqlInList(string ids)
        {
            // A null ids throws here; an empty string gives one empty part, so the result is ''.
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                string p = parts[i].Trim();
                // A part already wrapped in single quotes is unwrapped and its doubled quotes
                // undone first, so it is not quoted twice.
                if (p.Length >= 2 && p[0] == '\'' && p[p.Length - 1] == '\'')
                {
                    p = p.Substring(1, p.Length - 2).Replace("''", "'");
                }
                parts[i] = "'" + EscapeSqlValue(p) + "'";
            }
            // Example: "5, '7'" splits into "5" and " '7'", which trim and normalise to 5 and 7,
            // giving '5','7'.
            return string.Join(",", parts);
        }
        /// <summary>
        /// 获取中转费
        /// </summary>
        /// <param name="EndStation">收货人终点站</param>
        /// <param name="SubCity">收货人站点</param>
        /// <param name="Carriage">运费</param>
        /// <returns></returns>
        public string GetZZCost(string EndStation, string SubCity, decimal Carriage)
        {
            // Stays 0 when no sub-city row matches, so the method then returns "0".
            decimal ZCCost = 0;
            //200530修改中转费按终点站和子城市获取
            string SQL = "select ZZFRatio from TM_SubCity where BelongStationID='" + EscapeSqlValue(EndStation) + "' and (SubCityName='" + EscapeSqlValue(SubCity) + "' or StationID = '" + EscapeSqlValue(SubCity) + "')";
            DataTable dt = Instance.SqlTable(SQL);
            if (dt.Rows.Count > 0)
            {
                // ZZFRatio is a percentage and only the first matching row is used: carriage 250
                // with ratio 3 gives 250 × 3 / 100 = 7.5.
                ZCCost = Carriage * dt.Rows[0]["ZZFRatio"].ToString().ToDecimal() / 100;
            }

            // Half values round away from zero, so 7.5 becomes "8" and 2.5 becomes "3" instead of
            // banker's rounding to 2.
            return Math.Round(ZCCost, 0, MidpointRounding.AwayFromZero).ToString();//四舍五入保留0位小数;
        }
        /// <summary>
        /// 获取省外汽运委业务费
        /// </summary>
        /// <param name="StartStation"></param>
        /// <param name="EndStation"></param>
        /// <param name="Carriage"></param>
        /// <returns></returns>
        public string GetSWBasePrice(string StartStation, string EndStation, decimal Carriage, string SubCity)
        {
            // Unlike ZZFRatio in GetZZCost, this ratio is a plain fraction and is not divided by
            // 100.
            decimal SWBasePriceRatio = 0;//省外业务费比
            //1.获取专用站点省外业务费比(如有)
            SWSpecialBasePriceRatioInfo specinfo = SWSpecialBasePriceRatio.Instance.FindSingle("SStation='" + EscapeSqlValue(StartStation) + "' and EStation='" + EscapeSqlValue(EndStation) + "' and Status=1");
            if (specinfo != null)
            {
                SWBasePriceRatio = specinfo.SWBasePriceRatio;
            }
            else
            {
                //2.获取终点站省外业务费比(如有)
                if (SubCity == "")
                {
                    StationPriceInfo stationinfo = StationPrice.Instance.FindSingle("EndStation='" + EscapeSqlValue(EndStation) + "'");
                    if (stationinfo != null)
                    {
                        SWBasePriceRatio = stationinfo.SWBasePriceRatio;
                    }
                }
                else
                {
                    //3.获取子城市省外业务费比(如有)
                    SubCityInfo subinfo = Zendator.LMS.DALSQL.SubCity.Instance.FindSingle("BelongStationID='" + EscapeSqlValue(EndStation) + "' and SubCityName='" + EscapeSqlValue(SubCity) + "'");
                    if (subinfo != null)
                    {
                        SWBasePriceRatio = subinfo.SWBasePriceRatio;
                    }
                }
            }

            // Example: carriage 1000 with ratio 0.035 gives "35"; ratio 0.0355 gives 35.5, which
            // rounds to "36".
            return Math.Round(Carriage * SWBasePriceRatio, 0, MidpointRounding.AwayFromZero).ToString();//四舍五入保留0位小数;
        }
        /// <summary>
        /// 获取当天报表信息
        /// </summary>
        /// <param name="daytime"></param>
        /// <param name="stype"></param>
        /// <param name="station"></param>
        /// <returns></returns>
        public DataTable GetDayInfo(string daytime, string stype, string station)
        {
            DataTable dt;
            // Values go in as parameters, so they need no quote escaping and reach the procedure
            // as the strings given.
            SqlParameter[] param =
           {new SqlParameter("@ReportDate",daytime),
           new SqlParameter("@Stype",stype),
           new SqlParameter("@stationid",station)
             };
            try
            {
                // Only the first result set of the procedure is returned.
                dt = Instance.StoreProcExecute2("sp_CreateDailyReport_today", param).Tables[0];
            }
            catch
            {
                // Any failure, including a procedure error or an empty result, is swallowed and
                // reported as null, so callers must test for null before reading rows.
                dt = null;
            }
            return dt;
        }
        /// <summary>
        /// 获取区域日报表信息
        /// </summary>
        /// <param name="BelongHQ"></param>
        /// <param name="stype"></param>
        /// <param name="SDate"></param>
        /// <param name="EDate"></param>
        /// <returns></returns>
        public DataTable GetHQDateReport(string BelongHQ, string stype, string SDate, string EDate)
        {
            DataTable dt;
            SqlParameter[] param =
           {new SqlParameter("@Belong",BelongHQ),
           new SqlParameter("@SDate",SDate),
           new SqlParameter("@EDate",EDate),
           new SqlParameter("@SType",stype)
             };
            try
            {
                dt = Instance.StoreProcExecute2("sp_HQDateReport", param).Tables[0];
            }
            catch
            {
                // As in GetDayInfo, any failure becomes a null table.
                dt = null;
            }
            return dt;
        }
        /// <summary>
        /// 立即同步二次结算数据到飞鹰
        /// </summary>
        /// <param name="BillID">前台输入的单号(一次结算)</param>
        /// <param name="FyConnect"></param>
        /// <param name="RemoteURL">接口地址</param>
        public bool AtOnceSynToFy(string BillID, string FyConnect, string RemoteURL)
        {
            // Nothing below changes this flag, so a call that completes returns true whether or
            // not any row was accepted.
            bool bFlag = true;
            // The sync runs only when BillID is exactly ten characters long; BillID is used for
            // nothing else, and any other length returns true without touching the database.
            if (BillID.Length == 10)
            {
                string TableName = "";
                string SQL;
                string strResult;
                int countflag = 0;
                // The window end comes from the database clock, not the local machine clock.
                SQL = "select getdate()";
                string tempmaxtime = Instance.SqlTable(SQL).Rows[0][0].ToString();
                DateTime dt = tempmaxtime.ToDateTime();
                // The window runs from two minutes before the current database time up to it.
                // Example: 10:00:00 gives a min of 09:58:00 and a max of 10:00:00, so rows stamped
                // in the last two minutes are picked up.
                // Times are formatted to whole seconds so the string literals compare consistently
                // in SQL.
                tempmaxtime = dt.ToString("yyyy-MM-dd HH:mm:ss");

                dt = tempmaxtime.ToDateTime();
                dt = dt.AddMinutes(-2);
                string tempmintime = dt.ToString("yyyy-MM-dd HH:mm:ss");

                #region 运费
                TableName = "DJ_FreightBill";
                // Every section follows the same steps: read rows in the window still at
                // HasSynState=0, post each row as its own request, and flag a row only when the
                // endpoint answers exactly "1".
                SQL = "select * from DJ_FreightBill where TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0 ";

                DataTable dttemp = Instance.SqlTable(SQL);
                string InsertSql = "";
                if (dttemp.Rows.Count > 0)
                {
                    for (int i = 0; i < dttemp.Rows.Count; i++)
                    {
                        string strID = dttemp.Rows[i]["ID"].ToString();
                        // Keys are written between single quotes without escaping, and every
                        // selected column of the row is sent; DBNull values become empty strings
                        // through ToString.
                        string strJSON = "{'cmd': 'updjfreightbill', 'BillObj' : [{";
                        for (int j = 0; j < dttemp.Columns.Count; j++)
                        {
                            // Values are escaped as single-quoted JSON strings, so a quote in the
                            // data keeps the payload parseable on the remote side.
                            strJSON += "'" + dttemp.Columns[j].ColumnName + "':" + JsonConvert.ToString(dttemp.Rows[i][dttemp.Columns[j].ColumnName].ToString(), '\'') + ",";
                        }

                        // Dropping the trailing comma closes the object, e.g. {'cmd':
                        // 'updjfreightbill', 'BillObj' : [{'ID':'12','HasSynState':'0'}]}.
                        strJSON = strJSON.TrimEnd(',') + "}]}";
                        //调用WEBAPI 接口
                        strResult = HttpClientHelper.HttpPostStatic(RemoteURL, strJSON);
                        // Any other reply leaves the row at 0; once its TimeStamp is more than two
                        // minutes old it falls outside every later window of this method, so it is
                        // not sent again from here.
                        if (strResult == "1")
                        {
                            // Repeating the window and the HasSynState=0 test means a row whose
                            // TimeStamp has moved out of the window, or that is already flagged,
                            // is left unchanged.
                            SQL = @" update DJ_FreightBill set HasSynState=1 where ID in ('" + EscapeSqlValue(strID) + "') and TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                            Instance.SQLExecute(SQL);
                        }
                    }
                }
                #endregion
                #region 送货费
                TableName = "DJ_PreAllocationData";
                // Only this explicit column list is sent for this table, and isnull makes a null
                // YKUnloadFee go out as 0 instead of an empty string.
                SQL = "select ID,BillID,BillPkid,SendDate,StartStation,EndStation,TakeStation,CustomID\r\n" +
                    ",Carriage,BalanceCarriage,XXFValue,TaxValue,SFee,EFee,CorpFee,FreightType\r\n" +
                    ",IfAllocation,Payment,SHFValue,BFValue,IsValid,S_YSDate,E_YSDate,YF_VoucherID\r\n" +
                    ",FP_Date,FP_VoucherID,RedWordType,AddTime,CorpFee2,LoadFee,UnloadFee,CheckCarriage\r\n" +
                    ",OutSideFee,OutSideFeeZB,HQMFeeValue,ZZCostValue,BackSFee,SWXXFPay,SWXXF,FCInHQDate\r\n" +
                    ",FHPStationID,FHPProfit,DHPStationID,DHPProfit,FFLJZDate,ZBXXFValue,isnull(YKUnloadFee,0) YKUnloadFee\r\n" +
                    ",PreFPType,HYXXFValue,PSFee,TimeStamp,HasSynState from DJ_PreAllocationData where TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                dttemp = Instance.SqlTable(SQL);
                InsertSql = "";
                countflag = 0;
                if (dttemp.Rows.Count > 0)
                {
                    for (int i = 0; i < dttemp.Rows.Count; i++)
                    {
                        string strPreDataID = dttemp.Rows[i]["ID"].ToString();
                        string strJSON = "{'cmd': 'updjpredata', 'PreDataObj' : [{";

                        for (int j = 0; j < dttemp.Columns.Count; j++)
                        {
                            strJSON += "'" + dttemp.Columns[j].ColumnName + "':" + JsonConvert.ToString(dttemp.Rows[i][dttemp.Columns[j].ColumnName].ToString(), '\'') + ",";
                        }

                        strJSON = strJSON.TrimEnd(',') + "}]}";

                        strResult = HttpClientHelper.HttpPostStatic(RemoteURL, strJSON);
                        if (strResult == "1")
                        {
                            SQL = @" update DJ_PreAllocationData set HasSynState=1 where ID in ('" + EscapeSqlValue(strPreDataID) + "') and TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                            Instance.SQLExecute(SQL);
                        }
                    }
                }
                #endregion
                #region 修改派送单实提数
                TableName = "DJ_ThirdModifyHK";
                SQL = "select * from DJ_ThirdModifyHK where TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                dttemp = Instance.SqlTable(SQL);
                InsertSql = "";
                countflag = 0;
                if (dttemp.Rows.Count > 0)
                {
                    for (int i = 0; i < dttemp.Rows.Count; i++)
                    {
                        string strPreDataID = dttemp.Rows[i]["ID"].ToString();
                        string strJSON = "{'cmd': 'updjmodifyhkdata', 'ModifyHKObj' : [{";

                        for (int j = 0; j < dttemp.Columns.Count; j++)
                        {
                            strJSON += "'" + dttemp.Columns[j].ColumnName + "':" + JsonConvert.ToString(dttemp.Rows[i][dttemp.Columns[j].ColumnName].ToString(), '\'') + ",";
                        }

                        strJSON = strJSON.TrimEnd(',') + "}]}";

                        strResult = HttpClientHelper.HttpPostStatic(RemoteURL, strJSON);
                        if (strResult == "1")
                        {
                            SQL = @" update DJ_ThirdModifyHK set HasSynState=1 where ID in ('" + EscapeSqlValue(strPreDataID) + "') and TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                            Instance.SQLExecute(SQL);
                        }
                    }
                }
                #endregion


                #region 消息 DJ_PopMessage
                TableName = "DJ_PopMessage";
                // Only the listed message columns are sent for this table.
                SQL = @"select ID,MPKID,EVENTTYPE,EVENTNAME,LINKFORM,TITLE,CONTENT,DOTYPE,Abstract,BillID UserID,AddTime from DJ_PopMessage where TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                dttemp = Instance.SqlTable(SQL);
                InsertSql = "";
                countflag = 0;
                if (dttemp.Rows.Count > 0)
                {
                    for (int i = 0; i < dttemp.Rows.Count; i++)
                    {
                        string strPopMsgID = dttemp.Rows[i]["ID"].ToString();
                        string strJSON = "{'cmd': 'insertdjpopmsgdata', 'PopMsgObj' : [{";
                        for (int j = 0; j < dttemp.Columns.Count; j++)
                        {
                            strJSON += "'" + dttemp.Columns[j].ColumnName + "':" + JsonConvert.ToString(dttemp.Rows[i][dttemp.Columns[j].ColumnName].ToString(), '\'') + ",";
                        }

                        strJSON = strJSON.TrimEnd(',') + "}]}";

                        strResult = HttpClientHelper.HttpPostStatic(RemoteURL, strJSON);
                        if (strResult == "1")
                        {
                            SQL = @" update DJ_PopMessage set HasSynState=1 where ID in ('" + EscapeSqlValue(strPopMsgID) + "') and TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                            Instance.SQLExecute(SQL);
                        }
                    }
                }
                #endregion

                #region 待结算

                //物流账户应收减少及增加
                TableName = "DJ_PreCommisionData";
                // The left join replaces the local YS_Station with its FYStationID; a station with
                // no TM_CityList match is sent as an empty string.
                SQL = @"select a.ID,a.BillID,a.BillPkid,c.FYStationID YS_Station,a.FreightType,a.DSKValue,a.YS_Date,a.AddTime,a.RedWordType from DJ_PreCommisionData a with(HoldLOCK) left join TM_CityList c on a.YS_Station=c.StationID where TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                dttemp = Instance.SqlTable(SQL);
                InsertSql = "";
                countflag = 0;
                if (dttemp.Rows.Count > 0)
                {
                    for (int i = 0; i < dttemp.Rows.Count; i++)
                    {
                        string strCommisionID = dttemp.Rows[i]["ID"].ToString();
                        string strJSON = "{'cmd': 'upddjprecommisiondata', 'CommisionObj' : [{";
                        for (int j = 0; j < dttemp.Columns.Count; j++)
                        {
                            strJSON += "'" + dttemp.Columns[j].ColumnName + "':" + JsonConvert.ToString(dttemp.Rows[i][dttemp.Columns[j].ColumnName].ToString(), '\'') + ",";
                        }

                        strJSON = strJSON.TrimEnd(',') + "}]}";

                        strResult = HttpClientHelper.HttpPostStatic(RemoteURL, strJSON);
                        if (strResult == "1")
                        {
                            SQL = @" update DJ_PreCommisionData set HasSynState=1 where ID in ('" + EscapeSqlValue(strCommisionID) + "') and TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                            Instance.SQLExecute(SQL);
                        }
                    }
                }
                #endregion


                #region 待结算(季度奖)
                //物流账户应收减少及增加
                TableName = "DJ_PreCommisionDataFin";
                // Beside the same station lookup, two constant columns are added to every row: the
                // window end time and '1'.
                SQL = @"select a.ID,a.BillID,a.BillPkid,c.FYStationID YS_Station,a.DSKValue,a.YS_Date,a.AddTime,a.RedWordType,'" + tempmaxtime + "','1' from DJ_PreCommisionDataFin a with(HoldLOCK) left join TM_CityList c on a.YS_Station=c.StationID where TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                dttemp = Instance.SqlTable(SQL);
                InsertSql = "";
                countflag = 0;
                if (dttemp.Rows.Count > 0)
                {
                    for (int i = 0; i < dttemp.Rows.Count; i++)
                    {
                        string strCommisionID = dttemp.Rows[i]["ID"].ToString();
                        string strJSON = "{'cmd': 'upddjprecommisionfindata', 'CommisionFinObj' : [{";
                        for (int j = 0; j < dttemp.Columns.Count; j++)
                        {
                            strJSON += "'" + dttemp.Columns[j].ColumnName + "':" + JsonConvert.ToString(dttemp.Rows[i][dttemp.Columns[j].ColumnName].ToString(), '\'') + ",";
                        }

                        strJSON = strJSON.TrimEnd(',') + "}]}";

                        strResult = HttpClientHelper.HttpPostStatic(RemoteURL, strJSON);
                        if (strResult == "1")
                        {
                            SQL = @" update DJ_PreCommisionDataFin set HasSynState=1 where ID in ('" + EscapeSqlValue(strCommisionID) + "') and TimeStamp>'" + tempmintime + "' and TimeStamp<='" + tempmaxtime + "' and HasSynState=0";
                            Instance.SQLExecute(SQL);
                        }
                    }
                }
                #endregion
            }
            return bFlag;
        }
        /// <summary>
        /// 结算单已审核，减提成
        /// </summary>
        /// <param name="JSDID"></param>
        /// <returns></returns>
        public int AuditJSDCommision(string JSDID, string OperName)
        {
            // 1 means both updates were committed; 0 means everything was rolled back.
            int result = 0;
            DbTransaction trans = CreateTransaction();
            try
            {
                string Sql;
                // JSDID is a comma-separated list of commission report IDs, turned into quoted SQL
                // literals used by both IN clauses.
                string idList = ToSqlInList(JSDID);
                // Only rows still in state '0' move to '1' and receive the operator name and
                // review time.
                Sql = "update TFin_JSDCommisionReport set state='1',FHRName='"+ EscapeSqlValue(OperName) + "',FHDate=getdate() where state='0' and id in (" + idList + ")";
                bool b = this.SQLExecute(Sql, trans) > 0;
                if (!b)
                {
                    // When no commission row changed, for example because every ID was already
                    // audited or unknown, throwing sends control to the rollback and the method
                    // returns 0.
                    throw new Exception();
                }
                // Station rows are approved (state 'A') only for stations named in the listed
                // commission rows, still in state '0' and with PutMoney above 0.
                Sql = "update TFin_JSDStationReport set state='A',AuditName='" + EscapeSqlValue(OperName) + "',AuditDate=getdate() where StationId in (select StationID from TFin_JSDCommisionReport where ID in (" + idList + ")) and State='0' and PutMoney>0 ";
                b = this.SQLExecute(Sql, trans) > 0;
                // The station update's count is not checked, so zero matching station rows still
                // commits the commission update.
                trans.Commit();
                result = 1;
            }
            catch (Exception)
            {
                trans.Rollback();
                result = 0;
            }
            finally
            {
                // Disposal runs after either the commit or the rollback.
                if (trans != null) trans.Dispose();
            }
            return result;
        }
        /// <summary>
        /// S_YSDate, E_YSDate and FP_Date also appear as columns selected from
        /// DJ_PreAllocationData; each Description holds the field's display caption.
        /// </summary>
        public enum Field
        {
            [Description("会员卡号")]
            customID,
            [Description("应收记账日期(起站)")]
            S_YSDate,
            [Description("应收记账日期(到站)")]
            E_YSDate,
            [Description("运费分配日期")]
            FP_Date
        }
        /// <summary>
        /// Unnumbered members count up from 0: Y=0, S=1, P=2 and so on to LTLY=13; PSF jumps to 15,
        /// so 14 has no name.
        /// </summary>
        public enum CmdType
        {
            [Description("运费")]
            Y,
            [Description("送货费")]
            S,
            [Description("结算方式")]
            P,
            [Description("到达站")]
            E,
            [Description("货款")]
            H,
            [Description("省外运费")]
            C,
            [Description("会员卡")]
            M,
            [Description("件数")]
            N,
            [Description("重量体积")]
            WB,
            [Description("第二场地货差退回")]
            SecBack,
            [Description("异形易碎三超")]
            Special,
            [Description("待运票修改")]
            DY,
            [Description("议价票修改起运站利润")]
            SYJ,
            [Description("成本票原返修改到达站或者临调路由")]
            LTLY,
            /// <summary>
            /// S and PSF carry the same description but are different codes, 1 and 15.
            /// </summary>
            [Description("送货费")]
            PSF = 15,
            // Names used by the bill-modify forms. Each one that changes a fee is the same value as
            // that fee's command, so AgainPreAllocationData recalculates the fee it changed.
            [Description("运费")]
            Edit = Y,
            /// <summary>
            /// Since an alias shares its target's value, turning a value back into a name with
            /// ToString or Enum.GetName may give either name, so code that needs a particular alias
            /// should compare values, not names.
            /// </summary>
            [Description("结算方式")]
            ModifyPayment = P,
            [Description("到达站")]
            ChangeToStation = E,
            [Description("送货费")]
            Delete = S,
            [Description("件数")]
            UpdateSend = N,
            [Description("省外运费")]
            Upgrade = C,
            [Description("送货费")]
            UpdateDel = PSF,
            /// <summary>
            /// From here on members have values of their own, 16 to 18, and are not aliases.
            /// </summary>
            [Description("回扣")]
            CostChange = 16,
            [Description("代收款")]
            Other = 17,
            [Description("修改到达站")]
            Update = 18,

        }
    }
}
