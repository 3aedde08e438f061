/*
 * Shows outside-worker wage rows for one chosen work group over the date range in SelDate and
 * SelDate2, which the caller sets before the form loads. The constructor fills the group picker
 * from TT_Workgroup and hooks grid events. The search button runs BindData, which builds one SQL
 * query, stores the result in the shared table dt and binds it to the grid with sum footers. Both
 * the grid's export-all path and the Excel export button read dt, so they reflect the last search;
 * before any search dt is empty and the export button only warns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Diagnostics;
using DevExpress.XtraEditors;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 外工工资明细
    /// </summary>
    public partial class FrmOutSalaryDetail : BaseDock
    {
        public FrmOutSalaryDetail()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because it binds items into txtWorkGroup, which
            // exists only once the designer code has created it.
            InitDictItem();
            
            winGridView1.OnStartExport += new System.EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            // These override the designer's true values, so the grid offers no add, edit or delete
            // menu items.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // For date columns, a null value keeps the default text, while DBNull or any date on
            // or before 1900-01-01 shows blank. Other dates are shown to the minute.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string columnFieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // Field names are compared in upper case, as they are elsewhere in this form. The cell
            // value is matched by StationID against each row of CityListDataTable in turn. The
            // first match supplies StationName, and with no match the raw value stays.
            if (e.Column.FieldName == "StartStation".ToUpper() || e.Column.FieldName == "EndStation".ToUpper())
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                // Every column is first reset to 90 pixels, and then the two named columns are
                // widened to 110 when they are present.
                foreach (GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 90;
                }
                SetGridColumWidth("S_YSDate".ToUpper(), 110);
                SetGridColumWidth("SendDate".ToUpper(), 110);
            }
        }
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when no column has that field name, so the width
            // change is skipped quietly.
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
                column.Width = width;
        }

        public override void FormOnLoad()
        {

        }
        void InitDictItem()
        {
            // Keeps groups of any type other than XL, plus XL groups whose name does not contain
            // 组, sorted by name. Column 1 (GroupName) becomes the shown text and column 0
            // (GroupCode) the item value.
            workgrouplist=CallerFactory<IWorkgroupService>.Instance.SqlTable("select GroupCode,GroupName from TT_Workgroup  where GroupType<>'XL' or (GroupType='XL' and GroupName not like '%组%') order by GroupName");
            List<CListItem> list = new List<CListItem>();

            for (int i = 0; i < workgrouplist.Rows.Count; i++)
            {
                list.Add(new CListItem(workgrouplist.Rows[i][1].ToString(), workgrouplist.Rows[i][0].ToString()));
            }
            txtWorkGroup.BindDictItems(list);
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {

            BindData();
        }
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The export-all path uses the rows from the last BindData query, so it matches the
            // list on screen.
            string sql = GetConditionSql();
            //导出全部
            winGridView1.AllToExport = dt;

        }
        /// <summary>
        /// 翻页时重新绑定数据
        /// </summary>
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 根据查询条件到查询语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            // With no advanced condition chosen, an empty SearchCondition is used, so the result
            // comes only from what BuildConditionSql gives for no criteria.
            if (null == condition)
                condition = new SearchCondition();
            // Removes the word Where so the condition text can be appended after another clause.
            string conditionSql = condition.BuildConditionSql().Replace("Where", "");
            return conditionSql;
        }
        private void BindData()
        {
            
            winGridView1.DisplayColumns = "BigGroupName,ReportDate,OutWorkerNum,OutWorkerSalary,GroupName,YK,SignNum,SignName";//显示的列

            winGridView1.AddColumnAlias("BigGroupName", "班组");
            winGridView1.AddColumnAlias("ReportDate", "日期");
            winGridView1.AddColumnAlias("OutWorkerNum", "外工人数");
            winGridView1.AddColumnAlias("OutWorkerSalary", "金额(元)");
            winGridView1.AddColumnAlias("GroupName", "小组");
            winGridView1.AddColumnAlias("SignNum", "出勤人数");
            winGridView1.AddColumnAlias("SignName", "出勤名单");
            winGridView1.AddColumnAlias("YK", "应扣");
            // Single quotes are doubled so that a quote in the group text stays inside the SQL
            // string literal.
            string groupName = txtWorkGroup.Text.Replace("'", "''");
            // The group text is used twice: as the constant BigGroupName column and as a LIKE
            // prefix, so choosing "A" also matches a group named "AB". The date range is half-open
            // (from SelDate inclusive up to SelDate2 exclusive). Only rows with a positive
            // OutWorkerSalary are kept, with null counted as 0. YK repeats OutWorkerSalary, and
            // rows sort by the yyyy-mm-dd text of ReportDate, then by group name.
            string sql = "select '" + groupName + "' BigGroupName,convert(varchar(10),ReportDate,121) ReportDate,OutWorkerNum,OutWorkerSalary,b.GroupName,OutWorkerSalary YK,SignNum,SignName"
                                + " from TT_WorkersSign a left join TT_Workgroup b on a.GroupCode=b.GroupCode"
                                + " where ReportDate>='" + SelDate.Replace("'", "''") + "' and ReportDate<'" + SelDate2.Replace("'", "''") + "' and isnull(OutWorkerSalary,0)>0 " 
                                + " and b.GroupName like '" + groupName + "%'"
                                + " order by convert(varchar(10),ReportDate,121),b.GroupName ";
            dt= CallerFactory<IArrangeService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dt;
            winGridView1.gridView1.BestFitColumns();
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Columns are looked up by upper-case names. The footer sums both money columns for
            // the rows bound.
            winGridView1.gridView1.Columns["OutWorkerSalary".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["YK".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.PrintTitle = "外工工资明细";
        }
     
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once and then reused, so the ConditionChanged handler is
            // attached only once.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,EndCityID,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,DeliverType,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,HaveBalance,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);

            }
            dlg.ShowDialog();
        }
        /// <summary>
        /// 高级查询条件发生变更
        /// </summary>
        /// <param name="condition"></param>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Keeps the chosen condition for GetConditionSql, then reloads the grid.
            advanceCondition = condition;
            BindData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmTakeListDetail_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Load runs after construction, so SelDate values assigned between the constructor and
            // showing the form appear in this label.
            lblDuring.Text = SelDate +" ~ "+SelDate2 ;
        }

        private void btnSch_Click(object sender, EventArgs e)
        {
            // Without this check an empty group text would make the LIKE prefix match every group.
            if (txtWorkGroup.Text == "")
            {
                MessageDxUtil.ShowWarning("请选择班组");
                return;
            }
            BindData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                MessageDxUtil.ShowWarning("没有可导出的数据");
                return;
            }
            // The file name joins the first row's group name and today's date as yyyyMMdd. An
            // empty result from the dialog skips the export.
            string file = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "外工工资明细-"+dt.Rows[0]["BigGroupName"].ToString()+"-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(file))
            {
                // Headers are the Chinese aliases used in the grid. Only 序号 is given the int type,
                // and it counts from 1 in the order of dt.
                DataTable t = DataTableHelper.CreateTable("序号|int,班组,日期,外工人数,金额(元),小组,应扣,出勤人数,出勤名单");
                int r = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = t.NewRow();
                    row["序号"] = r++;
                    row["班组"] = dt.Rows[i]["BigGroupName"].ToString();
                    row["日期"] = dt.Rows[i]["ReportDate"].ToString();
                    row["外工人数"] = dt.Rows[i]["OutWorkerNum"].ToString();
                    row["金额(元)"] = dt.Rows[i]["OutWorkerSalary"].ToString();
                    row["小组"] = dt.Rows[i]["GroupName"].ToString();
                    row["应扣"] = dt.Rows[i]["YK"].ToString();
                    row["出勤人数"] = dt.Rows[i]["SignNum"].ToString();
                    row["出勤名单"] = dt.Rows[i]["SignName"].ToString();
                    t.Rows.Add(row);
                }
                try
                {
                    string msg;
                    // Failure is reported through msg. A non-empty msg shows an error and returns
                    // before the offer to open the file, and thrown exceptions are logged and
                    // shown instead.
                    AsposeExcelTools.DataTableToExcel2(t, file, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(
                            string.Format("导出Excel出现错误：{0}", msg));
                        return;
                    }

                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens it in the application the system
                        // associates with that file type.
                        Process.Start(file);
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
}
