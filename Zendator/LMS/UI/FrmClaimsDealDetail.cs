/*
 * Queries claim records in one of two modes, by responsible party (责任方) or by payee (领款方), shows
 * them in the paged grid and exports them to Excel. The constructor runs InitializeComponent, then
 * InitDictItem loads the lookup tables and picks the default mode, then grid events are wired.
 * Changing txtType resets and enables or locks the filter controls according to
 * LoginUserInfo.SType, and changing txtDutyType rebinds txtDutyId and txtDutyPerson from the
 * preloaded tables. A search from the button or the Enter key clears advanceCondition and calls
 * BindData, which builds the WHERE text with GetConditionSql, runs one of two SELECTs and keeps
 * the rows in dtinfo. The export button then reads dtinfo, so it always writes the result of the
 * last query.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmClaimsDealDetail : BaseDock
    {
        /// <summary>
        /// When not null, GetConditionSql uses this condition as it is and ignores every filter
        /// control. dlg_ConditionChanged sets it and btnSearch_Click clears it.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced search and reused on later ones.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private SimpleButton btnSearch;

        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtDateType;
        private DevExpress.XtraEditors.TextEdit txtBillId;
        private DevExpress.XtraEditors.DateEdit txtReportTime1;
        private DevExpress.XtraEditors.DateEdit txtReportTime2;
        private DevExpress.XtraEditors.ComboBoxEdit txtType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        
        /// <summary>
        /// These lookup tables are filled once in InitDictItem. BindSouce reads them by position,
        /// column 0 as the value and column 1 as the display text, so each query must keep that
        /// column order.
        /// </summary>
        private System.Data.DataTable citylist = new System.Data.DataTable();
        private System.Data.DataTable BelongHQlist = new System.Data.DataTable();
        private System.Data.DataTable trucklist = new System.Data.DataTable();
        private System.Data.DataTable workgrouplist = new System.Data.DataTable();
        private System.Data.DataTable worker = new System.Data.DataTable();
        private CustomGridLookUpEdit txtDutyId;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private UserStation txtStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private CustomGridLookUpEdit txtDutyPerson;
        private CustomGridView customGridLookUpEdit2View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit txtDutyType;
        /// <summary>
        /// Same layout as the tables above: DriverCode first, then DriverName.
        /// </summary>
        private System.Data.DataTable Driver = new System.Data.DataTable();
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.CheckEdit txtNoContain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit txtClaimType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// Holds the rows from the last BindData call. btnExport_Click builds its output from this
        /// table, not from the grid.
        /// </summary>
        private System.Data.DataTable dtinfo = new System.Data.DataTable();
        /// <summary>
        /// Used in the export file name and in the import template file name.
        /// </summary>
        private string moduleName = "理赔责任";
        private System.ComponentModel.IContainer components = null;

        public FrmClaimsDealDetail()
        {
            // Must run first, because InitDictItem writes to the controls created here and fires
            // the TextChanged handlers that InitializeComponent wires.
            InitializeComponent();
            // 设置服务端数据字典信息

            InitDictItem();
            // 设置GridView的菜单
            winGridView1.OnStartExport += new System.EventHandler(this.winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new System.EventHandler(this.winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new System.EventHandler(this.winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new System.EventHandler(this.winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);
            // The form's context menu is appended to the grid's own menu.
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Every column is set back to width 70 when the data source changes. BindData then
            // calls BestFit on each column after it assigns the data source.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);

            // The grid's stored values stay raw, and only the shown text is changed here.
            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            // Builds a per-user key from the form name and the logged-in user's ID.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID.ToString();

            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            // Only direct children of layoutControl1 are hooked. Releasing Enter in any of them
            // runs a search.
            foreach (Control c in layoutControl1.Controls)
            {
                c.KeyUp += new KeyEventHandler(this.SearchControl_KeyUp);
            }
        }
      
        #region 初始化事件

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Date columns show blank for DBNull or any value on or before 1900-1-1, and otherwise
        /// yyyy-MM-dd. Field names are compared in upper case, which matches the upper-cased keys
        /// BindData uses to reach the grid columns.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string _FieldName = e.Column.FieldName;
               
                if (e.Value != null)
                {
                        if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                            e.DisplayText = "";
                        else
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                }
            }

            // State codes 0, 1, 2 and -1 map to the four status labels. Any other value keeps its
            // raw text.
            if (e.Column.FieldName == "STATE")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "调查中";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "赔付单生成";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "理赔结束";
                    }
                    else if (e.Value.ToString() == "-1")
                    {
                        e.DisplayText = "销单";
                    }
            }
            else if (e.Column.FieldName == "ClaimPlace".ToUpper() || e.Column.FieldName == "ReverseStation".ToUpper())
            {
                // Station IDs in both payee columns are replaced by the stationname found in
                // CityListDataTable. An ID with no matching row is shown as it is.
                if (e.Value.ToString() != "")
                {
                    DataRow[] rows = this.CityListDataTable.Select("stationid='" + e.Value.ToString() + "'");
                    if (rows.Length > 0)
                    {
                        e.DisplayText = rows[0]["stationname"].ToString();
                    }
                }
            }
            else if (e.Column.FieldName == "IsQuickClaims".ToUpper())
            {
                if (e.Value != null)
                {
                    // Only the value "1" shows 是; every other value, 0 included, shows blank.
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
                }
            }
        }

        private void gridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in this.winGridView1.gridView1.Columns)
                {
                    column.Width = 70;
                }
            }
        }

        /// <summary>
        /// Looks the column up by field name and does nothing when the grid has no such column.
        /// </summary>
        private void SetGridColumWidth(String columnName, int width)
        {
            GridColumn column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        #endregion

        #region 重载函数：FormOnLoad
        public override void FormOnLoad()
        {
        }
        #endregion

        #region 初始化下拉框数据
        /// <summary>
        /// 初始化下拉框选项
        /// </summary> 
        private void InitDictItem()
        {
            // The default range runs from the first day of the current month to today. On the
            // 15th, for example, it covers the 1st through the 15th.
            this.txtReportTime1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            this.txtReportTime2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // Must be set before BindData so the station picker is filled with only these station
            // types.
            this.txtStation.CustomSType = "0,1,-1,3";
            this.txtStation.BindData();

            // Stations with stype 0, 1 or 3 feed the 网点 choice, and stype -1 feeds 分拣中心. All
            // queries alias their columns to DutyId and DutyName so BindSouce can read them by
            // position.
            citylist = CallerFactory<ICityListService>.Instance.SqlTable("select stationid as DutyId,stationname as DutyName from tm_citylist where stype in('0','1','3')");
            BelongHQlist = CallerFactory<ICityListService>.Instance.SqlTable("select stationid as DutyId,stationname as DutyName from tm_citylist where stype ='-1'");
            trucklist = CallerFactory<ITruckInfoService>.Instance.SqlTable("select TruckCode as DutyId,TruckCode as DutyName from tt_truckinfo ");
            // Groups are kept unless their GroupType is XL and their GroupName contains 组.
            workgrouplist = CallerFactory<IWorkgroupService>.Instance.SqlTable("select GroupCode as DutyId,GroupName as DutyName from TT_Workgroup  where GroupType<>'XL' or (GroupType='XL' and GroupName not like '%组%')");
            worker = CallerFactory<IWorkersService>.Instance.SqlTable("select WorderCode,WorkerName from TT_Workers");
            Driver = CallerFactory<IHQDriverService>.Instance.SqlTable("select DriverCode,DriverName from TT_HQDriver");
            // Index 1 is 责任方. Setting it fires txtType_TextChanged, which for a user whose SType
            // is not -1 sets txtDutyType to 网点 and so binds citylist. That is why every lookup
            // table has to be loaded before this line.
            txtType.SelectedIndex = 1;
        }
        #endregion

        #region 自定义方法 ---- pagebar 按钮事件

        private void winGridView1_OnRefresh(object sender, System.EventArgs e)
        {
            // Keeps any advanced condition, unlike the search button.
            BindData();
        }

        private void winGridView1_OnDeleteSelected(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// 修改菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnEditSelected(object sender, System.EventArgs e)
        {
        }
        private void dlg_OnDataSaved(object sender, System.EventArgs e)
        {
            // Runs the query again with the current conditions.
            BindData();
        }

        private void winGridView1_OnAddNew(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region 导出和打印
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
                //先获取所有数据

                winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// Returns the body of a WHERE clause, without the keyword, for BindData to append. Any raw
        /// fragment kept in strPerson is added at the end.
        /// </summary>
        private string GetConditionSql()
        {
            string strPerson = "";

            SearchCondition condition = this.advanceCondition;
            // A condition from the advanced dialog replaces all the form filters.
            if (condition == null) //如果高级条件不为 null,则表示由dlg设置了高级查询生成的condition,否则重新构建条件
            {
                condition = new SearchCondition();
                condition.AddCondition("a.BillId", this.txtBillId.Text.Trim(), SqlOperator.Equal);
                // The date column filtered depends on txtDateType: 报案日期 uses ReportTime, 赔付日期 uses
                // ClaimTime and 回签日期(赔客户) uses PayeeTime. Both date editors give the range.
                if(this.txtDateType.Text=="报案日期")
                    condition.AddDateCondition("ReportTime", txtReportTime1, txtReportTime2);
                else if(this.txtDateType.Text == "赔付日期")
                    condition.AddDateCondition("ClaimTime", txtReportTime1, txtReportTime2);
                else if(this.txtDateType.Text=="付款日期")
                    condition.AddDateCondition("AuditDate", txtReportTime1, txtReportTime2);
                else if(this.txtDateType.Text=="回签日期(赔客户)")
                    condition.AddDateCondition("PayeeTime", txtReportTime1, txtReportTime2);

                // Responsible-party mode filters on DutyType, DutyId and DutyPerson. Payee mode
                // filters on the payee station instead.
                if (txtType.Text == "责任方")
                {
                    condition.AddCondition("DutyType", this.txtDutyType.Text.Trim(), SqlOperator.Equal);
                    if (this.txtDutyId.EditValue != null && this.txtDutyId.EditValue.ToString() != "")
                    {
                        if (this.txtDutyType.Text == "装卸班组")
                        {
                            // For 装卸班组 the chosen code is turned into its DutyName, and every
                            // group whose name starts with that name is matched. If the name is
                            // "A", for example, "A" and "A2" both match. Single quotes are doubled
                            // because the fragment goes into the SQL as raw text.
                            string dutyname = workgrouplist.Select("DutyId='" + this.txtDutyId.EditValue.ToString() + "'")[0]["DutyName"].ToString();
                            strPerson = " and DutyId in (select GroupCode from TT_Workgroup where GroupName like '" + dutyname.Replace("'", "''") + "%')";
                        }
                        else
                        {
                            condition.AddCondition("DutyId", this.txtDutyId.EditValue.ToString(), SqlOperator.Equal);
                        }
                    }
                    if (this.txtDutyPerson.EditValue != null && this.txtDutyPerson.EditValue.ToString() != "")
                        condition.AddCondition("DutyPerson", this.txtDutyPerson.EditValue.ToString(), SqlOperator.Equal);
                }
                else
                {
                    // Payee mode tests both ClaimPlace and ReverseStation against the same station
                    // value, with the same extra arguments (true, "AA") passed to SearchCondition.
                    condition.AddCondition("ClaimPlace", txtStation.CustomStationValue, SqlOperator.Equal,true,"AA");
                    condition.AddCondition("ReverseStation", txtStation.CustomStationValue, SqlOperator.Equal, true, "AA");
                }
                // Leaves out cancelled claims, whose state is -1.
                if(txtNoContain.Checked)
                    condition.AddCondition("a.State", "-1", SqlOperator.NotEqual);
                // 标准 keeps rows where IsQuickClaims is not 1, and 快速 keeps rows where it is 1. 全部
                // adds no condition.
                if(txtClaimType.Text =="标准")
                    condition.AddCondition("IsQuickClaims", "1", SqlOperator.NotEqual);
                else if(txtClaimType.Text=="快速")
                    condition.AddCondition("IsQuickClaims", "1", SqlOperator.Equal);
            }
            // The generated "Where" is removed because both SELECTs in BindData already end in a
            // literal where. Replace is case-sensitive and removes every occurrence of "Where".
            string sql = condition.BuildConditionSql().Replace("Where", "");//重新生成SQL语法
            return sql + strPerson;
        }
        #endregion

        #region 自定义方法:绑定数据GridView数据
        /// <summary>
        /// 绑定数据GridView数据
        /// </summary>
        private void BindData()
        {
            // The list covers the columns of both modes. The aliases below set the Chinese
            // headers.
            this.winGridView1.DisplayColumns = "state,IsQuickClaims,ClaimId,ReportTime,ClaimTime,PayeeTime,billid,senddate,saddress,eaddress,ClaimType,DutyType,DutyName,DutyPersonName,DutyCost,ClaimPlace,ClaimCost,LKF1FinCode,ReverseStation,ReverseMoney,LKF2FinCode,SFinCode,EFinCode,DutyFinCode";

            this.winGridView1.AddColumnAlias("ClaimId", "理赔单号");
            this.winGridView1.AddColumnAlias("ReportTime", "报案日期");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("saddress", "起运站");
            this.winGridView1.AddColumnAlias("eaddress", "到达站");

            this.winGridView1.AddColumnAlias("State", "状态");
            this.winGridView1.AddColumnAlias("BillId", "票号");

            this.winGridView1.AddColumnAlias("ClaimTime", "赔付日期");
            this.winGridView1.AddColumnAlias("PayeeTime", "付款日期");
            this.winGridView1.AddColumnAlias("ClaimType", "赔付类型");
            this.winGridView1.AddColumnAlias("DutyType", "责任方");
            this.winGridView1.AddColumnAlias("DutyName", "责任单位");
            this.winGridView1.AddColumnAlias("DutyPersonName", "责任人");
            this.winGridView1.AddColumnAlias("DutyCost", "责任金额");
            this.winGridView1.AddColumnAlias("ClaimPlace", "领款方1（赔付）");
            this.winGridView1.AddColumnAlias("ClaimCost", "金额");
            this.winGridView1.AddColumnAlias("ReverseStation", "领款方2（运费）");
            this.winGridView1.AddColumnAlias("ReverseMoney", "金额");

            this.winGridView1.AddColumnAlias("SFinCode", "起运站财务编码");
            this.winGridView1.AddColumnAlias("EFinCode", "到达站财务编码");
            this.winGridView1.AddColumnAlias("DutyFinCode", "责任方财务编码");
            this.winGridView1.AddColumnAlias("LKF1FinCode", "领款方1财务编码");
            this.winGridView1.AddColumnAlias("LKF2FinCode", "领款方2财务编码");

            this.winGridView1.AddColumnAlias("IsQuickClaims", "快速理赔");

            string sql = GetConditionSql();

            // Responsible-party query: one row per TC_ClaimsDetail row, joined to its claim, the
            // freight bill and the start and end stations. Finance codes come from TM_CityList
            // subqueries. DutyFinCode is filled only when DutyType is 网点 and is empty otherwise.
            string strsql = "select a.state,IsQuickClaims,ClaimId,ReportTime,ClaimTime,AuditDate,PayeeTime,a.billid,senddate,d.StationName saddress,e.StationName eaddress,ClaimType,DutyType,DutyName,DutyPersonName,DutyCost,\r\n                            ClaimPlace,(select FinCode From TM_CityList with(nolock) where StationID=a.ClaimPlace) LKF1FinCode,\r\n                            ReverseStation,(select FinCode From TM_CityList with(nolock) where StationID=a.ReverseStation) LKF2FinCode ,\r\n                            d.FinCode SFinCode,e.FinCode EFinCode,(Case b.DutyType when '网点' then (select FinCode from TM_CityList with(nolock) where StationID=b.DutyId) else '' end) DutyFinCode\r\n                    from TC_ClaimsDetail b left join TC_Claims a on b.CliamsId=a.id left join TF_FreightBill c on a.billid=c.billid \r\n                    left join TM_CityList d on c.StartStation=d.StationID left join TM_CityList e on c.EndStation=e.StationID where " + sql;
            if(this.txtType.Text!="责任方")
            {
                // Payee query: one row per TC_Claims row, with ClaimCost and ReverseMoney and no
                // duty columns.
                strsql = "select a.state,IsQuickClaims,ClaimId,ReportTime,ClaimTime,AuditDate,PayeeTime,a.billid,senddate,d.StationName saddress,e.StationName eaddress,ClaimType,ClaimPlace,ClaimCost,(select FinCode From TM_CityList with(nolock) where StationID=a.ClaimPlace) LKF1FinCode,ReverseStation,ReverseMoney,\r\n                            (select FinCode From TM_CityList with(nolock) where StationID=a.ReverseStation) LKF2FinCode from TC_Claims a left join TF_FreightBill c on a.billid=c.billid left join TM_CityList d on c.StartStation=d.StationID left join TM_CityList e on c.EndStation=e.StationID where " + sql;
            }
            // The result is stored in dtinfo as well as bound, because the export reads from
            // dtinfo.
            dtinfo = CallerFactory<IClaimsService>.Instance.SqlTable(strsql);
            winGridView1.DataSource = dtinfo;
            for (int i = 0; i < winGridView1.gridView1.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].BestFit();
            }

            // The footer sums DutyCost in responsible-party mode, and ClaimCost and ReverseMoney
            // in payee mode. Columns are reached by their upper-case field names.
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            if (txtType.Text == "责任方")
                winGridView1.gridView1.Columns["DutyCost".ToUpper()].SummaryItem.SummaryType =  DevExpress.Data.SummaryItemType.Sum;
            else
            {
                winGridView1.gridView1.Columns["ClaimCost".ToUpper()].SummaryItem.SummaryType =DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["ReverseMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            // An empty result shows a tip. Otherwise the print title is set.
            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                winGridView1.PrintTitle = "理赔报表";
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // Clearing the advanced condition makes this search use the form's filter controls.
            advanceCondition = null;
            this.BindData();
        }

        #endregion

        #region 事件处理:回车事件,任意行聚焦事件,列表数据绑定完成事件
        /// <summary>
        /// 回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Null arguments are passed because btnSearch_Click does not read them.
                this.btnSearch_Click(null, null);
            }
        }
        #endregion

        #region 导入
        /// <summary>
        /// 导入模板按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            // The template is expected in the application's startup folder under the name
            // moduleName followed by -模板.xls.
            string xlsName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData formData = new FrmImportExcelData();
            formData.SetTemplate(xlsName, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, xlsName));
            // The grid is queried again when the import window reports new data.
            formData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            formData.ShowDialog();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 高级查询
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The field types, aliases and display columns come from the claims service. They are
            // loaded only when the dialog is first created.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IClaimsService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IClaimsService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillId,ReportPerson,ReportTime,ReportContent,Recorder,CreateTime,State,ClaimReason,ClaimType,ClaimCost,ReceiveSide,ReceivePerson,ReceiveCost,ClaimResult,ClaimPerson,ClaimTime";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            // The condition stays in force for refreshes until the search button clears it.
            advanceCondition = condition;
            BindData();
        }
        #endregion

        /// <summary>
        /// Every filter is first cleared and disabled, then enabled again by mode. A user whose
        /// SType is -1 may choose any value. Any other user is pinned to their own station: as the
        /// 网点 responsible party, or as the payee station with the picker left disabled.
        /// </summary>
        private void txtType_TextChanged(object sender, EventArgs e)
        {
            txtStation.CustomStationValue = "";
            txtDutyType.SelectedIndex = -1;
            txtDutyId.EditValue = "";
            txtDutyPerson.EditValue = "";
            txtStation.Enabled = false;
            txtDutyType.Enabled = false;
            txtDutyId.Enabled = false;
            txtDutyPerson.Enabled = false;
            if (txtType.Text == "责任方")
            {
                if (LoginUserInfo.SType == -1)
                {
                    txtDutyType.Enabled = true;
                    txtDutyId.Enabled = true;
                    txtDutyPerson.Enabled = true;
                }
                else
                {
                    // Setting this text fires txtDutyType_TextChanged, which binds citylist and
                    // clears txtDutyId. The next line must come after it so the user's station is
                    // not wiped.
                    txtDutyType.Text = "网点";
                    txtDutyId.EditValue = LoginUserInfo.StationID;
                }
            }
            else
            {
                if (LoginUserInfo.SType == -1)
                {
                    txtStation.Enabled = true;
                }
                else
                {
                    txtStation.CustomStationValue = LoginUserInfo.StationID;
                }
            }
        }

        private void txtDutyType_TextChanged(object sender, EventArgs e)
        {
            // Each responsible-party type picks its own source for txtDutyId, and for 运输车辆 and
            // 装卸班组 also for txtDutyPerson. A cleared or unknown type binds an empty table, which
            // leaves the dropdown empty.
            string dutytype = txtDutyType.Text;
            if (dutytype == "网点")
            {
                BindSouce(txtDutyId, citylist);
                txtDutyId.EditValue = "";
            }
            else if (dutytype == "分拣中心")
            {
                BindSouce(txtDutyId, BelongHQlist);
                txtDutyId.EditValue = "";
            }
            else if (dutytype == "运输车辆")
            {
                BindSouce(txtDutyId, trucklist);
                txtDutyId.EditValue = "";
                BindSouce(txtDutyPerson, Driver);
                txtDutyPerson.EditValue = "";
            }
            else if (dutytype == "装卸班组")
            {
                BindSouce(txtDutyId, workgrouplist);
                BindSouce(txtDutyPerson, worker);
                txtDutyId.EditValue = "";
                txtDutyPerson.EditValue = "";
            }
            else
            {
                BindSouce(txtDutyId, new System.Data.DataTable());
            }
            if (dutytype != "装卸班组")
            {
                BindSouce(txtDutyPerson, new System.Data.DataTable());
            }
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="ControlId"></param>
        /// <param name="dtsouce"></param>
        private void BindSouce(CustomGridLookUpEdit ControlId, DataTable dtsouce)
        {
            // Builds one item per row with column 1 as the display text and column 0 as the value.
            // For example, a row with DutyId G01 and DutyName North becomes an item showing North
            // with the value G01. An empty table gives an empty list.
            List<CListItem> listItems = new List<CListItem>();
            for (int i = 0; i < dtsouce.Rows.Count; i++)
            {
                listItems.Add(new CListItem(dtsouce.Rows[i][1].ToString(), dtsouce.Rows[i][0].ToString()));
            }
            ExtensionMethod.BindDictItems(ControlId, listItems);
        }

        /// <summary>
        /// 双击打开理赔单
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">event</param>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates for the hit test, so only a
            // double-click on a data cell opens a claim. The row is read from the focused row.
            Point p = this.winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hi = winGridView1.gridView1.CalcHitInfo(p);
            if (hi.InRowCell) //如果鼠标双击的点是对应表格的单元格
            {
                DataRow drCurr = winGridView1.gridView1.GetFocusedDataRow();
                string billid = drCurr["billid"].ToString();
                string claimId = drCurr["ClaimId"].ToString();
                if (!String.IsNullOrEmpty(billid) && !String.IsNullOrEmpty(claimId))
                {
                    // Opens the claim in Net mode with its bill and claim IDs. The grid is queried
                    // again only when that window returns Cancel.
                    FrmClaimAdd frm = new FrmClaimAdd("Net");
                    frm.editbillid = billid;
                    frm.editclaimId = claimId;
                    if (DialogResult.Cancel == frm.ShowDialog())
                    {
                        BindData();
                    }
                }
            }
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Chooses the column layout by the current value of txtType. Both branches ask for a
            // file name that defaults to moduleName plus today's yyyy-MM-dd and .xls, and do
            // nothing if the dialog returns an empty name.
            if (this.txtType.Text == "责任方")
            {
                string fileName = FileDialogHelper.SaveExcel(String.Format("{0}.xls", moduleName + DateTime.Now.ToString("yyyy-MM-dd")));
                if (!String.IsNullOrEmpty(fileName))
                {
                    // Column names are the Chinese headers written to the sheet. 序号 is typed int
                    // and the rest are strings.
                    DataTable outdtinfo = DataTableHelper.CreateTable("序号|int,状态,理赔单号,报案日期,赔付日期,付款日期,票号,发货日期,起运站,到达站,赔付类型,责任方,责任单位,责任人,责任金额,领款方1(赔付),领款方1财务编码,领款方2(运费),领款方2财务编码,起运站财务编码,到达站财务编码,责任方财务编码");
                    int items = 1;
                    for (int i = 0; i < dtinfo.Rows.Count; ++i)
                    {
                        DataRow Row = outdtinfo.NewRow();
                        // Post-increment numbers the rows from 1: the first row gets 1 and the
                        // next gets 2.
                        Row["序号"] = items++;
                        // Uses the same state labels as the grid. An unknown state leaves 状态
                        // empty.
                        if (dtinfo.Rows[i]["state"].ToString() == "0")
                        {
                            Row["状态"] = "调查中";
                        }
                        else if (dtinfo.Rows[i]["state"].ToString() == "1")
                        {
                            Row["状态"] = "赔付单生成";
                        }
                        else if (dtinfo.Rows[i]["state"].ToString() == "2")
                        {
                            Row["状态"] = "理赔结束";
                        }
                        else if (dtinfo.Rows[i]["state"].ToString() == "-1")
                        {
                            Row["状态"] = "销单";
                        }
                        Row["理赔单号"] = dtinfo.Rows[i]["ClaimId"].ToString();
                        // Dates are written with DateTime.ToString, so they follow the current
                        // culture and skip the 1900-1-1 blanking the grid applies.
                        Row["报案日期"] = dtinfo.Rows[i]["ReportTime"].ToString();
                        Row["赔付日期"] = dtinfo.Rows[i]["ClaimTime"].ToString();
                        
                        Row["付款日期"] = dtinfo.Rows[i]["PayeeTime"].ToString();
                        Row["票号"] = dtinfo.Rows[i]["billid"].ToString();
                        Row["发货日期"] = dtinfo.Rows[i]["senddate"].ToString();
                        Row["起运站"] = dtinfo.Rows[i]["saddress"].ToString();
                        Row["到达站"] = dtinfo.Rows[i]["eaddress"].ToString();
                        Row["赔付类型"] = dtinfo.Rows[i]["ClaimType"].ToString();
                        Row["责任方"] = dtinfo.Rows[i]["DutyType"].ToString();
                        Row["责任单位"] = dtinfo.Rows[i]["DutyName"].ToString();
                        Row["责任人"] = dtinfo.Rows[i]["DutyPersonName"].ToString();
                        Row["责任金额"] = dtinfo.Rows[i]["DutyCost"].ToString();
                        
                        Row["起运站财务编码"] = dtinfo.Rows[i]["SFinCode"].ToString();
                        Row["到达站财务编码"] = dtinfo.Rows[i]["EFinCode"].ToString();
                        Row["责任方财务编码"] = dtinfo.Rows[i]["DutyFinCode"].ToString();
                        Row["领款方1财务编码"] = dtinfo.Rows[i]["LKF1FinCode"].ToString();
                        Row["领款方2财务编码"] = dtinfo.Rows[i]["LKF2FinCode"].ToString();

                        // Payee station IDs are turned into station names through
                        // CityListDataTable, and empty IDs leave the cell blank.
                        if (dtinfo.Rows[i]["ClaimPlace"].ToString() != "")
                            Row["领款方1(赔付)"] = CityListDataTable.Select("stationid='" + dtinfo.Rows[i]["ClaimPlace"].ToString() + "'")[0]["stationname"].ToString();
                        if (dtinfo.Rows[i]["ReverseStation"].ToString() != "")
                            Row["领款方2(运费)"] = CityListDataTable.Select("stationid='" + dtinfo.Rows[i]["ReverseStation"].ToString() + "'")[0]["stationname"].ToString();


                        outdtinfo.Rows.Add(Row);
                    }
                    try
                    {
                        string errorMsg = "";
                        // Failures come back in two ways: as text in errorMsg, which is shown, or
                        // as an exception, which is logged and shown.
                        AsposeExcelTools.DataTableToExcel2(outdtinfo, fileName, out errorMsg);
                        if (!String.IsNullOrEmpty(errorMsg))
                        {
                            MessageDxUtil.ShowError(String.Format("导出Excel出现错误：{0}", errorMsg));
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                // Opens the saved file with the program the shell associates with
                                // its extension.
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
            else
            {
                string fileName = FileDialogHelper.SaveExcel(String.Format("{0}.xls", moduleName + DateTime.Now.ToString("yyyy-MM-dd")));
                if (!String.IsNullOrEmpty(fileName))
                {
                    // Payee layout: no duty columns. 金额1 holds ClaimCost and 金额2 holds
                    // ReverseMoney, each placed next to its payee.
                    DataTable outdtinfo = DataTableHelper.CreateTable("序号|int,状态,理赔单号,报案日期,赔付日期,付款日期,票号,发货日期,起运站,到达站,赔付类型,领款方1(赔付),金额1,领款方1财务编码,领款方2(运费),金额2,领款方2财务编码");
                    int items = 1;
                    for (int i = 0; i < dtinfo.Rows.Count; ++i)
                    {
                        DataRow Row = outdtinfo.NewRow();
                        Row["序号"] = items++;
                        if (dtinfo.Rows[i]["state"].ToString() == "0")
                        {
                            Row["状态"] = "调查中";
                        }
                        else if (dtinfo.Rows[i]["state"].ToString() == "1")
                        {
                            Row["状态"] = "赔付单生成";
                        }
                        else if (dtinfo.Rows[i]["state"].ToString() == "2")
                        {
                            Row["状态"] = "理赔结束";
                        }
                        else if (dtinfo.Rows[i]["state"].ToString() == "-1")
                        {
                            Row["状态"] = "销单";
                        }
                        Row["理赔单号"] = dtinfo.Rows[i]["ClaimId"].ToString();
                        Row["报案日期"] = dtinfo.Rows[i]["ReportTime"].ToString();
                        Row["赔付日期"] = dtinfo.Rows[i]["ClaimTime"].ToString();
                        
                        Row["付款日期"] = dtinfo.Rows[i]["PayeeTime"].ToString();
                        Row["票号"] = dtinfo.Rows[i]["billid"].ToString();
                        Row["发货日期"] = dtinfo.Rows[i]["senddate"].ToString();
                        Row["起运站"] = dtinfo.Rows[i]["saddress"].ToString();
                        Row["到达站"] = dtinfo.Rows[i]["eaddress"].ToString();
                        Row["赔付类型"] = dtinfo.Rows[i]["ClaimType"].ToString();
                        
                        Row["领款方1财务编码"] = dtinfo.Rows[i]["LKF1FinCode"].ToString();
                        Row["领款方2财务编码"] = dtinfo.Rows[i]["LKF2FinCode"].ToString();

                        if (dtinfo.Rows[i]["ClaimPlace"].ToString() != "")
                            Row["领款方1(赔付)"] = CityListDataTable.Select("stationid='" + dtinfo.Rows[i]["ClaimPlace"].ToString() + "'")[0]["stationname"].ToString();
                        // Copied as text even when the payee station is empty.
                        Row["金额1"] = dtinfo.Rows[i]["ClaimCost"].ToString();
                        if (dtinfo.Rows[i]["ReverseStation"].ToString() != "")
                            Row["领款方2(运费)"] = CityListDataTable.Select("stationid='" + dtinfo.Rows[i]["ReverseStation"].ToString() + "'")[0]["stationname"].ToString();
                        Row["金额2"] = dtinfo.Rows[i]["ReverseMoney"].ToString();

                        outdtinfo.Rows.Add(Row);
                    }
                    try
                    {
                        string errorMsg = "";
                        AsposeExcelTools.DataTableToExcel2(outdtinfo, fileName, out errorMsg);
                        if (!String.IsNullOrEmpty(errorMsg))
                        {
                            MessageDxUtil.ShowError(String.Format("导出Excel出现错误：{0}", errorMsg));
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
    }
}
