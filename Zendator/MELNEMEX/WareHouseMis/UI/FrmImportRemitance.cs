/*
 * Turns a bank or POS statement sheet into station remittance records. ToPreview reduces each
 * usable sheet row to fixed preview columns, reading each value through the candidate header names
 * a subclass supplies. SaveData then matches every preview row to stations and prices the company
 * fee through the overridable CorpFee. It sends the whole batch to the remittance service in one
 * Import call. Subclasses only set the header arrays, RType, StationKey and, where needed,
 * CorpFee.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// 银行对账单/POS交易导入网点汇款（TFin_CityRemitance）的公共部分，同 FrmImportPOSNew / FrmImportXYPOS_Old：
    /// 工作表的列按列名取到预览表（匹配号、卡号、交易日期、交易金额、手续费、清算金额、流水号、类型），
    /// 保存时按匹配号找网点（TM_CityList 的 POSCode 或 BankCard，可逗号分隔多个），算公司手续费，
    /// 记账金额 = 清算金额 - 公司手续费，记为已复核的收入（State 1，Type 0），一次交给 ICityRemitanceService.Import。
    /// 各银行的列名、交易类型（RType）和手续费规则由子类给出。
    /// </summary>
    public class FrmImportRemitance : FrmImportBase
    {
        /// <summary>借记卡费率（TM_SysConfig POS_JJKRation，兴业为 POS_JJKRation_XY）</summary>
        protected decimal dJJKRation = 0;
        /// <summary>微信/支付宝费率（POS_WXRation）</summary>
        protected decimal dWXRation = 0;
        /// <summary>其他卡费率（POS_OtherRatio）</summary>
        protected decimal dOtherRatio = 0;

        /// <summary>交易类型：H 汇款、U 银联POS、P POS、E 扫码、N 农信</summary>
        protected string RType = "H";
        /// <summary>匹配网点所用的 TM_CityList 列：POSCode（终端号）或 BankCard（付款账号）</summary>
        protected string StationKey = "POSCode";

        // 预览列 → 工作表中可能的列名
        protected string[] KeyHeaders = new string[0];
        protected string[] CardHeaders = new string[0];
        protected string[] DateHeaders = new string[0];
        protected string[] MoneyHeaders = new string[0];
        protected string[] FeeHeaders = new string[0];
        protected string[] ClearHeaders = new string[0];
        protected string[] NumberHeaders = new string[0];
        protected string[] KindHeaders = new string[0];

        /// <summary>
        /// The rates are read here, before any subclass constructor body runs, so a subclass may
        /// overwrite them. A missing config entry leaves a rate at 0, and any fee computed from it
        /// is then 0.
        /// </summary>
        public FrmImportRemitance()
        {
            dOtherRatio = Ratio("POS_OtherRatio");
            dJJKRation = Ratio("POS_JJKRation");
            dWXRation = Ratio("POS_WXRation");
        }

        /// <summary>启用的配置值（没有时为 0）</summary>
        protected static decimal Ratio(string conName)
        {
            // Only the first enabled row found is used, and its ConValue text is converted with 0
            // as the fallback.
            DataTable dt = CallerFactory<ISysConfigService>.Instance.FindToDataTableByValues("ConName=@p0 and IsUse='1'", conName);
            return dt.Rows.Count > 0 ? dt.Rows[0]["ConValue"].ToString().ToDecimal(0) : 0;
        }

        protected override string[] SumColumns
        {
            // These names must match the preview columns created in ToPreview.
            get { return new[] { "交易金额", "手续费", "清算金额" }; }
        }

        /// <summary>
        /// 预览：有“交易状态”列时只取“成功”的行；交易金额为 0 的行（如网银的支出行）不取；
        /// 没有清算金额列时清算金额 = 交易金额 - 手续费
        /// </summary>
        protected override DataTable ToPreview(DataTable sheet)
        {
            // Every value is stored as a string, and SaveData parses the money and date columns
            // back.
            DataTable data = DataTableHelper.CreateTable("匹配号,卡号,交易日期,交易金额,手续费,清算金额,流水号,类型");
            bool hasState = HasColumn(sheet, "交易状态");
            bool hasClear = HasColumn(sheet, ClearHeaders);
            foreach (DataRow src in sheet.Rows)
            {
                if (hasState && Cell(src, "交易状态") != "成功") continue;
                decimal money = Cell(src, MoneyHeaders).ToDecimal(0);
                // Only an exact zero is dropped; negative amounts stay in the preview.
                if (money == 0) continue;
                // The fee is taken as its absolute value. A row listing -0.60 on a 100.00 trade,
                // in a sheet without a clearing column, gets fee 0.60 and clearing 99.40.
                decimal fee = Math.Abs(Cell(src, FeeHeaders).ToDecimal(0));
                DataRow row = data.NewRow();
                row["匹配号"] = Cell(src, KeyHeaders);
                row["卡号"] = Cell(src, CardHeaders);
                row["交易日期"] = Cell(src, DateHeaders);
                row["交易金额"] = money.ToString();
                row["手续费"] = fee.ToString();
                row["清算金额"] = hasClear ? Cell(src, ClearHeaders).ToDecimal(0).ToString() : (money - fee).ToString();
                row["流水号"] = Cell(src, NumberHeaders);
                row["类型"] = Cell(src, KindHeaders);
                data.Rows.Add(row);
            }
            return data;
        }

        /// <summary>公司手续费；不认识的卡种抛出异常（整批不导入）</summary>
        protected virtual decimal CorpFee(string kind, decimal tradingMoney, decimal bankPoundage)
        {
            return 0;
        }

        protected override bool SaveData()
        {
            // getdate() is fetched with the station list, so every record is stamped with the
            // database server's time for both OperDate and AuditDate. StationKey picks which
            // TM_Citylist column is matched.
            DataTable dtStation = CallerFactory<ICityListService>.Instance.SqlTable("select StationID," + StationKey + " StationKey,getdate() date from TM_Citylist ");
            List<CityRemitanceInfo> list = new List<CityRemitanceInfo>();
            foreach (DataRow row in dataPreview.Rows)
            {
                foreach (DataRow station in dtStation.Rows)
                {
                    // Full-width commas are normalised before splitting. The match is exact string
                    // equality against each piece, and an empty match number never matches.
                    string[] codes = station["StationKey"].ToString().Replace("，", ",").Split(',');
                    if (row["匹配号"].ToString() == "" || Array.IndexOf(codes, row["匹配号"].ToString()) < 0) continue;

                    // A preview row that matches several stations adds one record per station.
                    CityRemitanceInfo info = new CityRemitanceInfo();
                    info.TradingMoney = row["交易金额"].ToString().ToDecimal(0);
                    info.BankPoundage = row["手续费"].ToString().ToDecimal(0);
                    info.ClearMoney = row["清算金额"].ToString().ToDecimal(0);
                    info.CorpPoundage = CorpFee(row["类型"].ToString(), info.TradingMoney, info.BankPoundage);
                    // For example, clearing 99.40 minus a company fee of 0.30 books 99.10.
                    info.RCarriage = info.ClearMoney - info.CorpPoundage;
                    if (row["交易日期"].ToString() != "")
                    {
                        info.CreateDate = row["交易日期"].ToString().ToDateTime();
                    }
                    info.Card = row["卡号"].ToString();
                    // Filled only when stations are matched by terminal number.
                    info.PosCard = StationKey == "POSCode" ? row["匹配号"].ToString() : "";
                    info.Number = row["流水号"].ToString();
                    info.RType = RType;
                    info.OperName = LoginUserInfo.FullName;
                    info.OperDate = Convert.ToDateTime(station["date"]);
                    info.StationID = station["StationID"].ToString();
                    info.AuditDate = Convert.ToDateTime(station["date"]);
                    info.Auditer = LoginUserInfo.FullName;
                    info.State = "1";
                    info.Type = "0";
                    info.Remark = row["类型"].ToString();
                    list.Add(info);
                }
            }
            if (list.Count == 0)
            {
                MessageDxUtil.ShowTips("未匹配到网点信息，无法导入");
                return false;
            }
            // Any difference between the record count and the preview row count asks for
            // confirmation, and declining cancels the whole batch.
            if (list.Count != dataPreview.Rows.Count && MessageDxUtil.ShowYesNoAndWarning("有一部分记录未匹配到网点，是否继续？") == DialogResult.No)
            {
                return false;
            }
            if (!CallerFactory<ICityRemitanceService>.Instance.Import(list))
            {
                MessageDxUtil.ShowTips("导入失败");
                return false;
            }
            MessageDxUtil.ShowTips("导入成功");
            return true;
        }
    }
}
