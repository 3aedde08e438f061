/*
 * Queries self-unload sorting unload fees and shows them in the paged grid, using either the
 * simple filter controls or a condition from the advanced search dialog. The search button, the
 * Enter key in a filter control, the grid's refresh command, the advanced dialog and the import
 * dialog all lead to BindData. BindData takes a WHERE fragment from GetConditionSql and picks one
 * of several SQL shapes from the return-type radio group and the summary-type lookup. It runs the
 * query through the truck service and keeps the result in dtinfo, which the export handler also
 * hands to the grid. Grid event handlers adjust column widths and display text, and a double-click
 * on a detail row opens FrmSecHQUnloadFeeDetail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.IO;


namespace Zendator.LMS.UI
{
    public partial class FrmSecHQUnloadFeeStat : BaseDock
    {
        /// <summary>
        /// 高级查询
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// 车线线路卸车费信息
        /// </summary>
        DataTable dtinfo;
        /// <summary>
        /// 是否显示返款金额
        /// </summary>
        bool bHasDisplayMoney = false;
        DataTable driverdt = new DataTable();
        DataTable userdt = new DataTable();
        /// <summary>
        /// 高级查询DLG
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Also names the import template. btnImport_Click turns it into "自卸分拣卸车费-模板.xls", looked
        /// up in the application startup folder.
        /// </summary>
        private string moduleName = "自卸分拣卸车费";
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSecHQUnloadFeeStat()
        {
            // Must run first, because InitDictItem and the handler wiring below touch controls
            // that InitializeComponent creates.
            InitializeComponent();
            // Replaces the designer's fixed default dates with today's date, reads the money
            // permission and binds the summary-type list.
            InitDictItem();
            this.winGridView1.OnStartExport += new System.EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // BindData assigns a new DataTable on every search, so this handler re-applies column
            // widths each time.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowCheckBox = false;

            //添加按键事件
            foreach (Control c in layoutControl1.Controls)
            {
                // Only direct children of layoutControl1 are hooked. btnSearch sits outside it, so
                // Enter starts a search from the filter editors only.
                c.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }

        }

        /// <summary>
        /// 单元格背景色
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// 设置列样式
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string columnName;
            // Date values at or before 1900-01-01 are shown blank, as placeholders. For example,
            // 1900-01-01 00:00 displays as "", and 2014-07-01 08:30 displays as "2014-07-01
            // 08:30".
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test must come first, because Convert.ToDateTime throws
                    // InvalidCastException on DBNull.Value.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                        e.DisplayText = "";
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }
            else if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))//设置数字格式
            {
                columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // A zero decimal is blanked like a null, so a zero weight or amount looks the
                    // same as a missing one.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                        e.DisplayText = "";
                }
            }
            // Field names are compared upper-case, the same form used for widths and footer
            // summaries in this class.
            if (e.Column.FieldName == "ReturnsType".ToUpper())
            {
                if (e.Value != null)
                {
                    // Values other than 1, 2 and 3 keep their raw text.
                    if (e.Value.ToString() == "1")
                        e.DisplayText = "退网点";
                    else if (e.Value.ToString() == "2")
                        e.DisplayText = "退线路";
                    else if (e.Value.ToString() == "3")
                        e.DisplayText = "退分拨";
                }
            }
        }
        /// <summary>
        /// 设置列宽
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    // Every column is reset to 70 first, then the four named columns are widened.
                    // BindData calls BestFitColumns right after the assignment that raises this
                    // event.
                    col.Width = 70;
                }
                SetGridColumWidth("LDate".ToUpper(), 110);
                SetGridColumWidth("SignDate".ToUpper(), 110);
                SetGridColumWidth("TruckNum".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // Looks the column up by field name. A name missing from the current result set is
            // skipped, so the same width list works for detail and summary layouts.
            DevExpress.XtraGrid.Columns.GridColumn column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        public override void FormOnLoad()
        {
        }
        /// <summary>
        /// 绑定数据字典
        /// </summary>
        private void InitDictItem()
        {
            // Both ends of the range start at today. The designer's fixed date is only a
            // placeholder until this runs.
            this.txtLDate1.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            this.txtLDate2.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            // The permission is read once, at construction. A change in rights takes effect only
            // when the form is opened again.
            bHasDisplayMoney = HasFunction("FrmSecHQUnloadFeeStat/DisplayMoney");

            CListItem[] summaryTypeItems =
            {
                new CListItem("按线路汇总", "1"),
                new CListItem("按操作员汇总", "2"),
                new CListItem("明细", "0")
            };
            // Defaults to "1" (by line). This matches the radio group's designer default of "2",
            // the only return type under which this lookup stays enabled.
            this.txtHZtype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, summaryTypeItems, null, "", "", "", false, "", true, "1");
        }

        /// <summary>
        /// 刷新事件
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Refresh reruns the last search. A stored advanced condition is still applied,
            // because only btnSearch_Click clears it.
            BindData();
        }
        /// <summary>
        /// 高级查询后数据保存 执行此方法
        /// </summary>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 客户端导出
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //导出卸车费统计信息
            winGridView1.AllToExport = dtinfo;
        }
        /// <summary>
        /// 获取条件
        /// </summary>
        private string GetConditionSql()
        {
            // An advanced condition takes precedence, and all of the simple filter controls are
            // then ignored.
            SearchCondition c = advanceCondition;
            if (c == null)
            {
                c = new SearchCondition();
                // Partial match on the return-object code. The date range on LDate comes from the
                // two date editors.
                c.AddCondition("ReturnsObject", this.txtWorkgroupID.Text.Trim(), SqlOperator.Like);//返款对象编码
                c.AddDateCondition("LDate", this.txtLDate1, this.txtLDate2);
                // The "全部" radio item has an empty value, so choosing it adds no ReturnsType
                // filter.
                if (txtReturnsType.EditValue.ToString() != "")
                {
                    c.AddCondition("ReturnsType", txtReturnsType.EditValue.ToString(), SqlOperator.Equal);//返款对象类型
                }
            }
            // Removes the "Where" keyword so the fragment can be appended after "and" in
            // BindData's own WHERE clause.
            string sqlCon = c.BuildConditionSql().Replace("Where", "");
            return sqlCon;
        }
        /// <summary>
        /// 用户绑定操作
        /// </summary>
        private void BindData()
        {
            //自卸分拣卸车费
            if (bHasDisplayMoney)
            {
                // The money column is shown only with the DisplayMoney permission. The query still
                // returns ReturnsMoney, which the footer sum needs.
                winGridView1.DisplayColumns = "LDate,TruckNum,StationName,Weight,Bulk,ReturnsType,ReturnsObject,ReturnsObjectName,WorkerName,ReturnsMoney";
            }
            else
            {
                winGridView1.DisplayColumns = "LDate,TruckNum,StationName,Weight,Bulk,ReturnsType,ReturnsObject,ReturnsObjectName,WorkerName";
            }

            // The alias map is reloaded from the service on every bind, then overridden with this
            // screen's captions.
            winGridView1.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("LDate", "出库日期");
            winGridView1.AddColumnAlias("TruckNum", "车次号");
            winGridView1.AddColumnAlias("StationName", "起运站");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "方量");
            winGridView1.AddColumnAlias("ReturnsType", "返款对象");
            winGridView1.AddColumnAlias("ReturnsObject", "返款对象编码");
            winGridView1.AddColumnAlias("ReturnsObjectName", "返款对象名称");
            winGridView1.AddColumnAlias("ReturnsMoney", "返款金额");
            winGridView1.AddColumnAlias("WorkerName", "线路班组长");
            string sqlCon = GetConditionSql();
            string strSql = "";
            // Base query: joins the truck, truck detail, city list and freight bill tables. It
            // keeps rows that have a return type and a positive amount, and sums weight, bulk and
            // money per truck run, return type and return object. The branches below wrap it as a
            // derived table and strip its ORDER BY first, because SQL Server does not accept ORDER
            // BY inside a derived table without TOP.
            strSql = "select a.ID,LDate,TruckNum,c.StationName,SUM(weight) Weight,SUM([Bulk]) [Bulk],ReturnsType,ReturnsObject,SUM(ReturnsMoney) ReturnsMoney from TF_StationTruck a,TF_StationTruckDetail b,TM_CityList c,TF_FreightBill d\r\n where a.ID=b.mpkid and a.SendStation=c.StationID and b.BillPkid=d.ID and ReturnsType is not null and ReturnsMoney>0 and " + sqlCon + " group by a.ID,LDate,TruckNum,c.StationName,ReturnsType,ReturnsObject order by TruckNum ";
            //按线路统计

            if (txtReturnsType.EditValue.ToString() == "2")
            {
                {
                    //明细
                    if (txtHZtype.EditValue.ToString() == "0")
                    {
                        // Detail mode keeps one row per truck run. It adds the group name and
                        // leader from TT_Workgroup, and the left join keeps rows that have no
                        // matching group.
                        strSql = "select a.*,b.GroupName ReturnsObjectName,b.WorkerName from ( " + strSql.Replace("order by TruckNum", "") + " ) a left join TT_Workgroup b on a.ReturnsObject=b.GroupCode  order by TruckNum";
                    }
                    else if (txtHZtype.EditValue.ToString() == "1")
                    {
                        // By-line mode rolls the per-truck rows up to one row per return object.
                        winGridView1.DisplayColumns = "ReturnsType,ReturnsObject,ReturnsObjectName,WorkerName,Weight,Bulk,ReturnsMoney";
                        strSql = "select ReturnsType,ReturnsObject,b.GroupName ReturnsObjectName,b.WorkerName,sum(Weight) Weight,sum([Bulk]) [Bulk],sum(ReturnsMoney) ReturnsMoney from ( " + strSql.Replace("order by TruckNum", "") + " ) a left join TT_Workgroup b on a.ReturnsObject=b.GroupCode  group by ReturnsType,ReturnsObject,b.GroupName,b.WorkerName order by ReturnsObject";
                    }
                    else if (txtHZtype.EditValue.ToString() == "2")
                    {
                        // By-operator mode rebuilds the base query grouped by scanner instead of
                        // return object, then rolls it up per scanner with the name from
                        // TT_Workers. WorkerName is re-captioned as the operator name here.
                        winGridView1.DisplayColumns = "ReturnsType,scanner,WorkerName,Weight,Bulk,ReturnsMoney";
                        winGridView1.AddColumnAlias("scanner", "操作员编码");
                        winGridView1.AddColumnAlias("WorkerName", "操作员姓名");
                        strSql = "select a.ID,LDate,TruckNum,c.StationName,SUM(weight) Weight,SUM([Bulk]) [Bulk],ReturnsType,scanner,SUM(ReturnsMoney) ReturnsMoney from TF_StationTruck a,TF_StationTruckDetail b,TM_CityList c,TF_FreightBill d\r\n where a.ID=b.mpkid and a.SendStation=c.StationID and b.BillPkid=d.ID and ReturnsType is not null and ReturnsMoney>0 and " + sqlCon + " group by a.ID,LDate,TruckNum,c.StationName,ReturnsType,scanner order by TruckNum ";
                        strSql = " select ReturnsType,scanner,b.WorkerName,sum(Weight) Weight,sum([Bulk]) [Bulk],sum(ReturnsMoney) ReturnsMoney from ( " + strSql.Replace("order by TruckNum", "") + " ) a left join TT_Workers b on a.scanner=b.wordercode  group by ReturnsType,scanner,b.WorkerName order by scanner";
                    }
                }
            }
            else if (txtReturnsType.EditValue.ToString() == "1" || txtReturnsType.EditValue.ToString() == "3")
            {
                // For the station and distribution types, the object name comes from TM_CityList
                // by StationID. For "全部" the base query runs unchanged, without name or leader
                // columns.
                strSql = "select a.*,b.StationName ReturnsObjectName from ( " + strSql.Replace("order by TruckNum", "") + " ) a left join TM_CityList b on a.ReturnsObject=b.StationID  order by TruckNum";
            }
            // Kept in the field so the export handler can pass the full result set, not just the
            // visible page.
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql);
            winGridView1.DataSource = dtinfo;
            winGridView1.gridView1.BestFitColumns();

            // An empty result only shows a tip, and the footer setup below is skipped.
            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Every SQL shape above returns WEIGHT, BULK and RETURNSMONEY, so these indexers
                // find the columns in each mode.
                winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["ReturnsMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.PrintTitle = "自卸分拣卸车费";
            }
        }

        /// <summary>
        /// 简单查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search drops any advanced condition, so the on-screen filters apply again.
            advanceCondition = null;
            BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        //导入模板
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Template name example: "自卸分拣卸车费-模板.xls".
            string fileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(fileName, Path.Combine(Application.StartupPath, fileName));
            // OnDataSave is called once per Excel row. OnRefreshData rebinds the grid afterwards.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Maps one Excel row, by fixed Chinese header names, to an HQTruckInfo and inserts it. The
        /// DataRow indexer throws ArgumentException if a header is missing from the sheet.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool bRes = false;

            #region 处理Excel数据
            bool flagDataError = false;
            DateTime minDate = Convert.ToDateTime("1900-01-01");

            HQTruckInfo m = new HQTruckInfo();
            m.TruckNum = dr["车次编号"].ToString();
            m.SendStation = dr["发车网点"].ToString();
            m.ArriveStation = dr["到达网点"].ToString();

            DateTime dtTemp;
            // A date is assigned only when it parses and falls after 1900-01-01. Otherwise the
            // property keeps the value HQTruckInfo gives it.
            if (DateTime.TryParse(dr["发车时间"].ToString(), out dtTemp) && dtTemp > minDate)
            {
                m.LDate = dtTemp;
            }
            m.TruckCard = dr["车牌号"].ToString();

            m.Driver = dr["司机"].ToString();

            m.DriverPhone = dr["电话"].ToString();
            m.FeeTotal = dr["总运值"].ToString().ToDecimal(0);
            m.Total = dr["总件数"].ToString().ToInt32(0);
            m.TruckFee = dr["车费"].ToString().ToDecimal(0);
            m.BalanceType = dr["车费结算(回付/提付)"].ToString();
            m.Remark = dr["备注"].ToString();
            m.OperName = dr["操作人"].ToString();
            if (DateTime.TryParse(dr["操作时间"].ToString(), out dtTemp) && dtTemp > minDate)
            {
                m.OperDate = dtTemp;
            }
            m.IsSend = dr["是否发车"].ToString();
            m.WorkgroupID = dr["装车组编号"].ToString();

            m.IsSign = dr["是否签收"].ToString();
            m.Signer = dr["签收人"].ToString();
            if (DateTime.TryParse(dr["签收时间"].ToString(), out dtTemp) && dtTemp > minDate)
            {
                m.SignDate = dtTemp;
            }
            m.IsBalance = dr["是否结算(车费为0，默认已结算)"].ToString();
            m.BalanceTruckFee = dr["结算车费(实际签收)"].ToString().ToDecimal(0);
            m.BalanceOperName = dr["结算人"].ToString();
            if (DateTime.TryParse(dr["结算时间"].ToString(), out dtTemp) && dtTemp > minDate)
            {
                m.BalanceDate = dtTemp;
            }

            //insert
            bRes = CallerFactory<IHQTruckService>.Instance.Insert(m);
            #endregion

            // The insert result is returned to the import dialog as this row's success flag.
            return bRes;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so later openings keep the field setup and
            // the previous conditions.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,"
               + "TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stored so that refreshes reuse it until the next plain search clears it.
            advanceCondition = condition;
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Only detail rows map to a single truck run, so summary modes ignore double-clicks.
            if (this.txtHZtype.EditValue == null || this.txtHZtype.EditValue.ToString() == "0")
            {
                int rowhand = this.winGridView1.gridView1.FocusedRowHandle;

                // A negative handle means no data row has focus.
                if (rowhand < 0)
                {
                    return;
                }

                System.Drawing.Point cp = winGridView1.PointToClient(Control.MousePosition);

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.winGridView1.gridView1.CalcHitInfo(cp);

                // The hit test makes sure the double-click landed on a data cell, not a header or
                // empty area.
                if (!hitInfo.InRowCell)
                {
                    return;
                }

                DataRow row = this.winGridView1.gridView1.GetDataRow(rowhand);
                string TruckNum = row["TruckNum"].ToString();
                string ReturnsType = row["ReturnsType"].ToString();
                // The return object comes from the filter text box, not from the clicked row.
                string ReturnsObject = this.txtWorkgroupID.Text.Trim();

                if (TruckNum != "")
                {
                    FrmSecHQUnloadFeeDetail frm = new FrmSecHQUnloadFeeDetail(TruckNum, ReturnsType, ReturnsObject);
                    frm.ShowDialog();
                    // The grid is rebound only when the detail form closes with OK.
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        BindData();
                }
            }
        }

        private void txtReturnsType_EditValueChanged(object sender, EventArgs e)
        {
            // Only the line type has summary SQL in BindData. Choosing it enables the summary
            // lookup and sets it to by-line, and any other choice forces detail mode and disables
            // the lookup.
            if (this.txtReturnsType.EditValue.ToString() == "2")
            {
                this.txtHZtype.EditValue = "1";
                this.txtHZtype.Enabled = true;
            }
            else
            {
                this.txtHZtype.EditValue = "0";
                this.txtHZtype.Enabled = false;
            }
        }
    }
}
