/*
 * Lists freight bills that carry a commission amount (SWXXF) and lets the user pay out deferred
 * ones in bulk. GetConditionSql turns the filter controls, or a condition from the advanced search
 * dialog, into a WHERE fragment. BindData pairs that fragment with one of two SELECT/FROM texts,
 * chosen by the rdType mode, and runs the query through the service's SqlTable. The form-level
 * table dt follows the checked rows (BillID, SWXXF, StartStation) as the check boxes change, and
 * btnPut_Click passes it to a confirmation dialog. FormLoad keeps the grid empty until Search is
 * first pressed. Export copies the last result, temdt, into a table with display headers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.Utils;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using System.Diagnostics;
using System.IO;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Base;



namespace Zendator.LMS.UI
{
    public partial class FrmSWYJList : BaseDock
    {
        /// <summary>
        /// Date part of the database server's clock, read once in InitDictItem;
        /// rdType_EditValueChanged builds its default date ranges from it.
        /// </summary>
        DateTime NewDate;
        /// <summary>
        /// When non-null, GetConditionSql uses this instead of the quick filter controls. Search
        /// clears it and the advanced dialog sets it.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and then reused, so the dialog keeps its
        /// last condition between openings.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Scratch row shared by btnPut_Click and the selection handler when they add rows to dt.
        /// </summary>
        private DataRow dr;

        public FrmSWYJList()
        {
            // InitDictItem already calls BindData here, but FormLoad is still true at that point,
            // so only an empty grid is bound and no query runs.
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = true;
            // Every new data source resets the column widths through gridView1_DataSourceChanged.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            // 禁用新增 修改 和删除功能
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = true;

            // Pressing Enter in any direct child of the filter layout runs the same path as the
            // Search button.
            foreach (Control ctrl in layoutControl1.Controls)
            {
                ctrl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        /// <summary>
        /// Colours only the SWXXF cell: a value below zero, for example -5, gets a red background,
        /// and zero or positive values keep the default look.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "SWXXF")
            {
                String SWXXF = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "SWXXF").ToString();
                if (SWXXF.ToDecimal() < 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                }
            }
        }
        /// <summary>
        /// Stays true until the first Search click. While it is true BindData binds empty data and
        /// returns before querying.
        /// </summary>
        private bool FormLoad = true;//第一次加载时
        /// <summary>
        /// Holds the last query result and is the only source btnExport_Click reads. It stays empty
        /// until a search has run.
        /// </summary>
        private DataTable temdt = new DataTable();//明细数据
        /// <summary>
        /// txtState value captured at the last Search. "1" makes the export include the 记账日期
        /// column.
        /// </summary>
        private string putstate = "0";//导出数据的状态
        /// <summary>
        /// Used to name both the export file and the import template.
        /// </summary>
        private string moduleName = "省外佣金";

        #region 自定义单元格数据显示
        /// <summary>
        /// Changes only the displayed text, never the stored values. DBNull dates and dates on or
        /// before 1900-01-01 show blank. The FillDate column, matched by its upper-case field name,
        /// shows the date only. Every other date column shows date, hour and minute.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string FieldName = "";
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                FieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        if (e.Column.FieldName == "FillDate".ToUpper())
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                }
            }
            // Zero or DBNull decimals show as blank cells. The footer sums still use the
            // underlying values.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                FieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // "1" always reads as 已发. "0" reads as 已发 in 现返 mode, because that commission is paid
            // at once, and as 未发 otherwise.
            if (e.Column.FieldName == "BackState")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已发";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        if (this.rdType.EditValue.ToString() == "现返")
                        {
                            e.DisplayText = "已发";
                        }
                        else
                            e.DisplayText = "未发";
                    }
            }
            // Maps the 0/1 sign-back flag to its label. Other values keep their default text.
            if (e.Column.FieldName == "IsSigned")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未回签";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已回签";
                    }
            }
            // Maps the 0/1 payout type to its label. Other values keep their default text.
            if (e.Column.FieldName == "PutCommsionType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "普通货款";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "次日退";
                    }
            }

        }
        #endregion
        #region DataGrid列表绑定字段宽度计算(获取数据后自动计算一次)
        /// <summary>
        /// Sets every column to 80 pixels first, then applies the named overrides. BindData calls
        /// BestFitColumns after it assigns the data source.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    col.Width = 80;
                }

                SetGridColumWidth("SumBill", 50);
                SetGridColumWidth("PassBill", 50);
                SetGridColumWidth("SumPoundage", 60);
                SetGridColumWidth("PassPoundage", 60);
                SetGridColumWidth("SumDKCarriage", 60);
                SetGridColumWidth("PassDKCarriage", 60);
                SetGridColumWidth("DownBillCode", 120);
                SetGridColumWidth("DownDate", 120);
                SetGridColumWidth("SignDate", 120);
            }
        }

        /// <summary>
        /// Looks the column up by field name. A name missing from the current result gives null and
        /// is skipped, so one override list serves both query shapes.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        #endregion


        /// <summary>
        /// Left empty on purpose: all setup runs in the constructor through InitDictItem.
        /// </summary>
        public override void FormOnLoad()
        {

        }

        #region 窗体初始化
        /// <summary>
        /// 窗体初始化
        /// </summary>
        ///        
        DataTable dt = new DataTable();
        /// <summary>
        /// Order matters here. The station picker is bound before its value is set, the server date
        /// is read before any default range uses it, and CreateTable runs before BindData and
        /// before any check-box handler adds rows to dt. btnPut stays disabled until a search with
        /// state 0 in 欠返 mode.
        /// </summary>
        private void InitDictItem()
        {
            //绑定所有站点数据范围
            txtSAddress.BindData();
            // SType -1 and 2 keep a free choice of station. Every other user is fixed to their own
            // StationID.
            if (this.LoginUserInfo.SType == -1 || this.LoginUserInfo.SType == 2)
            {
            }
            else
            {
                txtSAddress.CustomStationValue = this.LoginUserInfo.StationID;
            }
            // Style 121 cut to ten characters gives a yyyy-mm-dd string, so NewDate carries no
            // time of day. If no row comes back, the local clock is used instead.
            string sqlSelect = "SELECT CONVERT(varchar(10),GETDATE(),121) 'NewDate'";
            DataTable list = CallerFactory<ISCardDownloadService>.Instance.SqlTable(sqlSelect);
            if (list.Rows.Count > 0)
            {
                NewDate = list.Rows[0]["NewDate"].ToString().ToDateTime();
            }
            else
            {
                NewDate = DateTime.Now.ToString("yyyy-MM-dd").ToDateTime();
            }
            // The first range is today on the local clock, not NewDate. Only mode changes use
            // NewDate.
            txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            CListItem[] item1 = { new CListItem("未发放", "0"), new CListItem("已发放", "1") };
            this.txtState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, item1, null, "", "", "状态", false, "", true, "1", 70);
            // Disabled because the default mode, 现返, has no unpaid state to pick.
            // rdType_EditValueChanged enables it again for 欠返.
            this.txtState.Enabled = false;
            // "0" filters on SendDate and "1" filters on the accounting date, whose column depends
            // on the mode in GetConditionSql.
            CListItem[] item12 = { new CListItem("发货日期", "0"),  new CListItem("记账日期", "1") };
            this.txtDateType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, item12, null, "", "", "", false, "", true, "1", 70);

            CreateTable();
            BindData();
            this.btnPut.Enabled = false;
        }
        #endregion


        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // The grid's refresh re-runs the full query with the current filters.
            BindData();
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The grid's own export button writes the whole current data source, not only the
            // visible page.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 分页控件页面变更事件
        /// </summary>
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private string GetConditionSql()
        {
            // An advanced condition replaces only the card, phone, bill and station filters. The
            // mode, state and date clauses below are still appended to it.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                
                condition.AddCondition("a.SCardNum", txtScardNum.Text.ToString(), SqlOperator.LikeRight);
                condition.AddCondition("a.SPhone", txtSphone.Text.ToString(), SqlOperator.LikeRight);
                condition.AddCondition("a.billid", textBill.Text, SqlOperator.LikeRight);

                // SType -1 filters by the picker's value. Everyone else is filtered by their own
                // station, and the picker is locked the first time this runs.
                if (this.LoginUserInfo.SType == -1)
                {
                    condition.AddCondition("a.StartStation", this.txtSAddress.CustomStationValue, SqlOperator.LikeRight);
                }
                else
                {
                    condition.AddCondition("a.StartStation", this.LoginUserInfo.StationID, SqlOperator.LikeRight);
                    this.txtSAddress.Enabled = false;
                }
            }
            // "Where" is removed so the fragment can follow the literal "where " in BindData's
            // FROM text, with the fixed clauses joined after it by " and ".
            string strWhere = condition.BuildConditionSql().Replace("Where", "");
            strWhere += " and a.State!='作废' ";

            // The 欠返 branch refers to alias a and to takebalan, which only the 欠返 FROM text joins.
            // The 现返 branch refers to pre, which only the 现返 FROM text joins. BindData and this
            // method must therefore read the same rdType value.
            if (this.rdType.EditValue.ToString() != "现返")
            {
                strWhere += " and a.BackSFeeState='" + this.txtState.EditValue.ToString() + "'";
                // Unpaid deferred commission also requires the bill to be in the 已提 state.
                if (this.txtState.EditValue.ToString() == "0")
                {
                    strWhere += " and a.State='已提'";
                }
                strWhere += " and a.SWXXFPay='欠返'";
                strWhere += " and a.swxxf!='0' ";
                //轻松送不发现返佣金
                strWhere += " AND CONVERT(varchar(10),takebalan.TakeDate,121) != CONVERT(varchar(10),getdate(),121)";
            }
            else
            {
                strWhere += "  and pre.SWXXFPay='现返'";
                strWhere += " and pre.swxxf!='0' ";
            }

            // Dates are compared as yyyy-MM-dd strings against CONVERT style 121, so comparing the
            // text gives the same order as comparing the dates, and both ends of the range include
            // the whole day.
            if (this.txtDateType.EditValue.ToString() == "1")
            {
                if (this.rdType.EditValue.ToString() != "现返")
                {
                    if (!string.IsNullOrEmpty(txtSendDate1.Text))
                    {
                        strWhere += " and CONVERT(varchar(10),a.BackSFeePutDate,121)>='" + txtSendDate1.DateTime.ToString("yyyy-MM-dd") + "'";
                    }
                    if (!string.IsNullOrEmpty(txtSendDate2.Text))
                    {
                        strWhere += " and CONVERT(varchar(10),a.BackSFeePutDate,121)<='" + txtSendDate2.DateTime.ToString("yyyy-MM-dd") + "'";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtSendDate1.Text))
                    {
                        strWhere += " and CONVERT(varchar(10),pre.s_YSDate,121)>='" + txtSendDate1.DateTime.ToString("yyyy-MM-dd") + "'";
                    }
                    if (!string.IsNullOrEmpty(txtSendDate2.Text))
                    {
                        strWhere += " and CONVERT(varchar(10),pre.s_YSDate,121)<='" + txtSendDate2.DateTime.ToString("yyyy-MM-dd") + "'";
                    }
                }
               
            }
            else
            {
                // The upper bound is the day after txtSendDate2 at midnight. A range ending on day
                // D therefore keeps every SendDate up to D+1 00:00.
                if (!string.IsNullOrEmpty(txtSendDate1.Text))
                {
                    strWhere += " and SendDate>='" + txtSendDate1.DateTime.ToString("yyyy-MM-dd") + "'";
                }
                if (!string.IsNullOrEmpty(txtSendDate2.Text))
                {
                    strWhere += " and SendDate<=dateadd(d,1,'" + txtSendDate2.DateTime.ToString("yyyy-MM-dd") + "')";
                }
            }
            return strWhere;
        }

        private void BindData()
        {
            string condition = GetConditionSql();

            string selectConditon = "";
            string tableCondition = "";
            // With state "0" no payout date exists yet, so BackSFeePutDate is left out of the
            // visible columns.
            if (txtState.EditValue.ToString() == "0")
            {
                winGridView1.DisplayColumns = "FillDate,BillID,SAddress,EAddress,SubCity,SName,SPhone,FreightName,Weight,Bulk,Payment,Carriage,SWXXFPay,SWXXF,BackSFee";
            }
            else
            {
                winGridView1.DisplayColumns = "FillDate,BackSFeePutDate,BillID,SAddress,EAddress,SubCity,SName,SPhone,FreightName,Weight,Bulk,Payment,Carriage,SWXXFPay,SWXXF,BackSFee";
            }

            selectConditon = " FillDate,BackSFeePutDate,a.BillID,a.StartStation,starCity.StationName'SAddress',a.EndStation,endCity.StationName'EAddress',a.SCardNum,a.SName,a.SPhone,a.FreightName,a.Weight,a.[Bulk],a.Payment,a.Carriage,a.SWXXFPay,isnull(a.SWXXF,0)SWXXF,a.SubCity,isnull( a.BackSFee,0) BackSFee";
            tableCondition = " TF_FreightBill as a  LEFT JOIN  TM_CityList as starCity ON a.StartStation=starCity.StationID LEFT JOIN TM_CityList as endCity ON a.EndStation=endCity.StationID  LEFT  JOIN  TF_FreightTakeBalance as takebalan ON a.ID=takebalan.BillPkid where " + condition;

            // 现返 reads the commission, mode and profit from the pre table and shows pre.s_YSDate
            // under the BackSFeePutDate name, so the columns, aliases and export mapping stay the
            // same in both modes.
            if (rdType.EditValue == "现返")
            {
                selectConditon = " FillDate,pre.s_YSDate BackSFeePutDate,a.BillID,a.StartStation,starCity.StationName'SAddress',a.EndStation,endCity.StationName'EAddress',a.SCardNum,a.SName,a.SPhone,a.FreightName,a.Weight,a.[Bulk],a.Payment,a.Carriage,pre.SWXXFPay, isnull(pre.SWXXF,0) SWXXF,a.SubCity,isnull( pre.BackSFee,0) BackSFee";
                tableCondition = " TF_FreightBill as a LEFT JOIN TFin_PreAllocationData as pre ON a.ID=pre.BillPkid LEFT JOIN  TM_CityList as starCity ON a.StartStation=starCity.StationID LEFT JOIN TM_CityList as endCity ON a.EndStation=endCity.StationID where " + condition;
            }
            // Aliases are reloaded from the service and then overridden on every call, so the
            // captions below take precedence.
            winGridView1.ColumnNameAlias = CallerFactory<ISCardDownloadService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("FillDate", "发货日期");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("SAddress", "起运站");
            winGridView1.AddColumnAlias("EAddress", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("SCardNum", "会员");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "体积");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("SWXXFPay", "佣金方式");
            winGridView1.AddColumnAlias("SWXXF", "佣金");
            winGridView1.AddColumnAlias("BackSFeePutDate", "记账日期");
            winGridView1.AddColumnAlias("BackSFee", "出发利润");

            if (FormLoad)
            {
                winGridView1.BindEmptyData();
                return;
            }
            // Empties the form-level selection table dt. The dt declared on the next line is a
            // local that hides that field inside this method.
            this.dt.Clear();
            DataTable dt = CallerFactory<ISCardDownloadService>.Instance.SqlTable("select " + selectConditon + " from " + tableCondition);
            // Export reads this reference, so it always matches what the grid last showed.
            temdt = dt;
            winGridView1.DataSource = dt;
            winGridView1.gridView1.BestFitColumns();
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                // Makes grid columns 0 to n-1, the data columns, read-only. The check-box column,
                // which the handlers read as the last grid column, stays editable.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Adds footer sums for freight, profit and commission. Two of the columns are
                // looked up by their upper-case names.
                this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["BackSFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SWXXF"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.PrintTitle = "省外佣金";
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Dropping the advanced condition makes the quick filter controls apply again.
            advanceCondition = null;
            FormLoad = false;
            // Payout is offered only for unpaid (state "0") deferred (欠返) rows. Every other
            // combination disables it.
            if (this.txtState.EditValue.ToString() == "0" && this.rdType.EditValue.ToString() == "欠返")
            {
                this.btnPut.Enabled = true;
            }
            else
            {
                this.btnPut.Enabled = false;
            }
            // Records the state this result was queried with, so a later change to txtState does
            // not alter the export layout.
            putstate = this.txtState.EditValue.ToString();
            BindData();          
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Calls the Search handler directly with null arguments, and that handler does not use
            // them.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is looked up in the application's startup folder under a name
            // built from moduleName.
            string filename = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frmImportExcelData = new FrmImportExcelData();
            frmImportExcelData.SetTemplate(filename, Path.Combine(Application.StartupPath, filename));
            // Re-runs the query after the import dialog reports new data.
            frmImportExcelData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frmImportExcelData.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 省外回扣导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // A null or empty name means the save dialog was cancelled and nothing is written.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                DataTable dt = new DataTable();
                // Clone copies only the schema. With putstate "1" the export gains a 记账日期 column
                // between 发货日期 and 票号.
                if (putstate == "1")
                {


                    DataTable dtTemp_new = DataTableHelper.CreateTable("序号|int,发货日期,记账日期,票号,起运站,到达网点,到达站,会员,发货人,发货电话,货物名称,重量,体积,运费方式,运费,佣金方式,佣金,出发利润");
                    dt = dtTemp_new.Clone();
                }
                else
                {
                    DataTable dtTemp_new = DataTableHelper.CreateTable("序号|int,发货日期,票号,起运站,到达网点,到达站,会员,发货人,发货电话,货物名称,重量,体积,运费方式,运费,佣金方式,佣金,出发利润");
                    dt = dtTemp_new.Clone();
                }
                DataRow dr;
                // Serial numbers start at 1 and follow temdt's row order, not the grid's current
                // sort. An empty temdt gives a file with headers only.
                int n = 1;
                for (int i = 0; i < temdt.Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["序号"] = n++;
                    dr["发货日期"] = temdt.Rows[i]["FillDate"];
                    if (putstate == "1")
                    {
                        dr["记账日期"] = temdt.Rows[i]["BackSFeePutDate"];
                    }
                    dr["票号"] = temdt.Rows[i]["BillID"];
                    dr["起运站"] = temdt.Rows[i]["SAddress"];
                    dr["到达站"] = temdt.Rows[i]["SubCity"];
                    dr["到达网点"] = temdt.Rows[i]["EAddress"];
                    dr["会员"] = temdt.Rows[i]["SCardNum"];
                    dr["发货人"] = temdt.Rows[i]["SName"];
                    dr["发货电话"] = temdt.Rows[i]["SPhone"];
                    dr["货物名称"] = temdt.Rows[i]["FreightName"];
                    dr["重量"] = temdt.Rows[i]["Weight"];
                    dr["体积"] = temdt.Rows[i]["Bulk"];
                    dr["运费方式"] = temdt.Rows[i]["Payment"];
                    dr["运费"] = temdt.Rows[i]["Carriage"];
                    dr["佣金方式"] = temdt.Rows[i]["SWXXFPay"];
                    dr["佣金"] = temdt.Rows[i]["SWXXF"];
                    dr["出发利润"] = temdt.Rows[i]["BackSFee"];
                    dt.Rows.Add(dr);
                }
                try
                {
                    string strError = "";
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out strError);

                    // The helper reports problems through strError rather than by throwing. A
                    // non-empty value means the write failed.
                    if (!string.IsNullOrEmpty(strError))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strError));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Opens the file with whatever application the system links to that
                            // file type.
                            Process.Start(fileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Anything thrown while writing is logged and shown, and the form stays
                    // usable.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The field types and aliases come from the freight bill service, not from the
                // commission query's service.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The query runs right away with this condition. If Search has never been pressed,
            // FormLoad is still true and BindData binds empty data.
            advanceCondition = condition;
            BindData();
        }

        #region DataGrid双击事件
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int _rowhandle = this.winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused.
            if (_rowhandle < 0)
            {
                return;
            }

            Point p = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo _info = winGridView1.gridView1.CalcHitInfo(p);
            // Double-clicks on headers, the indicator or empty space are ignored, so only a click
            // on a real cell opens details.
            if (!_info.InRowCell)
            {
                return;
            }

            DataRow _data = winGridView1.gridView1.GetDataRow(_rowhandle);
            String _sendbill = _data["BillID"].ToString();
            // The detail dialog is modal and opened only for a non-empty bill number.
            if (_sendbill != "")
            {
                FrmFreightBillDirects frm = new FrmFreightBillDirects();
                frm.billid = _sendbill;
                frm.ShowDialog();
            }
        }
        #endregion 

        private void rdType_EditValueChanged(object sender, EventArgs e)
        {
            // 现返 is always paid, so state is fixed to "1", the accounting date is used, and the
            // range becomes the single day NewDate.
            if (this.rdType.EditValue.ToString() == "现返")
            {
                // Setting txtState can fire txtState_EditValueChanged. The date type and date
                // assignments after it here win over what that handler sets.
                this.txtState.EditValue = "1";
                this.txtState.Enabled = false;
                this.txtDateType.EditValue = "1";
                this.txtSendDate1.Text = this.txtSendDate2.Text = NewDate.ToString("yyyy-MM-dd");
            }
            else
            {
                this.txtState.EditValue = "0";
                this.txtDateType.EditValue = "0";
                this.txtState.Enabled = true;
                // AddMonths keeps the day of the month where it can and clamps it where it can't:
                // a NewDate on the 31st gives the 30th of a 30-day month two months back.
                this.txtSendDate1.Text = NewDate.AddMonths(-2).ToString("yyyy-MM-dd");
                this.txtSendDate2.Text = NewDate.ToString("yyyy-MM-dd");
            }
        }

        private void txtDateType_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtState_EditValueChanged(object sender, EventArgs e)
        {
            // For deferred mode only: paid rows (state "1") default to today's accounting date,
            // and unpaid rows default to the last two months by SendDate. Both use the local
            // clock, not NewDate.
            if (this.txtState.EditValue.ToString() == "1")
            {
                if (this.rdType.EditValue == "欠返")
                {
                    this.txtDateType.EditValue = "1";
                    this.txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                    this.txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
                }
            }
            else
            {
                if (this.rdType.EditValue == "欠返")
                {
                    this.txtDateType.EditValue = "0";
                    this.txtSendDate1.Text = DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd");
                    this.txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
                }
            }
        }

        //批量发放佣金
        private void btnPut_Click(object sender, EventArgs e)
        {
            // dt is normally kept current by the selection handler. It is rebuilt from the grid
            // only when it is empty.
            if (dt.Rows.Count < 1)
            {
                dt.Clear();
                for (int i = 0; i < this.winGridView1.GridView1.RowCount; ++i)
                {
                    DataRow _data = winGridView1.gridView1.GetDataRow(i);
                    // The check state is read as the text of the last grid column, "True" or
                    // "False". Any other text adds nothing and changes no label.
                    string BackState = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                    if (BackState == "True")
                    {
                        dr = dt.NewRow();
                        dr["SWXXF"] = Convert.ToDecimal(_data["SWXXF".ToUpper()].ToString());
                        dr["StartStation"] = LoginUserInfo.StationID;
                        dr["BillID"] = _data["BillID".ToUpper()].ToString();
                        dt.Rows.Add(dr);
                        // Each checked row overwrites the labels, so after the loop they show the
                        // last checked row.
                        this.lblEaddress.Text = "   票号:" + Convert.ToString(_data["BillID"].ToString());
                        this.lblSWXXFValue.Text = Convert.ToDecimal(_data["SWXXF"].ToString()).ToString("f0");
                        GetStateInfo(dt);
                    }
                    else if (BackState == "False")
                    {
                        GetStateInfo(dt);
                    }
                }
            }
            if (dt.Rows.Count > 0)
            {
                // The dialog gets dt and a separate copy of it. This DialogResult local hides the
                // form's dr field.
                DialogResult dr = new FrmSWYJPutConfirm()
                {
                    dtBind = dt,
                    dtBindOld = dt.Copy()
                }.ShowDialog();
                // Only a confirmed payout re-queries and resets the labels. dt is emptied after
                // the dialog whatever the result.
                if (DialogResult.OK == dr)
                {
                    BindData();
                    SetLabelNull();
                }
                dt.Clear();               
            }
        }
        /// <summary>
        /// Text of the check cell last read by the quick search or the selection handler.
        /// </summary>
        string checkFlag = "";//选中状态标志
        /// <summary>
        /// Set to 1 when the quick search finds the bill and to 0 when it does not. The search
        /// reads it to decide whether to show the not-found tip.
        /// </summary>
        int selectCount = 0;//查询数据条数
        /// <summary>
        /// Row index the quick search has just checked, or -1. When it is 0 or more, the selection
        /// handler acts on this row instead of the focused row.
        /// </summary>
        int SelectIndex = -1;//选中索引
        //通过票号查询
        private void txtBillSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtBillSearch.Text.Trim() != "")
                {
                    selectCount = 0;
                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; ++i)
                    {
                        DataRow _data = winGridView1.gridView1.GetDataRow(i);
                        // Bill numbers must match exactly after the input is trimmed, and every
                        // matching row is visited.
                        if (Convert.ToString(_data["BillID"].ToString()) == this.txtBillSearch.Text.Trim())//第一次没按选择默认状态
                        {
                            selectCount = 1;
                            SelectIndex = -1;
                            checkFlag = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                            if (checkFlag == "False")
                            {
                                // Setting SelectIndex before the check cell changes lets the
                                // selection handler take this row instead of whichever row has
                                // focus.
                                SelectIndex = i;
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
                            }
                            else
                            {
                                string EAddress = "";
                                // Shows the SubCity as the destination when it is set, and falls
                                // back to the EAddress network point otherwise.
                                if (!string.IsNullOrEmpty(_data["SubCity"].ToString()))
                                {
                                    EAddress = _data["SubCity"].ToString();
                                }
                                else
                                {
                                    EAddress = _data["EAddress"].ToString();
                                }
                                this.lblEaddress.Text = "到达站:" + EAddress;
                                this.lblSWXXFValue.Text = Convert.ToDecimal(_data["SWXXF"].ToString()).ToString("f0");
                            }
                        }
                    }
                    // The box is cleared and refocused so the next bill number can be scanned or
                    // typed straight away.
                    this.txtBillSearch.Text = "";
                    this.txtBillSearch.Focus();
                    if (selectCount == 0)
                    {
                        MessageDxUtil.ShowTips("没有查找的票号记录，请核对！");
                        this.lblEaddress.Text = "到达站:";
                        this.lblSWXXFValue.Text = "0";
                    }
                }
            }
        }

        //复选框赋值
        private void GetStateInfo(DataTable dtBind)
        {
            // Ignores its parameter. The count and total are recomputed from the grid's checked
            // rows: checked rows with SWXXF 20 and 35 show "已选:2" and "合计:55".
            List<int> checkedCol = this.winGridView1.GetCheckedRows();
            //合计金额
            decimal DAccountTax = 0;
            foreach (int index in checkedCol)
            {
                DataRow _data = winGridView1.gridView1.GetDataRow(index);
                DAccountTax += _data["SWXXF"].ToString().ToDecimal();
            }

            this.labelControl6.Text = "已选:" + checkedCol.Count;//已选
            this.labelControl9.Text = "合计:" + DAccountTax;//合计
            // Resetting to -1 means later single-row changes act on the focused row until the
            // quick search sets an index again.
            SelectIndex = -1;
        }

        private void SetLabelNull()
        {
            // Restores the labels to their starting texts after a confirmed payout.
            this.lblEaddress.Text = "到达站:";
            this.lblSWXXFValue.Text = "0";
            this.labelControl6.Text = "已选:";
            this.labelControl9.Text = "合计:";
            SelectIndex = -1;
        }

        //创建一个存储选中信息的表
        void CreateTable()
        {
            // Defines the schema of the form-level dt that collects checked rows. Every handler
            // that adds to it writes exactly these three columns by name.
            DataColumn columnBillId = new DataColumn("BillID", System.Type.GetType("System.String"));
            dt.Columns.Add(columnBillId);
            DataColumn columnSWXXF = new DataColumn("SWXXF", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(columnSWXXF);
            DataColumn columnStartStation = new DataColumn("StartStation", System.Type.GetType("System.String"));
            dt.Columns.Add(columnStartStation);
        }

        //选中全选按钮的变化
        private void winGridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            List<int> checkedCol = this.winGridView1.GetCheckedRows();
            int checkNum = checkedCol.Count;
            int RowCount = this.winGridView1.GridView1.RowCount;
            // With every row checked, dt is rebuilt from scratch rather than changed row by row.
            // An empty grid gives 0 == 0 and also takes this branch, which only clears dt.
            if (checkNum == RowCount)//点击全选
            {
                dt.Clear();
                for (int i = 0; i < this.winGridView1.GridView1.RowCount; ++i)
                {
                    DataRow _data = winGridView1.gridView1.GetDataRow(i);
                    string BackState = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                    if (BackState == "True")
                    {
                        dr = dt.NewRow();
                        dr["SWXXF"] = Convert.ToDecimal(_data["SWXXF".ToUpper()].ToString());
                        dr["StartStation"] = LoginUserInfo.StationID;
                        dr["BillID"] = _data["BillID".ToUpper()].ToString();
                        dt.Rows.Add(dr);
                        this.lblEaddress.Text = "   票号:" + Convert.ToString(_data["BillID"].ToString());
                        this.lblSWXXFValue.Text = Convert.ToDecimal(_data["SWXXF"].ToString()).ToString("f0");
                        GetStateInfo(dt);
                    }
                    else if (BackState == "False")
                    {
                        GetStateInfo(dt);
                    }
                }
            }
            else if (checkNum == 0)
            {
                // With nothing checked, the selection is empty, so dt is cleared and the labels
                // drop to zero.
                dt.Clear();
                GetStateInfo(dt);
            }
            else
            {
                DataRow _data = null;
                // A negative SelectIndex means the change came from clicking, so the focused row
                // is the one that changed.
                if (SelectIndex < 0)
                {
                     _data = winGridView1.gridView1.GetDataRow(winGridView1.gridView1.FocusedRowHandle);
                    checkFlag = Convert.ToString(winGridView1.gridView1.GetRowCellValue(winGridView1.gridView1.FocusedRowHandle, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                }
                else//选中的表格中的索引
                {
                    _data = winGridView1.gridView1.GetDataRow(SelectIndex);
                    checkFlag = Convert.ToString(winGridView1.gridView1.GetRowCellValue(SelectIndex, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                }               
                // A newly checked row is appended to dt and its destination and commission are
                // shown.
                if (checkFlag == "True")
                {
                    dr = dt.NewRow();
                    dr["SWXXF"] = Convert.ToDecimal(_data["SWXXF"].ToString());
                    dr["StartStation"] = LoginUserInfo.StationID;
                    dr["BillID"] = _data["BillID".ToUpper()].ToString();
                    dt.Rows.Add(dr);
                    string EAddress = "";
                    if (!string.IsNullOrEmpty(_data["SubCity"].ToString()))
                    {
                        EAddress = _data["SubCity"].ToString();
                    }
                    else
                    {
                        EAddress = _data["EAddress"].ToString();
                    }
                    this.lblEaddress.Text = "到达站:" + EAddress;
                    this.lblSWXXFValue.Text = Convert.ToDecimal(_data["SWXXF"].ToString()).ToString("f0");
                    GetStateInfo(dt);

                }
                else if (checkFlag == "False")
                {
                    //点击取消时把该条信息从dt中移除
                    if (dt.Rows.Count > 0)
                    {
                        // Finds the unchecked bill by BillID through a DataTable filter expression
                        // and removes only the first match.
                        DataRow[] dr_two = dt.Select("BillID ='" + Convert.ToString(_data["BillID"].ToString()) + "'");
                        if (dr_two.Length > 0)
                        {
                            dt.Rows.Remove(dr_two[0]);
                        }
                    }
                    GetStateInfo(dt);
                }
            }
        }
    }

}
