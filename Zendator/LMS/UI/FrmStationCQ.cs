/*
 * Runs the 超期未提 freight-bill report: the filter editors and the optional advanced-search condition
 * become a WHERE clause, which BindData puts into either a detail SQL query or a per-destination
 * summary query and then binds into winGridView1. The constructor calls InitDictItem, which reads
 * the database server's clock into dtime. That value sets the default date range and is the
 * reference for the ten-day rule in BindData. advanceCondition, set by the advanced-search dialog
 * and cleared by the search button, takes the place of the form's own filters. dtinfo keeps the
 * last result, and btnExport_Click rebuilds it into an Excel sheet, mapping BillProperty codes and
 * station ids to text the same way the grid's display handler does.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 超期未提
    /// </summary>
    public partial class FrmStationCQ : BaseDock
    {
        /// <summary>
        /// Server time read once at construction. It anchors the default date range and is the
        /// "now" used by the ten-day check in BindData.
        /// </summary>
        DateTime dtime;
        /// <summary>
        /// When not null, GetConditionSql uses this condition instead of every form filter. Only
        /// the State restriction is still appended.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Result of the last query that reached the database. It stays null until then, which
        /// btnExport_Click tests before exporting.
        /// </summary>
        DataTable dtinfo;
        /// <summary>
        /// Used to build both the import template file name and the default export file name.
        /// </summary>
        string moduleName = "超期未提";
        /// <summary>
        /// Advanced-search dialog, created on first use and kept so its settings survive between
        /// openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        public FrmStationCQ()
        {
            // InitializeComponent must run first because InitDictItem writes into the editors it
            // creates.
            InitializeComponent();
            InitDictItem();

            // Grid toolbar and menu events are routed to this form's handlers. Most of these
            // handlers either rerun BindData or do nothing.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);



            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            // The inner gridView1 gets three handlers: DataSourceChanged resets column widths,
            // CustomColumnDisplayText formats cell text, and RowCellStyle colours TransType cells.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // These settings run after InitializeComponent, so they override the designer values,
            // including ShowCheckBox, which the designer set to true.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;

            winGridView1.Form_RegeditKey = "FrmStationCQs";

            // Every editor hosted in layoutControl1 gets the same KeyUp handler, so pressing Enter
            // in any filter field starts a search.
            foreach (Control c in layoutControl1.Controls)
            {
                c.KeyUp += SearchControl_KeyUp;
            }
        }

        /// <summary>
        /// Only cells of the TransType column are restyled. The field name is compared in its
        /// upper-case form, "TRANSTYPE", so a column named in any other case does not match.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "TransType".ToUpper())
            {
                // A row whose TransType is "快运" gets a red-to-light-cyan background in that cell.
                // Every other value keeps the default look.
                string s = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType".ToUpper()).ToString();
                if (s == "快运")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }


        #region 数剧格式化处理

        /// <summary>
        /// Changes only the text shown in the grid; the underlying cell values are left as they
        /// are. Columns that the detail query returns as text, such as HQOutDate converted with
        /// varchar(10), are not DateTime columns, so the date branch does not apply to them.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                var _s = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first so that the short-circuiting || never passes
                    // DBNull to Convert.ToDateTime. Any date on or before 1900-01-01 is shown
                    // blank; for example, a value of 1900-01-01 00:00 displays as "".
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // A value such as 15:30 on some day is shown as that day's "yyyy-MM-dd"
                        // followed by " 15:30". Seconds are dropped.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }

            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                var _s = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Decimal zero is shown blank. For example, Carriage 0 displays as "", while
                    // 12.5 keeps the grid's default text.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }

            // Maps the BillProperty codes 0–6 to labels; code 0 shows as blank. Any other code
            // keeps its raw text. The same mapping is repeated in btnExport_Click, so both must be
            // changed together.
            if (e.Column.FieldName == "BillProperty".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "退货";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "回单";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "大客户正常票";
                    }
                    else if (e.Value.ToString() == "4")
                    {
                        e.DisplayText = "取件";
                    }
                    else if (e.Value.ToString() == "5")
                    {
                        e.DisplayText = "换货";
                    }
                    else if (e.Value.ToString() == "6")
                    {
                        e.DisplayText = "大客户原返";
                    }
            }
            else if (e.Column.FieldName == "startstation".ToUpper() || e.Column.FieldName == "endstation".ToUpper())
            {
                // Replaces a station id with the stationname of the first CityListDataTable row
                // whose stationid equals the cell value.
                e.DisplayText = CityListDataTable.Select("stationid='" + e.Value.ToString() + "'")[0]["stationname"].ToString();
            }
        }

        /// <summary>
        /// 数据源发生变化,重新设置Grid的列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs whenever the grid is given a new data source. Every column is set to 100 px,
            // then Memo to 200 px. After a non-empty result, BindData later calls BestFit on every
            // column, which replaces these widths.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in winGridView1.gridView1.Columns)
                {
                    c.Width = 100;
                }
                SetGridColumWidth("Memo", 200);
            }
        }
        /// <summary>
        /// Looks the column up by field name. If no column has that field name, nothing happens.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion

        #region 实现基类函数
        /// <summary>
        /// Left empty because the editors are initialised in the constructor through InitDictItem,
        /// and data is loaded only when a search runs.
        /// </summary>
        public override void FormOnLoad()
        {

        }
        #endregion

        #region 初始化字典项目
        /// <summary>
        /// 初始化字典项目
        /// </summary>
        private void InitDictItem()
        {
            // Runs "select getdate()" through the city-list service and parses the first cell. The
            // report's dates therefore follow the server's clock rather than the client's.
            dtime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            // If the server time is day D, the default range is D minus two months to D minus 10
            // days. That end date is the latest one that passes BindData's check: D−10 plus 10
            // days gives midnight of D, which is not later than dtime, while D−9 would give
            // midnight of D+1 and be rejected.
            txtSendDate1.Text = dtime.AddMonths(-2).ToString("yyyy-MM-dd");
            txtSendDate2.Text = dtime.AddDays(-10).ToString("yyyy-MM-dd");
            // Index 0 is "明细查询", so the form starts in detail mode.
            this.txtSearchType.SelectedIndex = 0;

            // The lookup's "所有" entry has an empty value, which GetConditionSql treats as no
            // station-type filter. The other two entries filter SType on "0" or "1".
            CListItem[] sendStations = new CListItem[]
            {
                new CListItem("所有", ""),
                new CListItem("分理处", "0"),
                new CListItem("分公司", "1")
            };

            txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, sendStations, null, "", "", "网点类型", false, "", true, "", null);
            // An SType of -1 leaves both editors free. Any other value locks the station type and
            // the station to the logged-in user's own. Setting EditValue here also raises
            // txtStype_EditValueChanged, which rebinds txtStation for that type.
            if (!(base.LoginUserInfo.SType == -1))
            {
                this.txtStype.EditValue = base.LoginUserInfo.SType;
                this.txtStype.Enabled = false;

                // With the station fixed, GetConditionSql always filters on EndStation, and the
                // station-type filter is never applied.
                this.txtStation.CustomStationValue = base.LoginUserInfo.StationID;
                this.txtStation.Enabled = false;
            }
        }

        #endregion
        #region WinGridView1事件处理
        /// <summary>
        /// Reruns the query. A stored advanceCondition is kept, so a refresh repeats the last
        /// advanced search.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// After a Yes on the confirmation, each selected row's "ID" display text is passed to the
        /// freight-bill Delete one row at a time, and then the query is run again.
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;

            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rows)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {

        }


        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// Before the grid's own export starts, hands it the current DataSource as AllToExport.
        /// This is null when the source is not a DataTable.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
        /// <summary>
        /// 获取查询的条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // When advanceCondition is set, none of the form filters below are added, including
            // the date range.
            SearchCondition condition = advanceCondition ?? new SearchCondition();
            if (advanceCondition == null)
            {
                // Range on HQOutDate taken from the two date editors.
                condition.AddDateCondition("HQOutDate", this.txtSendDate1, this.txtSendDate2);
                //站点条件
                if (txtStation.CustomStationValue != "")
                {
                    condition.AddCondition("EndStation", txtStation.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    // An empty value, the "所有" entry, adds no condition.
                    if (this.txtStype.EditValue != null && txtStype.EditValue.ToString() != "")
                    {
                        condition.AddCondition("SType", txtStype.EditValue.ToString(), SqlOperator.Equal);
                    }
                }
                // Excludes BillProperty 1 and 6, shown as 退货 and 大客户原返. Ticking both boxes adds
                // three NotEqual conditions: 1, 6 and 2.
                if (cheNotRetuen.Checked)
                {
                    condition.AddCondition("BillProperty", "1", SqlOperator.NotEqual);
                    condition.AddCondition("BillProperty", "6", SqlOperator.NotEqual);
                }
                if (cheNotBack.Checked)
                {
                    condition.AddCondition("BillProperty", "2", SqlOperator.NotEqual);
                }
            }

            // "Where" is removed from the built condition so the text can follow the literal
            // "where" in BindData's SQL. A State restriction is then always appended, limited to
            // the descriptions of the takeover, delivery and stationin states, even when an
            // advanced condition is in use.
            string where = condition.BuildConditionSql().Replace("Where", "");

            where += " and State in ('" + FreightState.GetDescription(FreightState.States.takeover) + "','"
                + FreightState.GetDescription(FreightState.States.delivery) + "','" + FreightState.GetDescription(FreightState.States.stationin) + "')";

            return where;
        }


        /// <summary>
        /// Sets up the grid columns and aliases, applies the ten-day rule, chooses the detail or
        /// summary SQL, runs it and binds it, then adds footer sums. Every search path ends here.
        /// </summary>
        private void BindData()
        {

            // A single column list is used for both query modes.
            this.winGridView1.DisplayColumns =
                "HQOutDate,TransType,BillProperty,BillID,BillCode,startstation,endstation,billcount,EName,Ephone,FreightName,Payment,Carriage,Commision,TaxValue,XXFValue,SHFValue,BFValue,BalanceCarriage,Memo";
            // Starts from the service's alias map, then the following lines set captions for the
            // names this report's SQL produces.
            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

            this.winGridView1.AddColumnAlias("HQOutDate", "出库日期");
            this.winGridView1.AddColumnAlias("StationInDate", "签收日期");
            this.winGridView1.AddColumnAlias("billcount", "票数");
            this.winGridView1.AddColumnAlias("TransType", "类别");
            this.winGridView1.AddColumnAlias("BillProperty", "类型");
            this.winGridView1.AddColumnAlias("startstation", "起运站");
            this.winGridView1.AddColumnAlias("endstation", "到达站");

            string where;

            // Rejects an end date later than ten days before server time. For example, with the
            // end date at D−5, D−5 plus 10 days is D+5, which is later than dtime, so a tip is
            // shown and nothing is queried. In that case dtinfo and the grid keep the previous
            // result.
            if (txtSendDate2.Text.ToDateTime().AddDays(10) > dtime)
            {
                MessageDxUtil.ShowTips("出库截止日期不能小于低于当前十天");
                return;
            }
            else
            {
                where = GetConditionSql();
                // Detail query: joins transfer and city-list rows. HQOutDate and StationInDate are
                // returned as 10-character text through style 121, that is yyyy-mm-dd, and rows
                // are ordered by HQOutDate. The where text uses unqualified column names.
                string sql = "select Convert(varchar(10),HQOutDate,121) as HQOutDate,a.TransType,BillProperty,Convert(varchar(10),StationInDate,121) as StationInDate, BillID,BillCode,startstation,endstation,FreightName,Payment,Carriage,commision,TaxValue,XXFValue,SHFValue,BFValue,BalanceCarriage,Memo from tf_freightbill a left join TF_FreightTransfer b on a.id=b.billpkid left join tm_citylist c on a.endstation=c.stationid where " + where + " order by HQOutDate";

                // The mode is chosen by the combo's text. The summary query groups by endstation
                // and returns only a bill count and the sums of carriage and commision.
                if (this.txtSearchType.Text == "汇总查询")
                {
                    sql = "select endstation,count(1) billcount,sum(carriage) carriage,sum(commision) commision from tf_freightbill a left join TF_FreightTransfer b on a.id=b.billpkid left join tm_citylist c on a.endstation=c.stationid where " + where + " group by endstation order by endstation";
                }
                dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                winGridView1.DataSource = dtinfo;

                // On an empty result only a tip is shown; the footer and BestFit setup below is
                // skipped.
                if (dtinfo.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                }
                else
                {
                    winGridView1.gridView1.OptionsView.ShowFooter = true;
                    // Columns are found by upper-case field name. COMMISION and CARRIAGE exist in
                    // both query modes, while the five sums below exist only in the detail result,
                    // hence the mode check.
                    this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    if (this.txtSearchType.Text != "汇总查询")
                    {
                        this.winGridView1.gridView1.Columns["TaxValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["BalanceCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    }

                    // BestFit runs after binding, so these widths replace the fixed widths set in
                    // gridView1_DataSourceChanged.
                    for (int i = 0; i < winGridView1.gridView1.Columns.Count; i++)
                    {
                        winGridView1.gridView1.Columns[i].BestFit();
                    }
                    this.winGridView1.PrintTitle = "超期未提";
                }
            }
        }

        /// <summary>
        /// Clearing the advanced condition makes GetConditionSql build the filter from the form
        /// editors again.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared KeyUp handler for the filter editors. Only the Return key runs a search.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the import dialog with the template "超期未提-模板.xls" in the application's startup
        /// folder. The dialog calls ExcelData_OnDataSave for each data row and
        /// ExcelData_OnRefreshData to run the query again.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateName, System.IO.Path.Combine(Application.StartupPath, templateName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Copies one imported row, column by column using the template's Chinese headers, into a
        /// FreightBillInfo. It returns the result of Insert.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool isSuccess = false;
            DateTime now = Convert.ToDateTime("1900-01-01");
            FreightBillInfo saveInfo = new FreightBillInfo();
            saveInfo.BillID = dr["票号"].ToString();
            saveInfo.BillCode = dr["货号"].ToString();
            saveInfo.ExtBillID = dr["外联单号"].ToString();
            DateTime dtv;
            // A date is set only if it parses and is later than 1900-01-01. Otherwise, for example
            // with a blank cell, SendDate keeps its default value. FillDate below follows the same
            // rule.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dtv) && dtv > now)
                saveInfo.SendDate = dtv;
            saveInfo.StartStation = dr["起运站编号"].ToString();
            saveInfo.EndStation = dr["到达站编号"].ToString();
            saveInfo.SubCity = dr["终到站"].ToString();
            saveInfo.TransType = dr["运输类别(普运/快运)"].ToString();
            saveInfo.SCardNum = dr["会员卡"].ToString();
            saveInfo.ISBackTicket = dr["签回单"].ToString();
            saveInfo.ISWaitInform = dr["等通知放货"].ToString();
            saveInfo.SName = dr["发货人"].ToString();
            saveInfo.SPhone = dr["发货电话"].ToString();
            saveInfo.EName = dr["收货人"].ToString();
            saveInfo.EPhone = dr["收货电话"].ToString();
            saveInfo.FreightName = dr["货名"].ToString();
            saveInfo.Pack = dr["包装"].ToString();
            // Numeric cells go through the ToInt32 and ToDecimal string extensions rather than
            // direct casts.
            saveInfo.FreightNum = dr["件数"].ToString().ToInt32();
            saveInfo.Weight = dr["重量"].ToString().ToDecimal();
            saveInfo.Bulk = dr["体积"].ToString().ToDecimal();
            saveInfo.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            saveInfo.Memo = dr["备注"].ToString();
            saveInfo.State = dr["货物状态"].ToString();
            saveInfo.PrintTimes = dr["打印次数"].ToString().ToInt32();
            saveInfo.BillType = dr["票种:0手工1微机,2移动"].ToString();
            saveInfo.RelationBillID = dr["相关联票号"].ToString();
            saveInfo.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            saveInfo.Carriage = dr["运费"].ToString().ToDecimal();
            saveInfo.Payment = dr["运费方式"].ToString();
            saveInfo.SHFValue = dr["送货费"].ToString().ToDecimal();
            saveInfo.SHFPay = dr["送货费方式"].ToString();
            saveInfo.FreightValue = dr["保价"].ToString().ToDecimal();
            saveInfo.BFRate = dr["保价率"].ToString().ToDecimal();
            saveInfo.BFValue = dr["保费"].ToString().ToDecimal();
            saveInfo.Commision = dr["代收款"].ToString().ToDecimal();
            saveInfo.XXFValue = dr["短途费"].ToString().ToDecimal();
            saveInfo.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            saveInfo.TaxValue = dr["税金"].ToString().ToDecimal();
            saveInfo.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dtv) && dtv > now)
                saveInfo.FillDate = dtv;
            saveInfo.PrivateCode = dr["内部号"].ToString();
            saveInfo.FillCorp = dr["开票公司"].ToString();
            saveInfo.FillDept = dr["开票部门"].ToString();
            saveInfo.FillStation = dr["开票网点"].ToString();
            isSuccess = CallerFactory<IFreightBillService>.Instance.Insert(saveInfo);


            return isSuccess;
        }

        /// <summary>
        /// Builds a new table with Chinese headers from dtinfo rather than exporting the grid.
        /// Codes and station ids are replaced with text along the way.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.dtinfo == null)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            // Default file name is the module name, a dash and the local date as yyyyMMdd, with
            // .xls. An empty result from the dialog, for example on cancel, ends the method.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + System.DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(fileName))
            {
                // The layout is picked from the combo's current text. The detail layout reads
                // columns that only the detail query returns.
                if (this.txtSearchType.Text == "明细查询")
                {
                    // Column specification in "name|type" form. Only 序号 is given a type, int.
                    DataTable dtRel = DataTableHelper.CreateTable("序号|int,出库日期,类别,类型,状态,票号,货号,起运站,到达站,货物名称,运费方式,运费,代收款,税金,短途费,送货费,保费,结算运费,备注");
                    int i = 1;
                    for (int j = 0; j < this.dtinfo.Rows.Count; j++)
                    {
                        DataRow dr = dtRel.NewRow();
                        // Row numbers start at 1 and follow dtinfo's order, which is HQOutDate
                        // order for the detail query.
                        dr["序号"] = i++;
                        dr["出库日期"] = this.dtinfo.Rows[j]["HQOutDate"].ToString();
                        dr["类别"] = this.dtinfo.Rows[j]["TransType"].ToString();
                        // Same code-to-label mapping as the grid's display handler. An unknown
                        // code leaves 类型 unset in that row.
                        string Property = this.dtinfo.Rows[j]["BillProperty"].ToString();

                        if (Property == "0")
                        {
                            dr["类型"] = "";
                        }
                        else if (Property == "1")
                        {
                            dr["类型"] = "退货";
                        }
                        else if (Property == "2")
                        {
                            dr["类型"] = "回单";
                        }
                        else if (Property == "3")
                        {
                            dr["类型"] = "大客户正常票";
                        }
                        else if (Property == "4")
                        {
                            dr["类型"] = "取件";
                        }
                        else if (Property == "5")
                        {
                            dr["类型"] = "换货";
                        }
                        else if (Property == "6")
                        {
                            dr["类型"] = "大客户原返";
                        }
                        dr["票号"] = this.dtinfo.Rows[j]["BillID"].ToString();
                        dr["货号"] = this.dtinfo.Rows[j]["BillCode"].ToString();
                        // Station names come from the first CityListDataTable row with a matching
                        // stationid, the same lookup the grid display uses.
                        dr["起运站"] = CityListDataTable.Select("stationid='" + this.dtinfo.Rows[j]["startstation"].ToString() + "'")[0]["stationname"].ToString();
                        dr["到达站"] = CityListDataTable.Select("stationid='" + this.dtinfo.Rows[j]["endstation"].ToString() + "'")[0]["stationname"].ToString();
                        dr["货物名称"] = this.dtinfo.Rows[j]["FreightName"].ToString();
                        dr["运费方式"] = this.dtinfo.Rows[j]["Payment"].ToString();
                        dr["运费"] = this.dtinfo.Rows[j]["Carriage"].ToString();
                        dr["代收款"] = this.dtinfo.Rows[j]["Commision"].ToString();
                        dr["税金"] = this.dtinfo.Rows[j]["TaxValue"].ToString();
                        dr["短途费"] = this.dtinfo.Rows[j]["XXFValue"].ToString();
                        dr["送货费"] = this.dtinfo.Rows[j]["SHFValue"].ToString();
                        dr["保费"] = this.dtinfo.Rows[j]["BFValue"].ToString();
                        dr["结算运费"] = this.dtinfo.Rows[j]["BalanceCarriage"].ToString();
                        dr["备注"] = this.dtinfo.Rows[j]["Memo"].ToString();
                        dtRel.Rows.Add(dr);
                    }

                    try
                    {
                        string ErrorConten = "";
                        // Errors are reported in two ways: as text through the out parameter, or
                        // as a thrown exception. An exception is logged and shown; error text is
                        // shown without being logged.
                        AsposeExcelTools.DataTableToExcel2(dtRel, fileName, out ErrorConten);
                        if (!string.IsNullOrEmpty(ErrorConten))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", ErrorConten));
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                // Opens the saved file with the shell's default program for .xls.
                                System.Diagnostics.Process.Start(fileName);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                        MessageDxUtil.ShowError(ex.Message);
                    }
                }
                else //汇总查询
                {
                    // The summary sheet has only the columns that the summary query returns:
                    // destination, bill count, carriage and collection totals.
                    DataTable dtRel = DataTableHelper.CreateTable("序号|int,到达站,票数,运费,代收款");
                    int i = 1;
                    for (int j = 0; j < this.dtinfo.Rows.Count; j++)
                    {
                        DataRow dr = dtRel.NewRow();
                        dr["序号"] = i++;
                        dr["到达站"] = CityListDataTable.Select("stationid='" + this.dtinfo.Rows[j]["endstation"].ToString() + "'")[0]["stationname"].ToString();
                        dr["票数"] = this.dtinfo.Rows[j]["billcount"].ToString();
                        dr["运费"] = this.dtinfo.Rows[j]["Carriage"].ToString();
                        dr["代收款"] = this.dtinfo.Rows[j]["Commision"].ToString();
                        dtRel.Rows.Add(dr);
                    }

                    try
                    {
                        string ErrorConten = "";
                        AsposeExcelTools.DataTableToExcel2(dtRel, fileName, out ErrorConten);
                        if (!string.IsNullOrEmpty(ErrorConten))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", ErrorConten));
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(fileName);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                        MessageDxUtil.ShowError(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The dialog is built once, with its field types and aliases from the freight-bill
        /// service. Later clicks reopen the same instance.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);

            }

            dlg.ShowDialog();
        }

        /// <summary>
        /// The chosen condition stays in effect for refreshes until btnSearch_Click clears it.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// Active only in detail mode. A double-click on a data cell in the column captioned "票号"
        /// opens FrmFreightBillDirects for that row's BillID, but only when BillID is not empty.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            if (this.txtSearchType.Text == "明细查询")
            {
                int rowIndex = winGridView1.gridView1.FocusedRowHandle;
                if (rowIndex < 0)
                {
                    return;
                }
                // The mouse position is converted to winGridView1 client coordinates before hit
                // testing, so that clicks on headers, footers or empty area return early.
                Point p = this.winGridView1.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(p);
                if (!info.InRowCell)
                {
                    return;
                }
                DataRow dr = this.winGridView1.gridView1.GetDataRow(rowIndex);
                string billid = dr["BillID"].ToString();

                if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (billid != "")
                    {
                        FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                        dlg.billid = billid;
                        dlg.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// 网点类型改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            // Rebinds the station picker for the chosen type. "所有", the empty value, passes
            // "0,1,3" instead. A null EditValue leaves the picker unchanged.
            if (txtStype.EditValue != null)
            {
                if (txtStype.EditValue.ToString() != "")
                {
                    txtStation.CustomSType = txtStype.EditValue.ToString();
                }
                else
                {
                    txtStation.CustomSType = "0,1,3";
                }
                txtStation.BindData();
            }

        }
    }
}
