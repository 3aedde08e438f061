/*
 * Imports a bank's POS transaction export from Excel into city remittance records. The constructor
 * loads fee rates from system configuration, and Browse picks a workbook, which ViewData maps by
 * header name into the fixed-column table dataPOS and shows in the grid. Save then matches each
 * row's terminal number against the POSCode list of every station, works out a company fee from
 * the card type, and builds one CityRemitanceInfo per match. The records go to
 * ICityRemitanceService.Import in one call. dataPOS is the only state shared between loading and
 * saving, so Save uses whatever the last successful ViewData left in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// Modal import dialog; a successful import sets DialogResult to OK before closing, so the
    /// caller can tell it apart from Close or a failed import.
    /// </summary>
    public class FrmImportXYPOS_Old : MELNEMEX.Framework.BaseUI.BaseForm
    {
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        System.Windows.Forms.GroupBox groupBox1;
        DevExpress.XtraEditors.TextEdit txtFilePath;
        System.Windows.Forms.Label label1;
        DevExpress.XtraEditors.SimpleButton btnBrowse;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        DevExpress.XtraEditors.SimpleButton btnSaveData;

        /// <summary>
        /// Holds the last parsed workbook; ViewData rebuilds both its columns and rows on every
        /// file choice, and btnSaveData_Click reads it back by the Chinese column names set there.
        /// </summary>
        System.Data.DataTable dataPOS = new DataTable();

        /// <summary>
        /// Debit-card rate multiplied by the trade amount in btnSaveData_Click; stays 0 when no
        /// active config row exists, which makes the debit fee 0.
        /// </summary>
        decimal dJJKRation = 0;     //借记卡比例
        /// <summary>
        /// Loaded from config key POS_WXRation in the constructor, with 0 as the default.
        /// </summary>
        decimal dWXRation = 0;      //微信比例
        /// <summary>
        /// Loaded from config key POS_OtherRatio in the constructor, with 0 as the default.
        /// </summary>
        decimal dOtherRatio = 0;    //折口、后台、异机
        #region 窗体初始化
        public FrmImportXYPOS_Old()
        {
            InitializeComponent();
            // Lets the grid build its columns from whatever DataTable is bound, since dataPOS gets
            // its schema only at run time.
            gridView1.OptionsBehavior.AutoPopulateColumns = true;

            // Only rows flagged IsUse='1' are considered, and only the first match is read;
            // ConValue is turned into a decimal with 0 as the fallback.
            DataTable dtOtherRatio = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='POS_OtherRatio' and IsUse='1'");
            if (dtOtherRatio.Rows.Count > 0)
                dOtherRatio = dtOtherRatio.Rows[0]["ConValue"].ToString().ToDecimal(0);

            //获取配置文件中兴业银行借记卡费率
            DataTable dtJJKRatio = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='POS_JJKRation_XY' and IsUse='1'");
            if (dtJJKRatio.Rows.Count > 0)
                dJJKRation = dtJJKRatio.Rows[0]["ConValue"].ToString().ToDecimal(0);
            //获取配置文件中微信费率
            DataTable dtWXRatio = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='POS_WXRation' and IsUse='1'");
            if (dtWXRatio.Rows.Count > 0)
                dWXRation = dtWXRatio.Rows[0]["ConValue"].ToString().ToDecimal(0);

        }

        //打开模板文件
        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string destinationFileName = System.IO.Path.Combine(Application.StartupPath, "兴业银行POS导入模板.xls");
                // Opens the template that sits next to the executable with the shell's default
                // program; any failure, such as a missing file, ends in the warning below instead
                // of an exception.
                System.Diagnostics.Process.Start(destinationFileName);
            }
            catch (Exception)
            {
                MessageDxUtil.ShowWarning("文件打开失败");
            }
        }

        /// <summary>
        /// 选择数据文件
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The path stays empty when no file is chosen, and then the current file and grid are
            // left unchanged.
            string sPath = FileDialogHelper.OpenExcel();
            if (!string.IsNullOrEmpty(sPath))
            {
                txtFilePath.Text = sPath;
                ViewData();
            }
        }

        /// <summary>
        /// Jet provider string used for .xls files; the {0} slot takes the full file path.
        /// </summary>
        private string connectionStringFormat = "Provider = Microsoft.Jet.OLEDB.4.0; Data Source = '{0}';Extended Properties=Excel 8.0";
        /// <summary>
        /// ACE provider string used for .xlsx files; these two formats feed only the first-sheet
        /// lookup below, while the rows themselves are read through AsposeExcelTools.
        /// </summary>
        private string xlsxConnectionStringFormat = "Provider = Microsoft.ACE.OLEDB.12.0; Data Source = '{0}';Extended Properties='Excel 12.0 Xml'";
        private void ViewData()
        {
            //判断excel文件格式是否正确
            string extentionName = Path.GetExtension(this.txtFilePath.Text);
            // The extension check ignores case, so ".XLSX" is accepted; any other extension stops
            // here before the file is opened.
            if ((extentionName.ToLower() != ".xls") && (extentionName.ToLower() != ".xlsx"))
            {
                MessageDxUtil.ShowTips("请选择指定的Excel文件");
                return;
            }

            //绑定数据源
            string connectString = string.Format(extentionName.ToLower() == ".xlsx" ? xlsxConnectionStringFormat : connectionStringFormat, this.txtFilePath.Text);
            // Queries the workbook through OLE DB for the name of its first sheet; it runs outside
            // the try below, so a provider error here is not caught by this method's handler.
            string tableName = ExcelHelper.GetExcelFirstTableName(connectString);//获取excel文件存储的第一个工作簿的名称；

            try
            {
                // Reads the sheet into a DataTable whose column names are the header cells; every
                // later lookup matches these headers after trimming.
                DataTable conDt = MELNEMEX.Framework.ControlUtil.AsposeExcelTools.ExcelToDataTable(this.txtFilePath.Text);

                // Rows and columns are both cleared so that choosing a second file rebuilds the
                // schema instead of adding duplicate columns, which would throw.
                dataPOS.Rows.Clear();   //清除数据内容
                dataPOS.Columns.Clear();//清除数据列
                DataRow row;
                // All nine columns are strings; numeric parsing is left to btnSaveData_Click, so a
                // blank or non-numeric money cell only fails there.
                DataColumn c1 = new DataColumn("POS终端号", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(c1);
                c1 = new DataColumn("卡号", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(c1);
                c1 = new DataColumn("交易金额", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(c1);
                c1 = new DataColumn("手续费", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(c1);
                c1 = new DataColumn("交易净额", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(c1);
                c1 = new DataColumn("交易日期", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(c1);
                c1 = new DataColumn("参考号", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(c1);
                c1 = new DataColumn("卡种", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(c1);
                c1 = new DataColumn("支付方式", System.Type.GetType("System.String"));
                dataPOS.Columns.Add(c1);

                // Each source row becomes at most one dataPOS row, and fields whose header is
                // absent stay as empty strings.
                for (int i = 0; i < conDt.Rows.Count; i++)
                {
                    row = dataPOS.NewRow();
                    string orderTimeDay = ""; //交易日期
                    string orderTimeTime = "";//交易时间
                    string para = "";   //卡种
                    string POSMachCode = ""; //POS机终端号
                    string CardNo = ""; //卡号
                    string orderNo = "";    //交易流水号(参考号)
                    string tradeMoney = "";    //交易金额
                    string payCost = "";    //手续费
                    string clearMoney = "";    //结算金额

                    // A row is dropped when its 交易金额(元) cell converts to 0, for example a zero or
                    // blank amount; when the sheet has no such header, no row is dropped.
                    bool bCanExec = true;
                    //判断交易金额是否为0
                    for (int icColumn = 0; icColumn < conDt.Columns.Count; icColumn++)
                    {
                        if (conDt.Columns[icColumn].ToString().Trim() == "交易金额(元)")
                        {
                            if (conDt.Rows[i][icColumn].ToString().ToDecimal(0) == 0)
                            {
                                bCanExec = false;
                                break;
                            }
                        }
                    }
                    if (!bCanExec)
                        continue;

                    // Headers are matched by exact trimmed text and columns may come in any order;
                    // if two columns share a header, the later one wins.
                    for (int icColumn = 0; icColumn < conDt.Columns.Count; icColumn++)
                    {
                        if (conDt.Columns[icColumn].ToString().Trim() == "交易时间")
                        {
                            // The 交易时间 cell fills the date part; orderTimeTime is never assigned,
                            // so 交易日期 becomes this value followed by a single space.
                            orderTimeDay = conDt.Rows[i][icColumn].ToString().Trim();
                        }
                        else if (conDt.Columns[icColumn].ToString().Trim() == "终端号")
                        {
                            POSMachCode = conDt.Rows[i][icColumn].ToString();
                        }
                        else if (conDt.Columns[icColumn].ToString().Trim() == "转入卡号")
                        {
                            CardNo = conDt.Rows[i][icColumn].ToString();
                        }
                        else if (conDt.Columns[icColumn].ToString().Trim() == "交易金额(元)")
                        {
                            tradeMoney = conDt.Rows[i][icColumn].ToString();
                        }
                        else if (conDt.Columns[icColumn].ToString().Trim() == "手续费(元)")
                        {
                            payCost = conDt.Rows[i][icColumn].ToString();
                        }
                        else if (conDt.Columns[icColumn].ToString().Trim() == "结算金额(元)")
                        {
                            clearMoney = conDt.Rows[i][icColumn].ToString();
                        }
                        else if (conDt.Columns[icColumn].ToString().Trim() == "交易流水号")
                        {
                            orderNo = conDt.Rows[i][icColumn].ToString();
                        }
                        else if (conDt.Columns[icColumn].ToString().Trim() == "转出卡卡种")
                        {
                            para = conDt.Rows[i][icColumn].ToString();
                        }
                    }

                    row["POS终端号"] = POSMachCode;
                    row["卡号"] = CardNo;
                    row["交易金额"] = tradeMoney;
                    row["手续费"] = payCost;
                    row["交易净额"] = clearMoney;
                    row["交易日期"] = orderTimeDay + " " + orderTimeTime;
                    row["参考号"] = orderNo;
                    row["卡种"] = para;
                    // Payment method is always written as an empty string here.
                    row["支付方式"] = "";
                    dataPOS.Rows.Add(row);
                }

                // Binding before PopulateColumns is needed because the summary lines below look up
                // grid columns by name and would throw if the columns did not exist.
                this.gridControl1.DataSource = dataPOS;

                gridView1.IndicatorWidth = 50;
                gridView1.PopulateColumns();
                gridView1.OptionsView.ShowFooter = true;
                // Turns on footer totals for the three money columns so the user can check them
                // against the bank statement before saving.
                gridView1.Columns["交易金额"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["手续费"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["交易净额"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            catch (System.Exception ex)
            {
                // Any read or mapping error is logged and shown; dataPOS may then hold a partial
                // table that Save would still use.
                LogHelper.Error(ex.Message);
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// 数据导入POS信息表
        /// </summary>
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            //判断excel文件格式是否正确
            string extentionName = Path.GetExtension(this.txtFilePath.Text);
            // Repeats the check because the read-only path box may be empty when no file was
            // chosen; an empty path has an empty extension and ends here.
            if ((extentionName.ToLower() != ".xls") && (extentionName.ToLower() != ".xlsx"))
            {
                MessageDxUtil.ShowTips("请选择指定的Excel文件");
                return;
            }

            if (MessageDxUtil.ShowYesNoAndWarning("该操作将把数据导入到系统数据库中，是否继续？") != DialogResult.Yes)
                return;
            // The form stays disabled during the import; each exit path below enables it again.
            this.Enabled = false;

            //查询公司站点信息表
            if (dataPOS != null && dataPOS.Rows.Count > 0)
            {
                decimal tradingMoney;
                decimal bankPoundage;
                decimal clearMoney;
                decimal corpPoundage = 0;

                // getdate() adds the database server's current time to every station row, and it
                // is used as the AuditDate of each record.
                DataTable dtStation = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,POSCode,getdate() date from TM_Citylist ");

                decimal ransom;

                List<CityRemitanceInfo> lstinfo = new List<CityRemitanceInfo>();


                try
                {
                    //便利表格Excel数据
                    for (int p = 0; p < dataPOS.Rows.Count; p++)
                    {
                        // Every row is checked against every station, so a terminal listed under
                        // two stations produces two records, one per StationID.
                        for (int r = 0; r < dtStation.Rows.Count; r++)
                        {
                            string posCode = dtStation.Rows[r]["POSCode"].ToString();
                            //判断如果posCode中含有中文格式的逗号则把他换成英语格式的便于后续的截取转换操作
                            posCode = posCode.Replace("，", ",");

                            // 判断POSCode是否为多个 
                            if (posCode.Contains(","))
                            {
                                // Entries are compared exactly after the split, with no trimming,
                                // so "A, B" gives " B", which does not equal "B".
                                string[] sArray = posCode.Split(',');

                                for (int i = 0; i < sArray.Length; i++)
                                {
                                    if (dataPOS.Rows[p]["POS终端号"].ToString() == sArray[i])
                                    {
                                        // Convert.ToDecimal throws on an empty or non-numeric
                                        // string; the catch below then stops the whole save and
                                        // nothing is imported.
                                        tradingMoney = System.Convert.ToDecimal(dataPOS.Rows[p]["交易金额"]);
                                        // Abs makes a fee exported as negative count as positive;
                                        // for example -6 becomes 6 before the 20 threshold below.
                                        bankPoundage = System.Math.Abs(System.Convert.ToDecimal(dataPOS.Rows[p]["手续费"]));
                                        clearMoney = System.Convert.ToDecimal(dataPOS.Rows[p]["交易净额"]);

                                        if (dataPOS.Rows[p]["卡种"].ToString() == "借记卡")
                                        {
                                            corpPoundage = 0;
                                            // Debit-card fee applies only while the bank's fee is
                                            // under 20; at 20 or more the company fee stays 0.
                                            // Example: amount 1000 with bank fee 6 and the rate
                                            // POS_JJKRation_XY 0.005 gives 1000 × 0.005 = 5.00.
                                            if (bankPoundage < 20)
                                            {
                                                corpPoundage = tradingMoney * dJJKRation;
                                            }
                                        }
                                        else if (dataPOS.Rows[p]["卡种"].ToString() == "信用卡" || dataPOS.Rows[p]["卡种"].ToString() == "贷记卡")
                                        {
                                            // Credit cards, both 信用卡 and 贷记卡, use a fixed 0.0004
                                            // rate; for example an amount of 1000 gives a fee of
                                            // 0.40.
                                            corpPoundage = tradingMoney * "0.0004".ToString().ToDecimal(0);
                                        }
                                        else if (dataPOS.Rows[p]["卡种"].ToString() == "未知")
                                        {
                                            // Unknown card type uses a fixed 0.003 rate; for
                                            // example 1000 gives 3.00.
                                            corpPoundage = tradingMoney * "0.003".ToString().ToDecimal(0);
                                        }
                                        else
                                        {
                                            // Any other card-type text throws, so one unrecognised
                                            // row cancels the import of all rows.
                                            throw new Exception("未匹配到卡种！");
                                        }

                                        // Remitted amount is the bank's net settlement minus the
                                        // company fee; for example a net of 994 with a fee of 5.00
                                        // gives 989.00.
                                        ransom = clearMoney - corpPoundage;

                                        CityRemitanceInfo info = new CityRemitanceInfo();

                                        #region 对实体附值
                                        // CreateDate is left unset when the date text is blank.
                                        if (dataPOS.Rows[p]["交易日期"].ToString().Trim() != "")
                                        {
                                            info.CreateDate = dataPOS.Rows[p]["交易日期"].ToString().ToDateTime();
                                        }
                                        info.Card = dataPOS.Rows[p]["卡号"].ToString();
                                        info.PosCard = dataPOS.Rows[p]["POS终端号"].ToString();
                                        info.Number = dataPOS.Rows[p]["参考号"].ToString();
                                        info.RType = "P";
                                        info.OperName = LoginUserInfo.FullName;
                                        info.StationID = dtStation.Rows[r]["StationID"].ToString();
                                        info.AuditDate = Convert.ToDateTime(dtStation.Rows[r]["date"]);
                                        info.Auditer = LoginUserInfo.FullName;
                                        info.State = "1";
                                        info.Type = "0";
                                        info.RCarriage = ransom;
                                        info.TradingMoney = tradingMoney;
                                        info.BankPoundage = bankPoundage;
                                        info.ClearMoney = clearMoney;
                                        info.CorpPoundage = corpPoundage;
                                        // The card-type text is kept in Remark, so the fee rule
                                        // that was used can be traced for each record.
                                        info.Remark = dataPOS.Rows[p]["卡种"].ToString();
                                        #endregion

                                        lstinfo.Add(info);
                                    }
                                }
                            }
                            else
                            {
                                // Single-code stations need an exact string match with the
                                // terminal number; this branch computes the same fees as the list
                                // branch above.
                                if (dataPOS.Rows[p]["POS终端号"].ToString() == dtStation.Rows[r]["POSCode"].ToString())
                                {
                                    tradingMoney = System.Convert.ToDecimal(dataPOS.Rows[p]["交易金额"]);
                                    bankPoundage = System.Math.Abs(System.Convert.ToDecimal(dataPOS.Rows[p]["手续费"]));
                                    clearMoney = System.Convert.ToDecimal(dataPOS.Rows[p]["交易净额"]);

                                    if (dataPOS.Rows[p]["卡种"].ToString() == "借记卡")
                                    {
                                        corpPoundage = 0;
                                        if (bankPoundage < 20)
                                        {
                                            corpPoundage = tradingMoney * dJJKRation;
                                        }
                                    }
                                    else if (dataPOS.Rows[p]["卡种"].ToString() == "信用卡" || dataPOS.Rows[p]["卡种"].ToString() == "贷记卡")
                                    {
                                        corpPoundage = tradingMoney * "0.0004".ToString().ToDecimal(0);
                                    }
                                    else if (dataPOS.Rows[p]["卡种"].ToString() == "未知")
                                    {
                                        corpPoundage = tradingMoney * "0.003".ToString().ToDecimal(0);
                                    }
                                    else
                                    {
                                        throw new Exception("未匹配到卡种！");
                                    }

                                    ransom = clearMoney - corpPoundage;

                                    CityRemitanceInfo info = new CityRemitanceInfo();

                                    #region 对实体附值
                                    if (dataPOS.Rows[p]["交易日期"].ToString().Trim() != "")
                                    {
                                        info.CreateDate = dataPOS.Rows[p]["交易日期"].ToString().ToDateTime();
                                    }
                                    info.Card = dataPOS.Rows[p]["卡号"].ToString();
                                    info.PosCard = dataPOS.Rows[p]["POS终端号"].ToString();
                                    info.Number = dataPOS.Rows[p]["参考号"].ToString();
                                    info.RType = "P";
                                    info.OperName = LoginUserInfo.FullName;
                                    info.StationID = dtStation.Rows[r]["StationID"].ToString();
                                    info.AuditDate = Convert.ToDateTime(dtStation.Rows[r]["date"]);
                                    info.Auditer = LoginUserInfo.FullName;
                                    info.State = "1";
                                    info.Type = "0";
                                    info.RCarriage = ransom;
                                    info.TradingMoney = tradingMoney;
                                    info.BankPoundage = bankPoundage;
                                    info.ClearMoney = clearMoney;
                                    info.CorpPoundage = corpPoundage;
                                    info.Remark = dataPOS.Rows[p]["卡种"].ToString();
                                    #endregion

                                    lstinfo.Add(info);

                                }
                            }
                        }
                    }

                } 
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex.Message);
                    MessageDxUtil.ShowError(ex.Message);
                    this.Enabled = true;
                    return;
                }

                // Zero matches means no terminal in the file belongs to any station, so nothing is
                // sent.
                if (lstinfo.Count == 0)
                {
                    MessageDxUtil.ShowTips("未匹配到POS信息，无法导入");
                    this.Enabled = true;
                    return;
                }

                // Counts differ when some rows matched no station, or when a row matched more than
                // one station; either way the user must confirm to go on.
                if (lstinfo.Count != dataPOS.Rows.Count)
                {
                    if (MessageDxUtil.ShowYesNoAndWarning("该POS信息有一部分未匹配成功，是否继续？") == DialogResult.No)
                    {
                        this.Enabled = true;
                        return;
                    }
                }

                // All matched records go in a single Import call, which returns whether it
                // succeeded.
                if (CallerFactory<ICityRemitanceService>.Instance.Import(lstinfo))
                {
                    MessageDxUtil.ShowTips("导入成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageDxUtil.ShowTips("导入失败");
                }
                this.Enabled = true;
                // The dialog closes after either result; only success sets DialogResult to OK.
                this.Close();
            }
            else
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        ///  关闭该窗口
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmImportXYPOS_Old_Load(object sender, EventArgs e)
        {
            //设置窗口长宽不可更改
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // Makes the preview grid read-only, so the data saved is exactly what was read from
            // the file.
            gridView1.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// 序号生成(固定写法)
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative row handles, such as group or new-item rows, get no number; data rows are
            // numbered from 1.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose() and the container
            // exists, then lets the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveData = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkExcel = new System.Windows.Forms.LinkLabel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup1.Size = new System.Drawing.Size(879, 55);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup1";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup2.Size = new System.Drawing.Size(879, 55);
            layoutControlGroup2.Text = "layoutControlGroup1";
            layoutControlGroup2.TextVisible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSaveData);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.txtFilePath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(909, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(814, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveData
            // 
            this.btnSaveData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveData.Location = new System.Drawing.Point(706, 20);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(75, 23);
            this.btnSaveData.TabIndex = 3;
            this.btnSaveData.Text = "保存";
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(600, 20);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(114, 19);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtFilePath.Properties.Appearance.Options.UseFont = true;
            this.txtFilePath.Properties.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(414, 24);
            this.txtFilePath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Excel数据文件";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label2.Location = new System.Drawing.Point(672, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Excel模板：";
            // 
            // lnkExcel
            // 
            this.lnkExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkExcel.AutoSize = true;
            this.lnkExcel.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lnkExcel.Location = new System.Drawing.Point(750, 10);
            this.lnkExcel.Name = "lnkExcel";
            this.lnkExcel.Size = new System.Drawing.Size(117, 18);
            this.lnkExcel.TabIndex = 2;
            this.lnkExcel.TabStop = true;
            this.lnkExcel.Text = "POS导入模板.xls";
            this.lnkExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExcel_LinkClicked);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 94);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(909, 428);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // FrmImportXYPOS_Old
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 534);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lnkExcel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmImportXYPOS_Old";
            this.Text = "POS机交易信息导入(旧)";
            this.Load += new System.EventHandler(this.FrmImportXYPOS_Old_Load);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnkExcel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        #endregion
    }
}
