/*
 * Loads a bank POS transaction export from Excel into a grid and, on save, turns the loaded rows
 * into remittance records for the stations whose configured terminal codes match. Browsing picks a
 * file and calls ViewData, which rebuilds the shared dataPOS table with eight normalized string
 * columns and drops rows whose status column is present and not 成功. btnSaveData_Click then reads
 * that same table, so saving has rows only after a load. Saving pairs every grid row with every
 * city-list row by terminal code, computes a company fee per card type, and hands the collected
 * list to the remittance service's Import in one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace MELNEMEX.WareHouseMis.UI
{
    public partial class FrmImportPOSNew : BaseForm
    {
        /// <summary>
        /// Shared between ViewData, which rebuilds it, and the save handler, which reads it. It is
        /// also the grid's data source after a load.
        /// </summary>
        DataTable dataPOS = new DataTable();
        //实收返点
        decimal dJJKRation = 0;
        //微信支付宝返点
        decimal dWXRation = 0;
        //其它返点
        decimal dOtherRatio = 0;
        /// <summary>
        /// Jet 4.0 connection string for .xls files, where {0} receives the chosen path. .xlsx
        /// files use the ACE 12.0 string built inline in ViewData.
        /// </summary>
        string connectionStringFormat = "Provider = Microsoft.Jet.OLEDB.4.0; Data Source = '{0}';Extended Properties=Excel 8.0";
        public FrmImportPOSNew()
        {
            InitializeComponent();
            // Lets the grid build its columns from whatever table is bound to it.
            this.gridView1.OptionsBehavior.AutoPopulateColumns = true;
            DataTable dt;
            // Each setting is read with an IsUse='1' filter. Only the first matching row's
            // ConValue is used, and when no row matches, the field keeps its initial value of 0.
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='POS_OtherRatio' and IsUse='1'");
            if (dt.Rows.Count > 0) dOtherRatio = dt.Rows[0]["ConValue"].ToString().ToDecimal();
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='POS_JJKRation' and IsUse='1'");
            if (dt.Rows.Count > 0) dJJKRation = dt.Rows[0]["ConValue"].ToString().ToDecimal();
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='POS_WXRation' and IsUse='1'");
            if (dt.Rows.Count > 0) dWXRation = dt.Rows[0]["ConValue"].ToString().ToDecimal();
        }

        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The template is looked up in the application's startup directory. Process.Start
                // hands the path to the shell, so the file opens in whatever program is associated
                // with it.
                String sFileLoadTarget = Path.Combine(Application.StartupPath, "银联POS机交易模板210521.xls");
                System.Diagnostics.Process.Start(sFileLoadTarget);
            }
            catch (System.Exception)
            {
                // Any failure, such as a missing file or no associated program, only shows a
                // warning and changes nothing else.
                MessageDxUtil.ShowWarning("文件打开失败");
                return;
            }
        }
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // An empty result means no file was chosen, so the current path and grid stay as they
            // were.
            string sFilePath = FileDialogHelper.OpenExcel();
            if (!string.IsNullOrEmpty(sFilePath))
            {
                this.txtFilePath.Text = sFilePath;
                ViewData();
            }
        }
        /// <summary>
        /// 加载数据到GRID中
        /// </summary>
        private void ViewData()
        {
            // The path box is read-only and filled only by browsing. An empty path gives an empty
            // extension, which fails this check and shows the tip.
            string fileExtension = Path.GetExtension(this.txtFilePath.Text);
            if (fileExtension.ToLower() != ".xls" && fileExtension.ToLower() != ".xlsx")
            {
                MessageDxUtil.ShowTips("请选择指定的Excel文件");
                return;
            }

            // .xlsx gets the ACE 12.0 provider; the other accepted extension, .xls, gets the Jet
            // format in connectionStringFormat.
            string connectionString = fileExtension.ToLower() == ".xlsx"
                ? string.Format("Provider = Microsoft.ACE.OLEDB.12.0; Data Source = '{0}';Extended Properties=Excel 12.0 Xml", this.txtFilePath.Text)
                : string.Format(connectionStringFormat, this.txtFilePath.Text);
            // Looks up the first sheet's name through the OLE DB connection built above.
            string strTableName = ExcelHelper.GetExcelFirstTableName(connectionString);

            try
            {
                // The rows themselves come from the Aspose reader, not from the OLE DB connection.
                // Its column names are the header texts matched below.
                DataTable data = AsposeExcelTools.ExcelToDataTable(this.txtFilePath.Text);

                //创建数据表用于保存excel数据
                dataPOS.Rows.Clear();
                // Clearing the rows and columns of the same table, rather than replacing it, keeps
                // the grid binding on this object, and a second load replaces the first.
                dataPOS.Columns.Clear();

                DataRow row;
                // Every target column is a string; amounts are converted to decimal only when
                // saving.
                DataColumn columnState = new DataColumn("终端号", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(columnState);
                columnState = new DataColumn("系统跟踪号", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(columnState);
                columnState = new DataColumn("卡号", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(columnState);
                columnState = new DataColumn("交易日期", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(columnState);
                columnState = new DataColumn("交易金额", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(columnState);
                
                columnState = new DataColumn("商户手续费用", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(columnState);
                columnState = new DataColumn("总结算金额", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(columnState);
                columnState = new DataColumn("卡类型", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(columnState);

                // Produces one output row per source row that passes the status check. Source
                // columns are found by header text, so their order in the sheet does not matter.
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    row = dataPOS.NewRow();

                    // These holders are declared inside the loop, so they reset for each source
                    // row and values never carry over from the previous row.
                    string DateTime = "";//交易日期
                    string ZJJSMoney = "";//本金结算金额


                    string Copy = "";//终端号
                    string OrderNo = "";//订单号
                    string JJKCard = "";//借记卡卡号

                    string CopyMoney = "";//交易金额
                    string Fee = "";//手续费
                    string JJKType = "";//借记卡卡种

                    
                    // If the sheet has no 交易状态 column, the row is kept. If it has one, any value
                    // other than 成功 after trimming skips the row.
                    bool isState = true;
                    for (int j = 0; j < data.Columns.Count; j++)
                    {
                        if (data.Columns[j].ToString().Trim() == "交易状态")//交易状态
                        {
                            if (data.Rows[i][j].ToString().Trim() != "成功")
                            {
                                isState = false;
                                break;
                            }
                        }
                    }

                    if (!isState)
                        continue;

                    // Columns whose header matches none of the names below are ignored. A missing
                    // column leaves its value as an empty string in the output row.
                    for (int j = 0; j < data.Columns.Count; j++)
                    {
                        //这些字段和数据库表字段意义不匹配，现修改字段匹配关系
                        if (data.Columns[j].ToString().Trim() == "交易时间")//交易日期
                        {
                            if (data.Rows[i][j].ToString().Trim() != "")
                            {
                                DateTime = data.Rows[i][j].ToString();
                            }
                            
                        }
                        else if (data.Columns[j].ToString().Trim() == "终端号")//终端号
                        {
                            Copy = data.Rows[i][j].ToString();
                        }
                        else if (data.Columns[j].ToString().Trim() == "订单号")//订单号
                        {
                            OrderNo = data.Rows[i][j].ToString();
                        }
                        else if (data.Columns[j].ToString().Trim() == "交易账号")//借记卡卡号
                        {
                            JJKCard = data.Rows[i][j].ToString();
                        }

                        else if (data.Columns[j].ToString().Trim() == "交易金额（元）")//交易金额
                        {
                            CopyMoney = data.Rows[i][j].ToString();
                        }
                        else if (data.Columns[j].ToString().Trim() == "手续费（元）")//费用金额
                        {
                            // The fee is stored as its absolute value, so a fee of -3.5 in the
                            // sheet becomes 3.5.
                            Fee = Math.Abs(data.Rows[i][j].ToString().ToDecimal()).ToString();
                        }
                        else if (data.Columns[j].ToString().Trim() == "支付类型")//借记卡卡种
                        {
                            JJKType = data.Rows[i][j].ToString();
                        }
                        // This runs after every column, so once the loop ends it holds the final
                        // amount minus the fee. For example, an amount of 1000 and a fee of 3.5
                        // give 996.5.
                        ZJJSMoney = (CopyMoney.ToDecimal()-Fee.ToDecimal()).ToString();
                    }
                    
                    row["终端号"] = Copy;
                    row["系统跟踪号"] = OrderNo;
                    row["卡号"] = JJKCard;
                    row["交易日期"] = DateTime;
                    row["交易金额"] = CopyMoney;
                    row["商户手续费用"] = Fee;
                    row["总结算金额"] = ZJJSMoney;
                    row["卡类型"] = JJKType;
                    
                    dataPOS.Rows.Add(row);
                }



                // Rebinding the same table and then calling PopulateColumns recreates the grid
                // columns to match the eight just defined.
                this.gridControl1.DataSource = dataPOS;
                //解决不显示行号问题
                this.gridView1.IndicatorWidth = 50;

                this.gridView1.PopulateColumns();
                // The footer shows sums of the three amount columns.
                this.gridView1.OptionsView.ShowFooter = true;
                this.gridView1.Columns["总结算金额"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gridView1.Columns["交易金额"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gridView1.Columns["商户手续费用"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            catch (Exception ex)
            {
                // Read and parse errors are logged and shown. Rows already added to dataPOS before
                // the error stay in it.
                LogHelper.Error(ex.Message);
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnSaveData_Click(object sender, EventArgs e)
        {


            string fileExtension = Path.GetExtension(this.txtFilePath.Text);
            if (fileExtension.ToLower() != ".xls" && fileExtension.ToLower() != ".xlsx")
            {
                MessageDxUtil.ShowTips("请选择指定的Excel文件");
                return;
            }
            // The confirmation comes before the form is disabled, so declining leaves everything
            // as it was.
            if (MessageDxUtil.ShowYesNoAndWarning("该操作将把数据导入到系统数据库中，是否继续？") != DialogResult.Yes)
            {
                return;
            }

            // The form stays disabled while matching and importing, and each early return below
            // turns it back on.
            this.Enabled = false;
            // With no loaded rows, nothing happens except re-enabling the form.
            if (dataPOS != null && dataPOS.Rows.Count > 0)
            {
                #region
                decimal TradingMoney = 0.00M;//交易金额
                decimal BankPoundage = 0.00M;//手续费
                decimal ClearMoney = 0.00M;//总结算金额
                decimal CorpPoundage = 0.00M;//公司实收费用
                decimal RCarriage = 0.00M;//工作币

                // Fetches StationID and POSCode for every city, plus the database server's current
                // time from getdate(), which becomes each record's AuditDate.
                DataTable dtCityList = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,POSCode,getdate() date from TM_Citylist ");
                List<CityRemitanceInfo> citys = new List<CityRemitanceInfo>();
                try
                {
                    // Every grid row is compared with every city row. A terminal listed under two
                    // cities produces two records, and an unlisted terminal produces none.
                    for (int i = 0; i < dataPOS.Rows.Count; i++)
                    {
                        for (int j = 0; j < dtCityList.Rows.Count; j++)
                        {
                            string pPosCode = dtCityList.Rows[j]["POSCode"].ToString();
                            // Full-width commas are normalised, so either separator splits a
                            // multi-terminal POSCode.
                            pPosCode = pPosCode.Replace("，", ",");//把中文逗号换为英文逗号

                            if (pPosCode.Contains(","))
                            {
                                // Split entries are compared exactly as they are, without
                                // trimming, against the row's terminal number.
                                string[] sPos = pPosCode.Split(',');
                                for (int k = 0; k < sPos.Length; k++)
                                {
                                    if (dataPOS.Rows[i]["终端号"].ToString() == sPos[k])
                                    {
                                        #region 计算方式
                                        // Convert.ToDecimal on an empty amount throws, which lands
                                        // in the catch below and stops the whole import before
                                        // anything is saved.
                                        TradingMoney = Convert.ToDecimal(dataPOS.Rows[i]["交易金额"]);//交易金额
                                        BankPoundage = Convert.ToDecimal(dataPOS.Rows[i]["商户手续费用"]);//手续费
                                        ClearMoney = Convert.ToDecimal(dataPOS.Rows[i]["总结算金额"]);//总结算金额

                                        // The card type selects the rate applied to the
                                        // transaction amount. An unknown type throws and cancels
                                        // the whole import, not just this row.
                                        if (dataPOS.Rows[i]["卡类型"].ToString() == "内卡借记卡")
                                        {
                                            //内卡借记卡手续费计算规则：
                                            //若（交易金额*手续费费率）+单笔限额实际值>20，则手续费计算实际值=20-单笔限额实际值

                                            //内卡借记卡
                                            CorpPoundage = TradingMoney * "0.0014".ToString().ToDecimal();
                                            // Caps the company fee so that it plus the bank fee is
                                            // at most 20. For example, an amount of 10000 gives
                                            // 14; with a bank fee of 8 the sum is 22, which
                                            // exceeds 20, so the fee becomes 12.
                                            if (CorpPoundage + BankPoundage > 20)
                                            {
                                                CorpPoundage = 20 - BankPoundage;
                                            }
                                        }
                                        else if (dataPOS.Rows[i]["卡类型"].ToString() == "内卡贷记卡")
                                        {
                                            //内卡贷记卡
                                            CorpPoundage = TradingMoney * "0.0004".ToString().ToDecimal();
                                        }
                                        else if (dataPOS.Rows[i]["卡类型"].ToString() == "POS+立到账")
                                        {
                                            //POS+立到账
                                            CorpPoundage = TradingMoney * "0.0049".ToString().ToDecimal();
                                        }
                                        else if (dataPOS.Rows[i]["卡类型"].ToString() == "外卡借记卡" || dataPOS.Rows[i]["卡类型"].ToString() == "外卡贷记卡")
                                        {
                                            //外卡 外卡贷记卡
                                            CorpPoundage = TradingMoney * "0.0034".ToString().ToDecimal();
                                        }
                                        else if (dataPOS.Rows[i]["卡类型"].ToString() == "微信" || dataPOS.Rows[i]["卡类型"].ToString() == "支付宝" ||
                                            dataPOS.Rows[i]["卡类型"].ToString() == "银联二维码" || dataPOS.Rows[i]["卡类型"].ToString() == "云闪付贷记卡" || dataPOS.Rows[i]["卡类型"].ToString() == "云闪付借记卡")
                                        {
                                            //微信/支付宝 银联二维码 云闪付
                                            CorpPoundage = TradingMoney * "0.0029".ToString().ToDecimal();
                                        }
                                        else
                                        {
                                            throw new Exception("未匹配到卡种！");
                                        }
                                        // The net amount for the station is the total settlement
                                        // minus the company fee.
                                        RCarriage = ClearMoney - CorpPoundage;

                                        #endregion

                                        // A new record is created for each match, while the amount
                                        // variables above are overwritten for every match.
                                        CityRemitanceInfo city = new CityRemitanceInfo();

                                        #region 录入信息

                                        // A blank date leaves CreateDate unset. Otherwise the text
                                        // is parsed with ToDateTime.
                                        if (dataPOS.Rows[i]["交易日期"].ToString().Trim() != "")
                                        {
                                            city.CreateDate = dataPOS.Rows[i]["交易日期"].ToString().ToDateTime();
                                        }
                                        city.Card = dataPOS.Rows[i]["卡号"].ToString();
                                        city.PosCard = dataPOS.Rows[i]["终端号"].ToString();
                                        city.Number = dataPOS.Rows[i]["系统跟踪号"].ToString();
                                        // Fixed markers on every imported record. The operator and
                                        // the auditor are both the logged-in user.
                                        city.RType = "U";
                                        city.OperName = this.LoginUserInfo.FullName;
                                        // The station and audit time come from the matched city
                                        // row j, not from the sheet.
                                        city.StationID = Convert.ToString(dtCityList.Rows[j]["StationID"]);
                                        city.AuditDate = Convert.ToDateTime(dtCityList.Rows[j]["date"]);//date
                                        city.Auditer = this.LoginUserInfo.FullName;
                                        city.State = "1";
                                        city.Type = "0";
                                        city.RCarriage = RCarriage;
                                        city.TradingMoney = TradingMoney;
                                        city.BankPoundage = BankPoundage;
                                        city.ClearMoney = ClearMoney;
                                        city.CorpPoundage = CorpPoundage;
                                        // The card type is stored as the remark.
                                        city.Remark = dataPOS.Rows[i]["卡类型"].ToString();

                                        #endregion

                                        citys.Add(city);


                                    }


                                }

                            }
                            else
                            {

                                // Handles a POSCode with a single terminal by comparing the whole
                                // string exactly. This branch repeats the fee and record logic of
                                // the comma branch, so any change must be made in both.
                                if (dataPOS.Rows[i]["终端号"].ToString() == dtCityList.Rows[j]["POSCode"].ToString())
                                {

                                    #region
                                    TradingMoney = Convert.ToDecimal(dataPOS.Rows[i]["交易金额"]);//交易金额
                                    BankPoundage = Convert.ToDecimal(dataPOS.Rows[i]["商户手续费用"]);//手续费
                                    ClearMoney = Convert.ToDecimal(dataPOS.Rows[i]["总结算金额"]);//总结算金额

                                    if (dataPOS.Rows[i]["卡类型"].ToString() == "内卡借记卡")
                                    {
                                        //内卡借记卡手续费计算规则：
                                        //若（交易金额*手续费费率）+单笔限额实际值>20，则手续费计算实际值=20-单笔限额实际值

                                        //内卡借记卡
                                        CorpPoundage = TradingMoney * "0.0014".ToString().ToDecimal();
                                        if (CorpPoundage + BankPoundage > 20)
                                        {
                                            CorpPoundage = 20 - BankPoundage;
                                        }
                                    }
                                    else if (dataPOS.Rows[i]["卡类型"].ToString() == "内卡贷记卡")
                                    {
                                        //内卡贷记卡
                                        CorpPoundage = TradingMoney * "0.0004".ToString().ToDecimal();
                                    }
                                    else if (dataPOS.Rows[i]["卡类型"].ToString() == "POS+立到账")
                                    {
                                        //POS+立到账
                                        CorpPoundage = TradingMoney * "0.0049".ToString().ToDecimal();
                                    }
                                    else if (dataPOS.Rows[i]["卡类型"].ToString() == "外卡借记卡" || dataPOS.Rows[i]["卡类型"].ToString() == "外卡贷记卡")
                                    {
                                        //外卡 外卡贷记卡
                                        CorpPoundage = TradingMoney * "0.0034".ToString().ToDecimal();
                                    }
                                    else if (dataPOS.Rows[i]["卡类型"].ToString() == "微信" || dataPOS.Rows[i]["卡类型"].ToString() == "支付宝" ||
                                        dataPOS.Rows[i]["卡类型"].ToString() == "银联二维码"|| dataPOS.Rows[i]["卡类型"].ToString() == "云闪付贷记卡" || dataPOS.Rows[i]["卡类型"].ToString() == "云闪付借记卡")
                                    {
                                        //微信/支付宝 银联二维码 云闪付
                                        CorpPoundage = TradingMoney * "0.0029".ToString().ToDecimal();
                                    }
                                    else
                                    {
                                        throw new Exception("未匹配到卡种！");
                                    }
                                    RCarriage = ClearMoney - CorpPoundage;

                                    #endregion

                                    CityRemitanceInfo city = new CityRemitanceInfo();

                                    #region 录入信息
                                    if (dataPOS.Rows[i]["交易日期"].ToString().Trim() != "")
                                    {
                                        city.CreateDate = dataPOS.Rows[i]["交易日期"].ToString().ToDateTime();
                                    }
                                    city.Card = dataPOS.Rows[i]["卡号"].ToString();
                                    city.PosCard = dataPOS.Rows[i]["终端号"].ToString();
                                    city.Number = dataPOS.Rows[i]["系统跟踪号"].ToString();
                                    city.RType = "U";
                                    city.OperName = this.LoginUserInfo.FullName;
                                    city.StationID = Convert.ToString(dtCityList.Rows[j]["StationID"]);
                                    city.AuditDate = Convert.ToDateTime(dtCityList.Rows[j]["date"]);
                                    city.Auditer = this.LoginUserInfo.FullName;
                                    city.State = "1";
                                    city.Type = "0";
                                    city.RCarriage = RCarriage;
                                    city.TradingMoney = TradingMoney;
                                    city.BankPoundage = BankPoundage;
                                    city.ClearMoney = ClearMoney;
                                    city.CorpPoundage = CorpPoundage;
                                    city.Remark = dataPOS.Rows[i]["卡类型"].ToString();

                                    #endregion

                                    citys.Add(city);

                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any error while matching ends here, before the service is called, so no
                    // records are imported.
                    LogTextHelper.Error(ex.Message);
                    MessageDxUtil.ShowError(ex.Message);
                    this.Enabled = true;
                    return;
                }
                //判断是否有未匹配无法导入
                if (citys.Count == 0)
                {
                    // No terminal matched at all, so nothing is sent to the service.
                    MessageDxUtil.ShowTips("未匹配到POS信息，无法导入");
                    this.Enabled = true;
                    return;
                }
                else if (citys.Count != dataPOS.Rows.Count)
                {
                    // The counts differ when some rows matched no city or some matched more than
                    // one. The user decides whether to import what was matched.
                    if (MessageDxUtil.ShowYesNoAndWarning("该POS信息有一部分未匹配成功，是否继续？") == DialogResult.No)
                    {
                        this.Enabled = true;
                        return;
                    }
                }
                // All records go to the service in one call, and its boolean result decides which
                // message is shown.
                if (CallerFactory<ICityRemitanceService>.Instance.Import(citys))
                {
                    MessageDxUtil.ShowTips("导入成功");
                    // Reports success to a caller that showed the form as a dialog. On failure,
                    // the form closes without setting it.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageDxUtil.ShowTips("导入失败");
                }
                this.Enabled = true;
                // The form closes after the import attempt, whether it succeeded or failed.
                this.Close();
                #endregion
            }
            else
            {
                this.Enabled = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void FrmImportPOS_Load(object sender, EventArgs e)
        {
            // Keeps the window at a fixed size. Turning off editing means loaded rows can only be
            // reviewed, not changed, before saving.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            this.gridView1.OptionsBehavior.Editable = false;
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handles start at 0, so the displayed numbering starts at 1. Rows with
                // negative handles get no number.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
