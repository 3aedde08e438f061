/*
 * Lists truck trips from two fixed sending stations together with their unloading fee and whether
 * that fee has been paid out, and lets the user confirm payment for selected trips. The date
 * fields, the paid/unpaid radio group, the station picker and an optional advanced condition are
 * combined by GetConditionSql and BindData into one SQL query. Its result is kept in dtinfo, shown
 * in the grid and reused for export. The status shown everywhere is derived from BGXCFPutDate: a
 * null put date means unpaid ("0"), any date means paid ("1"). btnAudit_Click hands the IDs of
 * checked unpaid rows to FrmBGXCFFH and then queries again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;


using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Framework.Controls;

namespace Zendator.LMS.UI
{
    public partial class FrmBGXCFList : BaseDock
    {
        /// <summary>
        /// Condition from the advanced search dialog; null means only the on-screen filters apply.
        /// btnSearch_Click clears it, so a plain search drops any advanced filter.
        /// </summary>
        SearchCondition advanceCondition;

        DataTable driverdt = new DataTable();

        DataTable userdt = new DataTable();

        string strCurType = "";
        /// <summary>
        /// Last query result; the grid, the export and the audit button all read rows from it.
        /// </summary>
        DataTable dtinfo;

        string searchtype = "";
        /// <summary>
        /// Advanced search dialog, created on first use and kept so its settings survive between
        /// openings.
        /// </summary>
        FrmAdvanceSearch dlg = null;

        string moduleName = "白沟卸车费";
        public FrmBGXCFList()
        {
            // InitDictItem runs after InitializeComponent because it overwrites the designer's
            // default dates and needs the station control created.
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Column widths are applied each time the grid receives a new data source.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);//绑定数据后修改列表展现效果
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);//自定义数据显示
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Dates at or before 1900-01-01 are shown blank, so a placeholder date such as
            // 1900-01-01 00:00 displays as nothing while 2014-07-05 09:30 displays as "2014-07-05
            // 09:30".
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                var f = e.Column.FieldName;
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
            // Zero amounts display blank, so a row with no fee shows an empty cell rather than 0;
            // the footer sum is unaffected because only the display text changes.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                var f = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }

            }


            // Field names are compared in upper case, matching how the grid names its columns
            // elsewhere in this form.
            if (e.Column.FieldName == "SendStation".ToUpper() || e.Column.FieldName == "ArriveStation".ToUpper())
            {
                // Linear scan of the city list; the first StationID that matches the cell value
                // supplies the displayed StationName, and the raw ID stays visible if none
                // matches.
                for (int i = 0; i < base.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == base.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = base.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
            else if (e.Column.FieldName == "Status".ToUpper())
            {
                // Maps the SQL-derived status code to text, matching the labels of the radio
                // group.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未发放";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已发放";
                    }
                }
            }
        }
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column first gets width 90, then the known columns are overridden; names
            // absent from the current result are ignored by SetGridColumWidth.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    col.Width = 90;
                }
                SetGridColumWidth("PayBillCode".ToUpper(), 120);
                SetGridColumWidth("LoadFeeMoney".ToUpper(), 70);
                SetGridColumWidth("FackLoadFeeMoney".ToUpper(), 70);
                SetGridColumWidth("FaKuanRen".ToUpper(), 90);
                SetGridColumWidth("FaKuanDate".ToUpper(), 110);
                SetGridColumWidth("FuHeRen".ToUpper(), 90);
                SetGridColumWidth("FuHeDate".ToUpper(), 110);
                SetGridColumWidth("Status".ToUpper(), 70);

                SetGridColumWidth("Memo".ToUpper(), 310);
            }

        }

        //设置列宽
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field, which the null check turns into
            // a no-op.
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null) { col.Width = width; }
        }

        public override void FormOnLoad()
        {
            // Binding empty data on load shows the column layout without querying until the user
            // searches.
            BindData(true);
        }
        private void InitDictItem()
        {
            // Default range runs from the first of the current month at 08:00 to today at 08:00;
            // on the 15th that is the 1st 08:00 to the 15th 08:00.
            this.txtLDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd 08:00");
            this.txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd 08:00");

            // The station control is given its own width before BindData so its list is sized to
            // fit the layout cell.
            this.txtstartstation.CustomWidth = txtstartstation.Width;
            this.txtstartstation.BindData();
        }

        #region Grid事件

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) { return; }

            int[] selectIndexArray = this.winGridView1.GridView1.GetSelectedRows();
            foreach (int i in selectIndexArray)
            {
                // The ID is read as display text of each selected row and passed to the delete
                // service one row at a time before the grid is requeried.
                var pkID = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                CallerFactory<IHQTruckService>.Instance.Delete(pkID);
            }

            BindData();

        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            var pkID = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> listTruckNum = new List<string>();
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                var pkID1 = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                listTruckNum.Add(pkID1);
            }
            if (!string.IsNullOrEmpty(pkID))
            {
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }


        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export uses the whole bound table rather than only the visible page; if the data
            // source is not a DataTable this becomes null.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }
        #endregion

        #region 方法

        private string GetConditionSql()
        {
            SearchCondition where = advanceCondition;
            if (where == null)
            {
                where = new SearchCondition();
            }
            // The keyword is stripped because BindData adds its own "where" before the condition.
            string condition = where.BuildConditionSql().Replace("Where", "");

            // Single quotes are doubled so the typed date stays inside the SQL string literal.
            string date1 = this.txtLDate1.Text.Replace("'", "''");
            string date2 = this.txtLDate2.Text.Replace("'", "''");
            // The date type chooses which column the range filters on: payout date or sign-back
            // date.
            if (this.txtSearchType.Text == "发放日期")
            {
                condition += " and a.BGXCFPutDate>='" + date1 + "' and a.BGXCFPutDate<='" + date2 + "' ";
            }
            else if (this.txtSearchType.Text == "回签日期")
            {
                condition += " and a.SignDate>='" + date1 + "' and a.SignDate<='" + date2 + "' ";
            }
            // The radio value picks paid or unpaid rows by whether a payout date exists; with "0"
            // and the payout-date type, the range and "is null" together would match no rows,
            // which is why txtLingKuanState_EditValueChanged switches the date type.
            if (this.txtLingKuanState.EditValue.ToString() == "0")
            {
                condition += " and a.BGXCFPutDate is null";
            }
            else
            {
                condition += " and a.BGXCFPutDate is not null";
            }

            return condition;
        }

        private void BindData(bool FormLoad = false)
        {
            // Columns and Chinese aliases are reset on every bind so the grid headers stay the
            // same whatever columns the query returns.
            this.winGridView1.DisplayColumns = "LDate,SignDate,TruckNum,StationName,ArriveName,SignCarriage,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,SignSHFValue,SignBFValue,SignCommision,Remark,Status,FactUnloadFee2,BGXCF,BGXCFPutDate,BGXCFPutOper";
            this.winGridView1.AddColumnAlias("LDate", "发车时间");
            this.winGridView1.AddColumnAlias("SignDate", "回签时间");
            this.winGridView1.AddColumnAlias("TruckNum", "车次编号");
            this.winGridView1.AddColumnAlias("TruckCard", "车牌号");
            this.winGridView1.AddColumnAlias("StationName", "发车网点");
            this.winGridView1.AddColumnAlias("ArriveName", "到达网点");
            this.winGridView1.AddColumnAlias("Driver", "司机");
            this.winGridView1.AddColumnAlias("DriverPhone", "电话");
            this.winGridView1.AddColumnAlias("BalanceTruckFee", "结算车费");
            this.winGridView1.AddColumnAlias("TruckFee", "车费");
            this.winGridView1.AddColumnAlias("FeeTotal", "总运费");
            this.winGridView1.AddColumnAlias("SignCarriage", "运费合计");
            this.winGridView1.AddColumnAlias("Total", "总件数");
            this.winGridView1.AddColumnAlias("SignCommision", "代收款");
            this.winGridView1.AddColumnAlias("BalanceType", "车费类型");
            this.winGridView1.AddColumnAlias("SignSHFValue", "送货费");
            this.winGridView1.AddColumnAlias("SignBFValue", "保费");
            this.winGridView1.AddColumnAlias("Remark", "发车备注");
            this.winGridView1.AddColumnAlias("FinCode", "财务编码");
            this.winGridView1.AddColumnAlias("Status", "状态");
            this.winGridView1.AddColumnAlias("FactUnloadFee2", "回签卸车费");
            this.winGridView1.AddColumnAlias("BGXCF", "白沟卸车费");
            this.winGridView1.AddColumnAlias("BGXCFPutDate", "发放时间");
            this.winGridView1.AddColumnAlias("BGXCFPutOper", "发放人");

            if (FormLoad)
            {
                this.winGridView1.BindEmptyData();
            }
            else
            {
                var condition = GetConditionSql();
                // The "1=1" placeholder in the condition is replaced by the restriction to the two
                // sending stations; if the condition text has no "1=1", no station restriction is
                // added here.
                condition = condition.Replace("1=1", "a.SendStation in ('312002','319004')");
                // An empty station value means all stations allowed by the fixed restriction;
                // otherwise one station is added on top of it.
                if (txtstartstation.CustomStationValue != "")
                {
                    condition += " and a.SendStation='" + txtstartstation.CustomStationValue.Replace("'", "''") + "'";
                }
                string sql = "";
                // tm_citylist is joined twice: alias b supplies the arrival station name and alias
                // c the sending station name, and Status is computed here from BGXCFPutDate.
                sql = @"select a.ID,LDate,SignDate,TruckNum,c.StationName,b.StationName ArriveName,SignWeight,SignBulk,SignCarriage,SignCheckCarriage,SumSNCarriage,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,SignSHFValue,SignBFValue,SignCommision,
Remark,BalanceTruckFee,FeeTotal,IsSend,
(Case when BGXCFPutDate is null then '0' else '1' end) Status,FactUnloadFee2,BGXCF,BGXCFPutDate,BGXCFPutOper from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID " +
 "left join tm_citylist c on a.SendStation=c.StationID " +
 " where " + condition + " ";
                // Unpaid rows are ordered by sign-back date and paid rows by payout date, matching
                // the date each state filters on.
                if (this.txtLingKuanState.EditValue.ToString() == "0")
                {
                    sql += " order by SignDate";
                }
                else if (this.txtLingKuanState.EditValue.ToString() == "1")
                {
                    sql += " order by BGXCFPutDate";
                }
                // The result is kept in dtinfo so export and audit work on exactly what was last
                // queried.
                dtinfo = CallerFactory<IStationTruckService>.Instance.SqlTable(sql);

                this.winGridView1.DataSource = dtinfo;


                // The loop stops before the last column, which btnAudit_Click reads as the row
                // check value, so that column keeps its editability and width.
                for (int i = 0; i < this.winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    this.winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                    this.winGridView1.GridView1.Columns[i].BestFit();
                }
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Footer sums for the two fee columns; the empty catch lets binding finish when
                // either column is absent from the result.
                try
                {
                    this.winGridView1.gridView1.Columns["FactUnloadFee2".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["BGXCF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                catch { }
                
            }
            this.winGridView1.PrintTitle = moduleName;
        }

        #endregion

        #region 工具栏按钮

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A toolbar search ignores any advanced condition and uses only the on-screen fields.
            advanceCondition = null;
            BindData();
        }



        void btnAddNew_Click(object sender, EventArgs e)
        {
        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search field runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The import template is looked up beside the executable under the module name, e.g.
            // "白沟卸车费-模板.xls".
            string fileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(fileName, System.IO.Path.Combine(Application.StartupPath, fileName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            // After an import the grid is queried again so new rows appear.
            BindData();
        }

        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool success = false;
            return success;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Suggested file name is the module name plus today's date, for example
            // "白沟卸车费-20240105.xls"; an empty result means the user cancelled.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));

            if (!string.IsNullOrEmpty(fileName))
            {
                // Export columns are built from dtinfo, not from the grid, so grid sorting or
                // filtering does not change the file; a null dtinfo gives a header-only sheet.
                DataTable tb = DataTableHelper.CreateTable("序号|int,车次编号,发车时间,回签时间,发车网点,到达网点,车牌号,司机,状态,发车备注,回签卸车费,白沟卸车费,发放时间,发放人");
                for (int i = 0; dtinfo != null && i < dtinfo.Rows.Count; i++)
                {
                    DataRow rn = tb.NewRow();
                    rn["序号"] = i + 1;
                    rn["车次编号"] = dtinfo.Rows[i]["TruckNum"].ToString();
                    rn["发车时间"] = dtinfo.Rows[i]["LDate"].ToString();
                    rn["回签时间"] = dtinfo.Rows[i]["SignDate"].ToString();
                    rn["发车网点"] = dtinfo.Rows[i]["StationName"].ToString();
                    rn["到达网点"] = dtinfo.Rows[i]["ArriveName"].ToString();
                    rn["车牌号"] = dtinfo.Rows[i]["TruckCard"].ToString();
                    rn["司机"] = dtinfo.Rows[i]["Driver"].ToString();
                    // Status is exported as text, and any value other than "1" is written as
                    // unpaid.
                    rn["状态"] = dtinfo.Rows[i]["Status"].ToString() == "1" ? "已发放" : "未发放";
                    rn["发车备注"] = dtinfo.Rows[i]["Remark"].ToString();
                    rn["回签卸车费"] = dtinfo.Rows[i]["FactUnloadFee2"].ToString();
                    rn["白沟卸车费"] = dtinfo.Rows[i]["BGXCF"].ToString();
                    rn["发放时间"] = dtinfo.Rows[i]["BGXCFPutDate"].ToString();
                    rn["发放人"] = dtinfo.Rows[i]["BGXCFPutOper"].ToString();

                    tb.Rows.Add(rn);
                }


                try
                {
                    string errMsg = "";
                    // DataTableToExcel2 reports failure through errMsg; exceptions are logged and
                    // shown separately.
                    AsposeExcelTools.DataTableToExcel2(tb, fileName, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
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




        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog and its field metadata are loaded once and reused on later clicks.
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
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The chosen condition is stored first so BindData, through GetConditionSql, includes
            // it in the query.
            advanceCondition = condition;
            BindData();
        }
        #endregion

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, so there is nothing to act on.
            if (rowHandle < 0) { return; }

            System.Drawing.Point pt = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(pt);
            // Clicks on headers, footers or empty grid area are ignored; only clicks inside a row
            // cell pass.
            if (!hitInfo.InRowCell) { return; }
        }

        private void txtLingKuanState_EditValueChanged(object sender, EventArgs e)
        {
            // Unpaid rows have no payout date, so the date type follows the state: sign-back date
            // for unpaid, payout date for paid.
            if (this.txtLingKuanState.EditValue.ToString() == "0")
            {
                this.txtSearchType.Text = "回签日期";
            }
            else if (this.txtLingKuanState.EditValue.ToString() == "1")
            {
                this.txtSearchType.Text = "发放日期";
            }
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            string ids = "";
            int selectedCount = 0;
            // Rows are scanned in grid order; the last column holds the check value, compared as
            // the string "True".
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string selected = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (selected == "True")
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    // One checked row that is already paid stops the whole operation with its trip
                    // number shown, and no IDs are sent.
                    if (dr["Status"].ToString() != "0")
                    {
                        MessageDxUtil.ShowTips(dr["TruckNum"].ToString() + "不能进行发放操作");
                        return;
                    }
                    // IDs are collected comma-separated, e.g. rows 12 and 15 give "12,15," which
                    // TrimEnd turns into "12,15".
                    ids += dr["ID"].ToString() + ",";
                    selectedCount = selectedCount + 1;

                }
            }
            ids = ids.TrimEnd(',');
            if (selectedCount > 0)
            {
                FrmBGXCFFH frm = new FrmBGXCFFH();
                frm.IDS = ids;
                // The confirmation form is modal, so the requery below runs only after it closes,
                // picking up any payout dates it set.
                frm.ShowDialog();
                BindData();
            }
            else
            {
                // Reached when no row is checked, so the confirmation form never opens with an
                // empty ID list.
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
            }

        }

    }
}
