/*
 * Drives a daily report window that loads station balance rows for a date range and shows them in
 * a paged grid with footer totals. The constructor builds the controls, fills the type, station,
 * user and date pickers, and hooks grid events for column width, display text and row colour. A
 * search, refresh or advanced-search change calls BindData, which builds a stored-procedure call
 * from the picker values and runs it through ICityListService. The result is kept in dtinfo, and
 * the grid, its own export button and the Excel export all read from that one table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Facade;


namespace Zendator.LMS.UI
{
    public class FrmJCReport_New : BaseDock
    {
        /// <summary>
        /// When not null, GetConditionSql uses this condition in place of the station and type
        /// filters it would build from the pickers; btnSearch_Click clears it.
        /// </summary>
        private SearchCondition advanceCondition; //高级查询条件
        private FrmAdvanceSearch dlg; //高级查询窗体
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtReportDate1;
        private LayoutControlItem layoutControlItem2;
        private UserStation txtStationID;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private WinGridView btnPunish;
        private DevExpress.XtraEditors.LookUpEdit txtType;
        private LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        /// <summary>
        /// User table loaded once in InitDictItem with Name, FullName and stationlist columns;
        /// BindData looks up the chosen user here to get that user's station list.
        /// </summary>
        private DataTable userdt = new DataTable();
        private LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DateEdit txtReportDate2;
        private LayoutControlItem layoutControlItem6;
        private CustomGridLookUpEdit txtUser;
        private CustomGridView customGridLookUpEdit1View;
        private LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit txtStationIsValid;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Rows from the last BindData call, shared by the grid, the grid's export handler and
        /// btnExport_Click, so exports always match what was last queried.
        /// </summary>
        private DataTable dtinfo = new DataTable();

        /// <summary>
        /// BindData shows the "no records" tip only when this is false, which btnSearch_Click sets
        /// for the length of its own call, so refreshes and advanced searches stay silent on empty
        /// results.
        /// </summary>
        private bool isload = true;//是否没有跳出判断框

        /// <summary>
        /// Used as the prefix of the default Excel file name in btnExport_Click.
        /// </summary>
        string moduleName = "监察日报";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmJCReport_New()
        {
            // InitializeComponent must run first because InitDictItem binds data into the controls
            // it creates.
            InitializeComponent();
            InitDictItem();
            btnPunish.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            btnPunish.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            btnPunish.AppendedMenu = this.contextMenuStrip1;

            btnPunish.ShowLineNumber = true;

            //为了解决将数据显示设置为网点状态栏显示内容了，因为未设置为宽度自动填充
            btnPunish.BestFitColumnWith = false;
            // Column widths are reset each time the data source changes, because best-fit is
            // turned off just above.
            btnPunish.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            btnPunish.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);


            //委托单行样式设置
            btnPunish.gridView1.RowStyle += new RowStyleEventHandler(gridView1_RowStyle);
        }
        /// <summary>
        /// Hands the grid's own export the table from the last query rather than running the query
        /// again.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string txtWhere = GetConditionSql();
            IFreightBillService s = CallerFactory<IFreightBillService>.Instance;
            btnPunish.AllToExport = dtinfo;
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 数据源改变时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Gives every column a fixed width of 100, since best-fit sizing is off and the grid
            // would otherwise keep earlier widths.
            if (btnPunish.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in btnPunish.gridView1.Columns)
                {
                    col.Width = 100;
                }
            }
        }


        /// <summary>
        /// Sets the width of one column by field name and does nothing if the column is not in the
        /// grid.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = btnPunish.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;    // 根据你的需求自行修改宽度
            }
        }

        /// <summary>
        /// Colours a row blue when LeftMoney plus RCarriage is below zero and black otherwise; e.g.
        /// LeftMoney -500 and RCarriage 200 give -300, so the row is blue.
        /// </summary>
        void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;

            // Negative handles are group or special rows that have no DataRow behind them, so only
            // data rows are coloured.
            if (rowHandle >= 0)
            {
                decimal decdata;

                System.Data.DataRow product = btnPunish.gridView1.GetDataRow(rowHandle);
                decdata = ConvertHelper.ToDecimal(product["LeftMoney"].ToString(), 0) + ConvertHelper.ToDecimal(product["RCarriage"].ToString(), 0);
                if (decdata >= 0)
                {
                    e.Appearance.ForeColor = Color.Black;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Blue;

                }
            }

        }

        /// <summary>
        /// Blanks out display text that carries no information: dates that are empty or on or
        /// before 1900-01-01, and decimals that are empty or zero, e.g. 0.00 shows as an empty
        /// cell.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                //日期如果是空或者不大于1900-1-1不显示
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Drops the time part so every shown date reads like 2020-03-05.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            // Only the display text changes; the cell value is still zero, so footer sums stay
            // correct.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                //为0时不显示
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        #region

        /// <summary>
        /// Does nothing; the pickers are filled in the constructor and rows only load on search,
        /// refresh or an advanced-search change.
        /// </summary>
        public override void FormOnLoad()
        {


        }




        #endregion
        /// <summary>
        /// Fills the type lookup, station picker, both dates and the user picker with their
        /// starting values.
        /// </summary>
        private void InitDictItem()
        {
            //初始化网点类型下拉框

            CListItem[] PaidType = new CListItem[4];//网点类型赋值
            PaidType[0] = new CListItem("市内分理处", "0");
            PaidType[1] = new CListItem("省内分公司", "5");
            PaidType[2] = new CListItem("省外网点", "6");
            // The "所有" entry has an empty value, which GetConditionSql reads as no type filter and
            // txtType_EditValueChanged turns into station types "0,1,3".
            PaidType[3] = new CListItem("所有", "");

            txtType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, PaidType, null, "", "", "", false, "", true, "", null);

            txtStationID.CustomSType = "1";//网点下拉框设定默认站点查询条件
            txtStationID.CustomBelongHQ = LoginUserInfo.BelongHQ;
            txtStationID.BindData();

            // Both dates default to yesterday, matching the rule in
            // txtReportDate1_EditValueChanged that only days before today may be chosen.
            txtReportDate1.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            txtReportDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");



            //绑定结算员下拉框数据源
            string hqSql = "select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId + ")+'%') ";
            userdt = CallerFactory<ICityListService>.Instance.SqlTable(hqSql);

            List<CListItem> listitem = new List<CListItem>();
            for (int i = 0; i < userdt.Rows.Count; i++)
            {
                listitem.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
            }
            txtUser.BindDictItems(listitem);
            // Preselects the logged-in user, so the first search is limited to that user's
            // stations.
            txtUser.EditValue = LoginUserInfo.Name;

        }

        /// <summary>
        /// 组合SQL语句where后面的条件语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // An advanced condition, when present, is used as is and the station and type pickers
            // are ignored.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                // A chosen station takes priority, and the type filters apply only when no station
                // is picked.
                if (txtStationID.CustomStationValue.ToString() != "")
                {
                    condition.AddCondition("a.StationID", txtStationID.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    // Type codes map to filters as follows: "0" gives Stype 0 and not
                    // outside-report, "5" gives Stype 1 and not outside-report, "6" gives
                    // outside-report only, and an empty value adds no filter.
                    if (txtType.EditValue.ToString() == "0")//市内分理处
                    {
                        condition.AddCondition("b.Stype", txtType.EditValue.ToString(), SqlOperator.Equal);
                        condition.AddCondition("b.IsOutSideReport", "0", SqlOperator.Equal);
                    }
                    else if (txtType.EditValue.ToString() == "5")//省内分公司
                    {
                        condition.AddCondition("b.Stype", "1", SqlOperator.Equal);
                        condition.AddCondition("b.IsOutSideReport", "0", SqlOperator.Equal);
                    }
                    else if (txtType.EditValue.ToString() == "6")//省外网点
                    {
                        condition.AddCondition("b.IsOutSideReport", "1", SqlOperator.Equal);
                    }
                }
            }
        
            // The word Where is stripped so the text can be appended after another query's own
            // WHERE, which is also why the date is added with a leading " and".
            string txtWhere = condition.BuildConditionSql().Replace("Where", "");
            if(this.txtReportDate1.Text!="")
            {
                // Compares the day part only: style 121 of varchar(10) yields yyyy-mm-dd, matching
                // the picker text.
                txtWhere = txtWhere + " and convert(varchar(10),AuditDate,121)='" + txtReportDate1.Text.Replace("'", "''") + "'";
            }

            return txtWhere;
        }
        
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Column list and captions are set before the data source so the grid shows only these
            // columns, with their captions, when the new table arrives.
            btnPunish.DisplayColumns = "AuditDate,StationId,StationName,LeftMoney,RCarriage,ChaeMoney,StationManager,StationTel,StationTel2,StationManTel";
            btnPunish.AddColumnAlias("AuditDate", "日期");
            btnPunish.AddColumnAlias("StationId", "合同号");
            btnPunish.AddColumnAlias("StationName", "网点名称");
            btnPunish.AddColumnAlias("LeftMoney", "应打金额"); 
            btnPunish.AddColumnAlias("RCarriage", "次日到账款");
            btnPunish.AddColumnAlias("ChaeMoney", "差额");
            btnPunish.AddColumnAlias("StationManager", "网点经理");
            btnPunish.AddColumnAlias("StationTel", "网点电话1");
            btnPunish.AddColumnAlias("StationTel2", "网点电话2");
            btnPunish.AddColumnAlias("StationManTel", "网点经理电话");

            string stationids = "";
            DataRow[] IDs;
            // An empty or null user skips the lookup and leaves the station list empty.
            if (txtUser.EditValue != null && txtUser.EditValue.ToString() != "")
            {
                IDs = userdt.Select("Name='" + txtUser.EditValue.ToString().Replace("'", "''") + "'");
                if (IDs.Length > 0)
                {
                    stationids += IDs[0]["stationlist"].ToString();
                }
            }
            if (!string.IsNullOrEmpty(txtStationID.CustomStationValue))
                stationids = txtStationID.CustomStationValue + "," + stationids;//网点选择查询条件

            // Trims trailing commas, so the example above becomes "A01,B02,C03", and a lone
            // station with no user list becomes "A01".
            stationids = stationids.TrimEnd(',');

            string txtcondition = "";
            // Status is passed as "1" for 营业, "0" for 停业 and an empty string for 所有.
            if (txtStationIsValid.EditValue.ToString() == "营业")
            {
                txtcondition = "1";
            }
            else if (txtStationIsValid.EditValue.ToString() == "停业")
            {
                txtcondition = "0";
            }
            // Parameter order is start date, end date, type code, station list, status; single
            // quotes in each value are doubled so a value cannot end its quoted literal.
            string txtWhere = "exec sp_CreateJCReport_New '" + txtReportDate1.Text.Replace("'", "''") + "','" + txtReportDate2.Text.Replace("'", "''") + "','" + txtType.EditValue.ToString().Replace("'", "''") + "','" + stationids.Replace("'", "''") + "','" + txtcondition + "'";
           
            dtinfo = CallerFactory<ICityListService>.Instance.SqlTable(txtWhere);
            btnPunish.DataSource = dtinfo;
            if (dtinfo.Rows.Count <= 0 && !isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            //统计各行数据
            btnPunish.gridView1.OptionsView.ShowFooter = true; 
            btnPunish.gridView1.Columns["LeftMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            btnPunish.gridView1.Columns["RCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            btnPunish.gridView1.Columns["ChaEMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        /// <summary>
        /// Clears any advanced condition so this search uses only the on-screen pickers, and lowers
        /// isload just for this call so an empty result shows a tip.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            isload = false;
            BindData();
            isload = true;
        }

        /// <summary>
        /// 查询界面上回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a search control runs the same path as the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the new advanced condition for GetConditionSql and reloads the grid.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDGV.Print_GridView(btnPunish.gridView1, "监察日报");
        }

        /// <summary>
        /// 网点类型改变查询条件改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtType.EditValue != null)
            {

                if (txtType.EditValue.ToString()=="")
                {
                    // "所有" has an empty code, so the picker is given station types 0, 1 and 3
                    // instead.
                    txtStationID.CustomSType = "0,1,3";
                }
                else
                {
                    txtStationID.CustomSType = txtType.EditValue.ToString();
                }
                txtStationID.CustomWidth = txtStationID.Width;
                txtStationID.BelongStationID = "自属网点";
                txtStationID.BindData();
                txtStationID.CustomStationValue = "";
            }
        }

        /// <summary>
        /// 监察日报统计日期只能为昨天或者昨天之前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReportDate1_EditValueChanged(object sender, EventArgs e)
        {
            DataTable date = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            DateTime nowdate = (date.Rows[0][0].ToString()).ToDateTime();

            if (Convert.ToDateTime(txtReportDate1.EditValue) >= nowdate.ToString("yyyy-MM-dd").ToDateTime())
            {
                // Resets to yesterday; setting EditValue raises this event again, and yesterday
                // passes the check, so it stops there.
                txtReportDate1.EditValue = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                MessageDxUtil.ShowTips("只能选择今天之前数据！");
            }
        }

        /// <summary>
        /// Writes the last query's rows to an .xls file with Chinese headers and a running number
        /// from 1; simpleButton2 is wired to this same handler.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {

            string filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            // An empty file name means the save dialog was cancelled, so nothing is written.
            if (!string.IsNullOrEmpty(filename))
            {
                // Column specs are comma-separated and the first, "序号|int", is typed int; the rest
                // are left with no type suffix.
                DataTable dt = DataTableHelper.CreateTable("序号|int,合同号,网点名称,帐户余额,已提提付,已提货款,已提合计,资金往来(次日),汇款差额,未发代收,帐户差额,设定阀值,超出值,网点经理,网点电话,网点手机");
                int xuhao = 1;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    DataRow info = dt.NewRow();
                    info["序号"] = xuhao++;
                    info["合同号"] = dtinfo.Rows[i]["StationId"].ToString();
                    info["网点名称"] = dtinfo.Rows[i]["StationName"].ToString();
                    info["帐户余额"] = dtinfo.Rows[i]["LeftMoney"].ToString();
                    info["已提提付"] = dtinfo.Rows[i]["YTTF"].ToString();
                    info["已提货款"] = dtinfo.Rows[i]["YTHK"].ToString();
                    info["已提合计"] = dtinfo.Rows[i]["YTHJ"].ToString();
                    info["资金往来(次日)"] = dtinfo.Rows[i]["TodayMoney"].ToString();
                    info["汇款差额"] = dtinfo.Rows[i]["HKCE"].ToString();
                    info["未发代收"] = dtinfo.Rows[i]["WFDS"].ToString();
                    info["帐户差额"] = dtinfo.Rows[i]["ZHCE"].ToString();
                    info["设定阀值"] = dtinfo.Rows[i]["SDFZ"].ToString();
                    info["超出值"] = dtinfo.Rows[i]["CCZ"].ToString();
                    info["网点经理"] = dtinfo.Rows[i]["Principal"].ToString();
                    info["网点电话"] = dtinfo.Rows[i]["Tel"].ToString();
                    info["网点手机"] = dtinfo.Rows[i]["Phone"].ToString();
                    dt.Rows.Add(info);
                }

                try
                {
                    string strMsg = "";
                    AsposeExcelTools.DataTableToExcel2(dt, filename, out strMsg);

                    // The export reports failure through strMsg rather than an exception, so a
                    // non-empty message is shown as an error and the file is not offered for
                    // opening.
                    if (!string.IsNullOrEmpty(strMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(filename);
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

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns contextMenuStrip1, only when called
            // from Dispose rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds and lays out the controls: the status combo starts on 营业, and the print and
        /// export buttons start hidden while simpleButton2 starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJCReport_New));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtStationIsValid = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtUser = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtReportDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtStationID = new UserStation();
            this.txtReportDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPunish = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationIsValid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(904, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtStationIsValid);
            this.layoutControl1.Controls.Add(this.txtUser);
            this.layoutControl1.Controls.Add(this.txtReportDate2);
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtReportDate1);
            this.layoutControl1.Controls.Add(this.txtType);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1054, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtStationIsValid
            // 
            this.txtStationIsValid.EditValue = "营业";
            this.txtStationIsValid.Location = new System.Drawing.Point(742, 12);
            this.txtStationIsValid.Name = "txtStationIsValid";
            this.txtStationIsValid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStationIsValid.Properties.Appearance.Options.UseFont = true;
            this.txtStationIsValid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStationIsValid.Properties.Items.AddRange(new object[] {
            "所有",
            "营业",
            "停业"});
            this.txtStationIsValid.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtStationIsValid.Size = new System.Drawing.Size(65, 26);
            this.txtStationIsValid.StyleController = this.layoutControl1;
            this.txtStationIsValid.TabIndex = 44;
            // 
            // txtUser
            // 
            this.txtUser.DisableAddNew = false;
            this.txtUser.Location = new System.Drawing.Point(840, 12);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUser.Properties.Appearance.Options.UseFont = true;
            this.txtUser.Properties.AutoComplete = false;
            this.txtUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUser.Properties.ImmediatePopup = true;
            this.txtUser.Properties.NullText = "";
            this.txtUser.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtUser.Properties.ValidateOnEnterKey = true;
            this.txtUser.Properties.View = this.customGridLookUpEdit1View;
            this.txtUser.Size = new System.Drawing.Size(92, 26);
            this.txtUser.StyleController = this.layoutControl1;
            this.txtUser.TabIndex = 44;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtReportDate2
            // 
            this.txtReportDate2.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtReportDate2.Location = new System.Drawing.Point(577, 12);
            this.txtReportDate2.Name = "txtReportDate2";
            this.txtReportDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReportDate2.Properties.Appearance.Options.UseFont = true;
            this.txtReportDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReportDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtReportDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtReportDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate2.Size = new System.Drawing.Size(110, 26);
            this.txtReportDate2.StyleController = this.layoutControl1;
            this.txtReportDate2.TabIndex = 44;
            // 
            // txtStationID
            // 
            this.txtStationID.BackColor = System.Drawing.Color.Transparent;
            this.txtStationID.BelongStationID = null;
            this.txtStationID.ContainSubCity = null;
            this.txtStationID.CurUserID = null;
            this.txtStationID.CustomBelongHQ = null;
            this.txtStationID.CustomIsValid = null;
            this.txtStationID.CustomStationValue = "";
            this.txtStationID.CustomSType = null;
            this.txtStationID.FPType = null;
            this.txtStationID.Location = new System.Drawing.Point(227, 12);
            this.txtStationID.Margin = new System.Windows.Forms.Padding(0);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.OnlySideOutStation = null;
            this.txtStationID.Size = new System.Drawing.Size(130, 29);
            this.txtStationID.TabIndex = 5;
            // 
            // txtReportDate1
            // 
            this.txtReportDate1.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtReportDate1.Location = new System.Drawing.Point(414, 12);
            this.txtReportDate1.Name = "txtReportDate1";
            this.txtReportDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReportDate1.Properties.Appearance.Options.UseFont = true;
            this.txtReportDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReportDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtReportDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtReportDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate1.Size = new System.Drawing.Size(108, 26);
            this.txtReportDate1.StyleController = this.layoutControl1;
            this.txtReportDate1.TabIndex = 2;
            this.txtReportDate1.EditValueChanged += new System.EventHandler(this.txtReportDate1_EditValueChanged);
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(63, 12);
            this.txtType.Name = "txtType";
            this.txtType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtType.Properties.Appearance.Options.UseFont = true;
            this.txtType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtType.Properties.NullText = "";
            this.txtType.Size = new System.Drawing.Size(109, 26);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 7;
            this.txtType.EditValueChanged += new System.EventHandler(this.txtType_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1054, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStationID;
            this.layoutControlItem1.CustomizationFormText = "网点名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(164, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "网点名称";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(924, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(110, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtType;
            this.layoutControlItem4.CustomizationFormText = "网点类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(164, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(164, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(164, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "网点类型";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtReportDate1;
            this.layoutControlItem2.CustomizationFormText = "报表日期1";
            this.layoutControlItem2.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(165, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(165, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(165, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "报表日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtReportDate2;
            this.layoutControlItem6.CustomizationFormText = "报表日期";
            this.layoutControlItem6.Location = new System.Drawing.Point(514, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(165, 33);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(165, 33);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(165, 33);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "报表日期";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtUser;
            this.layoutControlItem8.CustomizationFormText = "人员";
            this.layoutControlItem8.Location = new System.Drawing.Point(799, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(125, 33);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(125, 33);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(125, 33);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "人员";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtStationIsValid;
            this.layoutControlItem3.CustomizationFormText = "网点状态";
            this.layoutControlItem3.Location = new System.Drawing.Point(679, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(120, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(120, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(120, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "网点状态";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(677, 67);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 22);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "打印";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPunish
            // 
            this.btnPunish.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPunish.AppendedMenu = null;
            this.btnPunish.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("btnPunish.ColumnNameAlias")));
            this.btnPunish.DataSource = null;
            this.btnPunish.DisplayColumns = " ";
            this.btnPunish.Form_RegeditKey = "";
            this.btnPunish.Location = new System.Drawing.Point(12, 97);
            this.btnPunish.Name = "btnPunish";
            this.btnPunish.PrintTitle = "  ";
            this.btnPunish.ShowAddMenu = false;
            this.btnPunish.ShowCheckBox = false;
            this.btnPunish.ShowDeleteMenu = false;
            this.btnPunish.ShowEditMenu = false;
            this.btnPunish.ShowExportButton = true;
            this.btnPunish.Size = new System.Drawing.Size(1054, 346);
            this.btnPunish.TabIndex = 38;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(758, 67);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 43;
            this.btnExport.Text = "导出";
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Enabled = false;
            this.simpleButton2.Location = new System.Drawing.Point(996, 67);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(70, 22);
            this.simpleButton2.TabIndex = 43;
            this.simpleButton2.Text = "处罚";
            this.simpleButton2.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtReportDate1;
            this.layoutControlItem5.CustomizationFormText = "报表日期1";
            this.layoutControlItem5.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem5.Name = "layoutControlItem2";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "日期";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // FrmJCReport_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 455);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnPunish);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmJCReport_New";
            this.Text = "应打监察日报";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStationIsValid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
