/*
 * Lists head-office truck loads in a grid, filtered by arrival station, plate, load-date range and
 * send state, and passes one checked load to an audit dialog. The constructor fills the station
 * and plate pickers, sets the default dates and wires the grid events. FormOnLoad shows an empty
 * grid, and every later reload goes through BindData. BindData builds its WHERE fragment in one of
 * two ways: from GetConditionSql (the on-screen filters or an advanced condition), or, when
 * issearch is false, from the truck numbers of the previous result. GetConditionSql also switches
 * the Print and Confirm buttons and sets State, which the double-click viewer reads later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Views.Base;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 总部装车审核
    /// </summary>
    public partial class FrmLineHqLoadConfirm : BaseDock
    {
        /// <summary>
        /// Set only by the advanced-search dialog. While it is non-null, GetConditionSql uses it
        /// and ignores the on-screen filters; btnSearch_Click resets it to null.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on first use and kept, so the same dialog and its single ConditionChanged
        /// subscription serve every later open.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Holds the last query result. btnConfirm_Click replaces it with the audit-view rows
        /// before opening the dialog, and the BindData calls that follow replace it again.
        /// </summary>
        private DataTable dtList = null;
        /// <summary>
        /// Set to the selected state text only by the on-screen branch of GetConditionSql, then
        /// passed to the detail viewer on double-click.
        /// </summary>
        private string State = "";
        /// <summary>
        /// Not assigned anywhere in this class, so the audit dialog receives an empty string.
        /// </summary>
        private string CarType = "";
        /// <summary>
        /// The TruckFee of the only row when a query returns exactly one row, otherwise 0. For
        /// example, two matching trucks give 0 even if both have fees.
        /// </summary>
        private decimal CarCost = 0;
        /// <summary>
        /// Truck numbers from the last non-empty result. BindData reloads just these trucks when
        /// issearch is false. An empty result leaves the previous list in place.
        /// </summary>
        private List<string> codelist = new List<string>();
        /// <summary>
        /// True for normal filtered reloads. btnConfirm_Click clears it for one BindData call and
        /// then restores it.
        /// </summary>
        private bool issearch = true;
        public FrmLineHqLoadConfirm()
        {
            // Must run before InitDictItem, which reads and fills the designer-created editors.
            InitializeComponent();
            this.InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            // The grid's own refresh goes through BindData with the current issearch value, so it
            // reapplies the active filters.
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // Resets column widths each time a new DataTable is assigned.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
            //清除按钮 需要至少一个管理员权限
            btnClear.Enabled = HasFunction("FrmHqLoadConfirm/Clear");
        }
        void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {

            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                DataRow dr = winGridView1.gridView1.GetDataRow(i);
            }
        }

        /// <summary>
        /// The grid exposes upper-cased field names, hence the ToUpper comparisons. The DataRow
        /// lookup by mixed-case name still works because DataTable column lookup falls back to a
        /// case-insensitive match.
        /// </summary>
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DataRow row = winGridView1.gridView1.GetDataRow(e.RowHandle);
            string val;
            // Status value "0" is drawn in red for both the load-finished column and the send
            // column.
            if (e.Column.FieldName == "IsFinishLoad".ToUpper())
            {
                val = row["IsFinishLoad"].ToString();
                if (val == "0")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            if (e.Column.FieldName == "IsSend".ToUpper())
            {
                val = row["IsSend"].ToString();
                if (val == "0")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }

        }
        /// <summary>
        /// Formats only the displayed text and never changes the bound values. Dates at or before
        /// 1900-01-01, and DBNull, show blank; other dates show as "yyyy-MM-dd HH:mm". Zero or
        /// DBNull decimals show blank, so a fee of 0.00 appears empty. The two status columns are
        /// mapped from codes to text.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string fieldname;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                fieldname = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull is tested first so that the date conversion never receives a null
                    // database value.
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
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                fieldname = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Only the codes "0" and "1" are mapped for this column; any other value keeps the
            // grid's default text.
            if (e.Column.FieldName == "IsFinishLoad".ToUpper())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                        e.DisplayText = "配载中";
                    else if (e.Value.ToString() == "1")
                        e.DisplayText = "配载结束";

                }
            }
            else if (e.Column.FieldName == "IsSend".ToUpper())
            {
                // Codes "0" and "1" get the same text and "2" gets another. This matches
                // GetConditionSql, where the first state option filters IsSend <> 2 and the second
                // filters IsSend = 2.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                        e.DisplayText = "待发车";
                    else if (e.Value.ToString() == "2")
                        e.DisplayText = "已发车";
                    else if (e.Value.ToString() == "0")
                        e.DisplayText = "待发车";


                }
            }


        }

        /// <summary>
        /// Every column is first set to 80 pixels, then the date column is widened to 110 and the
        /// phone column to 90. BindData later calls BestFitColumns on non-empty results, which can
        /// override these widths.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 80;
                }
                SetGridColumWidth("LDate".ToUpper(), 110);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
            }
        }
        /// <summary>
        /// A field name missing from the current column set is ignored.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// Binds empty data so that no query runs until the user searches.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }

        #region 初始化
        /// <summary>
        /// The date range defaults to five days before today through today. Opened on the 10th, it
        /// shows the 5th to the 10th.
        /// </summary>
        private void InitDictItem()
        {
            //SType  -1 总经部，0 代理 ，1 中心外场 ，2 空铁海， 3、中心配送点,4关联站
            this.StationBind();
            this.CarCodeBind();
            txtLDate1.Text = DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd");
            txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }
        #region StationBind 到达网点
        /// <summary>
        /// A user with a worker group gets the station list scoped to that group. Otherwise the
        /// SType decides which station types are offered, and users of types 0, 1 and 3 are pinned
        /// to their own station with the picker disabled.
        /// </summary>
        private void StationBind()
        {
            if (LoginUserInfo.WorkerGroup != "")
            {
                // The width is copied before BindData on both branches.
                txtEaddress.CustomWidth = this.txtEaddress.Width;
                txtEaddress.CurWorkerGroup = LoginUserInfo.WorkerGroup;
                txtEaddress.BindData();
            }
            else
            {
                if (LoginUserInfo.SType == -1)
                {
                    txtEaddress.CustomSType = "1";
                }
                else if (LoginUserInfo.SType == 2)
                {
                    txtEaddress.CustomSType = "0";
                }
                else
                {
                    txtEaddress.CustomSType = "0,1,3";
                }
                txtEaddress.CustomWidth = this.txtEaddress.Width;
                txtEaddress.BindData();
                // The pinned value is set only after BindData has filled the list.
                if (LoginUserInfo.SType == 0 || LoginUserInfo.SType == 1 || LoginUserInfo.SType == 3)
                {
                    txtEaddress.CustomStationValue = LoginUserInfo.StationID;
                    txtEaddress.Enabled = false;
                }
            }

        }
        #endregion

        #region CarCodeBind 车牌号
        /// <summary>
        /// Each plate becomes a list item paired with the name of its owning station. A plate whose
        /// station is missing from the city list gets an empty name through the left join.
        /// </summary>
        private void CarCodeBind()
        {
            //获取所有车牌号，做下拉可手动输入
            string sql = @"select TruckCode as TruckCard,stationname from TT_TruckInfo a left join tm_citylist b on a.StationID=b.StationID order by TruckCard";
            DataTable table = CallerFactory<IHQTruckService>.Instance.SqlTable(sql);
            List<CListItem> List = new List<CListItem>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                CListItem Item = new CListItem(table.Rows[i]["TruckCard"].ToString(), table.Rows[i]["stationname"].ToString());
                List.Add(Item);
            }
            txtCarCode.BindCarItems(List, "");
        }
        #endregion
        #endregion

        #region 刷新
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 导出
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export receives the whole bound DataTable, not only the rows on the visible page.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        #endregion

        #region GetConditionSql
        /// <summary>
        /// Returns the WHERE body with the exact text "Where" removed, so BindData can place it
        /// after its own "where". The on-screen branch has side effects: it toggles Print and
        /// Confirm and sets State. When an advanced condition is active, none of these change.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("a.ArriveStation", txtEaddress.CustomStationValue, SqlOperator.Equal);

                // The plate filter is added only when the lookup has a value.
                if (txtCarCode.EditValue != null)
                {
                    condition.AddCondition("a.TruckCard", txtCarCode.EditValue.ToString(), SqlOperator.Equal);
                }
                condition.AddDateCondition("a.LDate", txtLDate1, txtLDate2);
                // The first option keeps trucks not yet sent (IsSend <> 2); the second keeps only
                // IsSend = 2.
                if (this.txtState.EditValue.ToString() == "未发车")
                {
                    condition.AddCondition("a.IsSend", "2", SqlOperator.NotEqual);
                    this.btnPrint.Enabled = false;
                    this.btnConfirm.Enabled = true;
                    State = "未发车";
                }
                else
                {
                    condition.AddCondition("a.IsSend", "2", SqlOperator.Equal);
                    this.btnPrint.Enabled = true;
                    this.btnConfirm.Enabled = false;
                    State = "已发车";
                }
            }
            string sql = condition.BuildConditionSql().Replace("Where", "");

            return sql;
        }
        #endregion

        #region 绑定表格
        /// <summary>
        /// Confirm starts disabled. It is enabled again only when a filtered query returns rows
        /// while the first state option is selected.
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            this.btnConfirm.Enabled = false;
            string DisplayColums = "LDate,StationName,TruckNum,IsFinishLoad,FeeTotal,SignCheckCarriage,SumWeight,SumBulk,Total,IsSend,TruckCard,Driver,DriverPhone,BalanceType,TruckFee,Remark";
            winGridView1.DisplayColumns = DisplayColums;
            // The date column caption follows the selected state, matching the label that
            // txtState_SelectedIndexChanged sets.
            if (this.txtState.EditValue.ToString() == "未发车")
            {
                winGridView1.AddColumnAlias("LDate", "装车时间");
            }
            else
            {
                winGridView1.AddColumnAlias("LDate", "发车时间");
            }
            //到达站点改为网点,需求修改 20160629
            winGridView1.AddColumnAlias("StationName", "到达网点");
            winGridView1.AddColumnAlias("TruckNum", "车次编号");
            winGridView1.AddColumnAlias("IsFinishLoad", "挂单状态");
            winGridView1.AddColumnAlias("IsSend", "发车状态");
            //费用合计改为运费合计,需求修改 20160629
            winGridView1.AddColumnAlias("FeeTotal", "运费合计");
            winGridView1.AddColumnAlias("SignCheckCarriage", "手核运费");
            //新增代收款,需求修改 20160629
            winGridView1.AddColumnAlias("SignCommision", "代收款");
            winGridView1.AddColumnAlias("SignSHFValue", "送货费");
            winGridView1.AddColumnAlias("TruckCard", "车牌号");
            winGridView1.AddColumnAlias("BalanceType", "车费类型");
            winGridView1.AddColumnAlias("TruckFee", "车费");
            winGridView1.AddColumnAlias("Driver", "司机");
            winGridView1.AddColumnAlias("DriverPhone", "电话");
            winGridView1.AddColumnAlias("Total", "总件数");
            winGridView1.AddColumnAlias("SignFF", "发付");
            winGridView1.AddColumnAlias("SignTF", "提付");
            winGridView1.AddColumnAlias("Remark", "备注");
            //车辆配载改为装车重量,需求修改 20160629
            winGridView1.AddColumnAlias("SumWeight", "装车重量");
            //体积改为装车方量,需求修改 20160629
            winGridView1.AddColumnAlias("SumBulk", "装车方量");
            //装车件数改为装车单数,需求修改 20160629
            winGridView1.AddColumnAlias("Total", "装车单数");
            // The form-load path shows empty columns without querying.
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                string srt = "";

                if (issearch)
                {
                    srt = GetConditionSql();
                }
                else
                {

                    // Rebuilds the previous result set by truck number, with each quote doubled.
                    // For example, codelist ["A1","B2"] gives ",A1,B2", which becomes "A1,B2" and
                    // then " TruckNum in('A1','B2')". An empty list gives " 1=2", which matches no
                    // rows.
                    string where = "";
                    if (codelist.Count > 0)
                    {
                        for (int i = 0; i < codelist.Count; i++)
                        {
                            where = where + "," + codelist[i].Replace("'", "''");
                        }
                        where = where.Remove(0, 1);
                        srt = " TruckNum in('" + where.Replace(",", "','") + "')";
                    }
                    else
                    {
                        srt = " 1=2";
                    }

                }
                // Per truck header, FeeTotal sums Carriage and SignCheckCarriage sums
                // CheckCarriage over the detail bills, and Total counts the detail rows. Rows are
                // ordered by truck number, descending.
                string sql = "SELECT a.id,LDate,ArriveStation,StationName,TruckNum,IsFinishLoad,"
                + "(select sum(d.Carriage) from TF_HQTruckDetail c left join TF_FreightBill d on c.BillPkid=d.ID where mpkid = a.ID) FeeTotal,"
                + "(select sum(d.CheckCarriage) from TF_HQTruckDetail c left join TF_FreightBill d on c.BillPkid=d.ID where mpkid = a.ID) SignCheckCarriage,SumWeight,SumBulk,(select count(1) from TF_HQTruckDetail where mpkid = a.ID) Total,"
                + @"IsSend,SignFF,SignTF,SignCommision,SignSHFValue,TruckCard,Driver,DriverPhone,BalanceType,TruckFee,Total,Remark from tf_hqtruck a left join tm_citylist b on a.ArriveStation=b.StationID where " + srt + " order by TruckNum desc";
                dtList = CallerFactory<IHQTruckService>.Instance.SqlTable(sql);
                this.winGridView1.DataSource = dtList;
                if (dtList.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                }
                else
                {
                    this.winGridView1.gridView1.BestFitColumns();

                    // codelist is rebuilt only here, from a non-empty result, for later reloads by
                    // truck number.
                    codelist = new List<string>();
                    for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
                    {
                        winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                    }

                    for (int i = 0; i < dtList.Rows.Count; i++)
                    {
                        codelist.Add(dtList.Rows[i]["TruckNum"].ToString());
                    }
                    // Confirm is allowed only while viewing unsent trucks.
                    if (txtState.EditValue.ToString() == "未发车")
                    {
                        this.btnConfirm.Enabled = true;
                    }
                    else if (txtState.EditValue.ToString() == "已发车")
                    {
                        this.btnConfirm.Enabled = false;
                    }
                }
                winGridView1.PrintTitle = "总部装车审核";

                // Records CarCost for the audit dialog, following the one-row rule described on
                // the field.
                if (dtList.Rows.Count == 1)
                {
                    CarCost = dtList.Rows[0]["TruckFee"].ToString().ToDecimal(0);
                }
                else
                {
                    CarCost = 0;
                }
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// Clears any advanced condition, so this search uses the on-screen filters. Worker-group
        /// users must choose an arrival station first.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            if (LoginUserInfo.WorkerGroup != "")
            {
                if (txtEaddress.CustomStationValue == "")
                {
                    MessageDxUtil.ShowWarning("请选择一个到达网点");
                    return;
                }
            }
            BindData();
        }

        /// <summary>
        /// Enter runs the same path as the Search button, passing null sender and args.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 高级查询
        /// <summary>
        /// The field list and aliases are loaded from the service only on first creation.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        /// <summary>
        /// The stored condition stays in effect for refreshes until btnSearch_Click clears it.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }
        #endregion

      
        /// <summary>
        /// 审核发车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Exactly one checked row is required, so the plate and station checks below see a
            // single load.
            if (winGridView1.GetCheckedRows().Count != 1)
            {
                MessageDxUtil.ShowTips("请选择一条装车记录");
                return;
            }
            string trucknum = "";
            string stations = "";
            decimal SingCarriage = 0;
            List<string> carcardlist = new List<string>();
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                // The checkbox state is read from the grid's last column and compared as the text
                // "True".
                string Flag = this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]).ToString();
                DataRow dr = winGridView1.gridView1.GetDataRow(i);
                string carcard = dr["TruckCard"].ToString();
                if (Flag == "True")
                {
                    // Truck numbers are joined with a leading comma and quotes doubled; the
                    // leading comma is stripped after the loop.
                    trucknum = trucknum + "," + dr["TruckNum"].ToString().Replace("'", "''");
                    SingCarriage = SingCarriage + dr["SignCheckCarriage"].ToString().ToDecimal(0);
                    string station = dr["StationName"].ToString();
                    // Station names are collected without duplicates. Wrapping the list in commas
                    // means "X" does not match inside "XY": with ",X,Y", the test looks for ",X,"
                    // in ",X,Y,".
                    if (i == 0)
                    {
                        stations = stations + "," + station;
                    }
                    else
                    {
                        if (!(stations + ",").Contains("," + station + ","))
                        {
                            stations = stations + "," + station;
                        }
                    }
                    if (!carcardlist.Contains(carcard))
                    {
                        carcardlist.Add(carcard);
                    }
                }
            }
            // Mixed plates are refused. Confirm stays enabled so the user can change the
            // selection.
            if (carcardlist.Count > 1)
            {
                MessageDxUtil.ShowTips("请选择同一车牌");
                btnConfirm.Enabled = true;
                return;
            }
            trucknum = trucknum.Remove(0, 1);
            stations = stations.Remove(0, 1);
            // Reapplies the active filters, which also resets Print, Confirm and State, and
            // narrows the result to the checked truck numbers.
            string sql = GetConditionSql();
            sql = sql + " and a.TruckNum in('" + trucknum.Replace(",", "','") + "') ";
            // Counts the detail bills and sums weight, bulk and carriage per truck, treating null
            // values as 0, by joining the audit view to the truck table.
            dtList = CallerFactory<IHQTruckService>.Instance.FindBySQLString(@"select a.*,(select count(1) from TF_HQTruckDetail where mpkid=b.ID) SumBillCount,b.Remark
   ,(select sum(isnull(weight,0)) from TF_HQTruckDetail aa left join TF_Freightbill bb on aa.billpkid=bb.id where mpkid=b.ID) SumWeight
   ,(select sum(isnull([Bulk],0)) from TF_HQTruckDetail aa left join TF_Freightbill bb on aa.billpkid=bb.id where mpkid=b.ID) SumBulk
   ,(select sum(isnull(bb.Carriage,0)) from TF_HQTruckDetail aa left join TF_Freightbill bb on aa.billpkid=bb.id where mpkid=b.ID) SumCarriage
    from V_HqTruckAudit a left join TF_HQTruck b on a.ID=b.ID ", sql, "a.TruckNum", true);
            if (dtList.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("没有发车记录，不能操作审核！");
            }
            else
            {

                // The arrival station, deduplicated station names, the summed checked carriage,
                // and the single-row car cost travel with the rows.
                FrmLineHqLoadConfirmSH dlg = new FrmLineHqLoadConfirmSH(true);
                dlg.DTList = dtList;
                dlg.endstation = this.txtEaddress.CustomStationValue;//终点站，就是到达网点
                dlg.stations = stations;
                dlg.SingCarriage = SingCarriage;
                dlg.carcost = CarCost;
                dlg.cartype = CarType;
                // On OK, the grid is reloaded for exactly the trucks shown before, by clearing
                // issearch for one call. If that reload has one row, the plate list is rebound.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    issearch = false;
                    BindData();
                    issearch = true;
                    if(dtList.Rows.Count==1)
                    {
                        CarCodeBind();
                    }
                    this.btnPrint.Enabled = true;
                }
                // Runs after every dialog outcome with issearch true, so the grid ends on the
                // current filters.
                BindData();
            }
        }

        /// <summary>
        /// 双击查看所有总部托运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Opens the detail viewer for the focused row with the current State. Any exception
            // ends the handler without a message.
            try
            {
                GridView gridView = winGridView1.gridView1;
                int currentRow = gridView.FocusedRowHandle;
                if (currentRow < 0)
                {
                    return;
                }
                // The screen mouse position is converted to grid coordinates, so a double-click on
                // a header or blank area is not treated as a row.
                Point curPosition = winGridView1.PointToClient(Control.MousePosition);
                GridHitInfo info = winGridView1.gridView1.CalcHitInfo(curPosition);
                if (!info.InRowCell)
                {
                    return;
                }
                DataRow dr = winGridView1.gridView1.GetDataRow(currentRow);
                string id = dr["ID"].ToString();
                string trucknum = dr["TruckNum"].ToString();
                string carcard = dr["TruckCard"].ToString();
                FrmHqLoadPrint dlg = new FrmHqLoadPrint();
                dlg.Trucknum = trucknum;
                dlg.State = State;
                dlg.ShowDialog();
            }
            catch { }
        }


        /// <summary>
        /// Prints the report for the focused row's truck; a row with an empty truck number opens
        /// nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            GridView gridView = winGridView1.gridView1;
            int currentRow = gridView.FocusedRowHandle;
            if (currentRow < 0)
            {
                return;
            }
            DataRow dr = winGridView1.gridView1.GetDataRow(currentRow);
            string trucknum = dr["TruckNum"].ToString();
            if (!string.IsNullOrEmpty(trucknum))
            {
                MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.HQTruckPrint dlg = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.HQTruckPrint();
                dlg.TruckNum = trucknum;
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Only the filter label changes here; the grid caption follows at the next BindData.
        /// </summary>
        private void txtState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtState.EditValue.ToString() == "未发车")
            {
                this.layoutControlItem3.Text = "装车时间";
            }
            else
            {
                this.layoutControlItem3.Text = "发车时间";
            }
        }

        /// <summary>
        /// Clears the occupancy fields of the focused truck after the user confirms.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            GridView gridView = winGridView1.gridView1;
            int currentRow = gridView.FocusedRowHandle;
            if (currentRow < 0)
            {
                return;
            }
            DataRow dr = winGridView1.gridView1.GetDataRow(currentRow);
            string trucknum = dr["TruckNum"].ToString();
            DialogResult result = MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("您确定要解除占用状态吗？");
            if (result == DialogResult.No) return;
            // Only a non-empty MAC that contains no colon is cleared. One updated row counts as
            // success.
            int count = CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update TF_HQTruck set MAC='',LastUpdateDate=null,Operator='' where TruckNum='" + trucknum.Replace("'", "''") + "' and ISNULL(mac,'')<>'' and CHARINDEX(':',mac,0)=0", null);
            if (count == 1)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("清除占用状态成功");
            }
            else
            {
                // When the update changes nothing, the row is re-read so the message can name the
                // current Operator. If the truck is not found, nothing is shown.
                DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(" select MAC,Operator,LastUpdateDate,* from TF_HQTruck where TruckNum='" + trucknum.Replace("'", "''") + "' ");
                if (dt.Rows.Count > 0)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("解锁失败:被" + dt.Rows[0]["Operator"].ToString() + "占用,不能解锁");
                }
            }
        }
    }
}
