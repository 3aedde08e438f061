/*
 * Shows stock records that have not been sent out yet, read from TF_HQStock joined with freight
 * bill, transfer, city and line tables, either one row per record ("mx") or summed per area, line
 * and destination ("hz"). The constructor fills the filter drop-downs through InitDictItem, and
 * FormOnLoad shows an empty grid without querying. Each search has BindData build the SQL from
 * GetConditionSql and keep it in SearchSQL, SearchWhere and SearchType. Print and export must
 * follow a search: they call BindSouce, which reruns that stored SQL for the checked rows only and
 * loads the result into the hidden winGridView2 and dtSouse.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Pager.WinControl.Export;
namespace Zendator.LMS.UI
{
    public partial class FrmRKWFReport : BaseDock
    {
        /// <summary>
        /// Once dlg_ConditionChanged sets this, GetConditionSql uses it in place of the station,
        /// type, area and line controls. The date range and state exclusion are still appended.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced-search click and reused after that, so its
        /// ConditionChanged handler is attached only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        public FrmRKWFReport()
        {
            InitializeComponent();

            // Needs the controls that InitializeComponent creates, so it must run after that call.
            InitDictItem();

            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            winGridView1.OnAddNew += winGridView1_OnAddNew;
            winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // Whenever the data source changes, every column is reset to width 80 and then the two
            // date columns are widened. SetGridColumWidth skips a column that is absent, such as
            // the dates in summary mode.
            winGridView1.gridView1.DataSourceChanged += (s, e) =>
            {
                if (winGridView1.gridView1.Columns.Count > 0)
                {
                    foreach (GridColumn col in winGridView1.gridView1.Columns)
                    {
                        col.Width = 80;
                    }

                    // Field names are looked up in upper case, as every other grid column lookup
                    // in this class does.
                    SetGridColumWidth("SendDate".ToUpper(), 130);
                    SetGridColumWidth("HQInDate".ToUpper(), 130);
                }
            };
            ((DevExpress.XtraGrid.Views.Base.ColumnView)this.winGridView1.gridView1).CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)this.winGridView2.gridView1).CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            winGridView1.gridView1.RowStyle += new RowStyleEventHandler(gridView1_RowStyle);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }
        void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Shared by both grids, so the printed grid shows the same text as the main one. Dates,
        /// station IDs and quick-send codes are rewritten for display only; the underlying values
        /// stay unchanged.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
                    // DBNull and any date on or before the 1900-1-1 cutoff show as empty. Every
                    // other date is shown in the same pattern the date filters use.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
            if (e.Column.FieldName == "StartStation".ToUpper() || e.Column.FieldName == "EndStation".ToUpper())
            {
                // Linear scan of CityListDataTable by StationID; the first match supplies the
                // StationName. With no match, the raw ID stays as the display text.
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
            if (e.Column.FieldName == "IsQuickSend".ToUpper())
            {
                // The else branches bind to the inner if, so a null value keeps its default text.
                // "1" and "2" get labels, and any other code shows blank.
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "加急";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "特快";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
            }
        }

        /// <summary>
        /// Does nothing when the grid has no column with that field name.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        public override void FormOnLoad()
        {
            // Passing true binds an empty grid, so opening the form runs no query; data appears
            // only after a search.
            BindData(true);
        }

        /// <summary>
        /// 初始化数据字典
        /// </summary>
        private void InitDictItem()
        {
            // The "所有" entry has an empty value, which GetConditionSql treats as no station-type
            // filter and txtSType_EditValueChanged expands to "0,1,3".
            CListItem[] items = new CListItem[4];
            items[0] = new CListItem("分理处", "0");
            items[1] = new CListItem("分公司", "1");
            items[2] = new CListItem("落货开发", "3");
            items[3] = new CListItem("所有", "");
            txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "网点类型", false, "", true, "", null);

            //绑定货区列表
            DataTable dtp = CallerFactory<ILineMainService>.Instance.SqlTable("select distinct platcode from tt_linemain");
            // A blank first entry lets the user choose no area; the text is then cleared so the
            // form opens with that blank selected.
            txtPlatCode.Properties.Items.Clear();
            txtPlatCode.Properties.Items.Add("");
            foreach (DataRow drp in dtp.Rows)
            {
                txtPlatCode.Properties.Items.Add(drp[0]);
            }
            txtPlatCode.Text = "";
            //绑定线路下拉框
            DataTable dt = CallerFactory<ILineMainService>.Instance.SqlTable("select ID,LineName,PlatCode from TT_LineMain where IsValid='1'");
            // One slot larger than the row count, because slot 0 is a blank entry and row i-1
            // fills slot i. For example, 3 valid lines give a 4-item array with the lines in slots
            // 1 to 3.
            CListItem[] items2 = new CListItem[dt.Rows.Count + 1];
            items2[0] = new CListItem("", "");
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                items2[i] = new CListItem(dt.Rows[i - 1]["LineName"].ToString(), dt.Rows[i - 1]["id"].ToString());
            }
            
            this.txtline.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items2, null, "", "", "", false, "", true, "", null);

            // The default range runs from 14 days ago to now, written in the same pattern as the
            // date edit masks.
            this.txtSenddate1.Text = DateTime.Now.AddDays(-14).ToString("yyyy-MM-dd HH:mm:ss");
            this.txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Index 0 is the detail item. BindData compares the combo text with the two item
            // strings, so those strings and the comparisons must stay identical.
            txtSearchType.SelectedIndex = 0;
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int r in rows)
            {
                // The ID is read as display text and each selected row is deleted through
                // IFreightBillService before one reload at the end.
                string id = winGridView1.GridView1.GetRowCellDisplayText(r, "ID");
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
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Grid export uses the whole current result table, not only the checked rows.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// Returns a condition fragment without its leading WHERE, ready to follow the "where" in
        /// BindData's queries. A chosen station replaces the station-type filter, and the type
        /// filter applies only when no station is chosen.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                if (txtStation.CustomStationValue != "")
                {
                    condition.AddCondition("EndStation", txtStation.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    if (txtSType.EditValue.ToString() != "")
                    {
                        condition.AddCondition("d.Stype", txtSType.EditValue.ToString(), SqlOperator.Equal);
                    }
                }
                condition.AddCondition("PlatCode", this.txtPlatCode.Text, SqlOperator.Equal);
                if (txtline.EditValue != null && txtline.EditValue.ToString() != "")
                {
                    condition.AddCondition("LineID", txtline.EditValue.ToString(), SqlOperator.Equal);
                }
            }
            // Strips the WHERE keyword from the built condition, because both queries in BindData
            // already supply their own "where".
            string conditionSql = condition.BuildConditionSql().Replace("Where", "");

            // Single quotes are doubled because the date text is placed inside a quoted SQL
            // literal.
            string sender1 = txtSenddate1.Text.Replace("'", "''");
            string sender2 = txtSenddate2.Text.Replace("'", "''");

            // Both ends are inclusive and filter on the stock-in date HQInDate, not the send date.
            conditionSql += " and HQInDate>='" + sender1 + "' and HQInDate<='" + sender2 + "'";
            //变更条件 “已提”、“作废”的运单不显示

            conditionSql += " and b.State not in ('已提','作废')";

            return conditionSql;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            // Column list and aliases are reset on every call. Summary mode then narrows the list,
            // so it cannot stay narrowed after a later detail search.
            winGridView1.DisplayColumns = "TransType,IsQuickSend,platcode,linename,Senddate,HQInDate,BillId,billcode,freightname,startStation,endstation,carriage,CheckCarriage";
            winGridView1.AddColumnAlias("TransType", "类型");
            winGridView1.AddColumnAlias("IsQuickSend", "急发");
            winGridView1.AddColumnAlias("platcode", "货区");
            winGridView1.AddColumnAlias("linename", "线路");
            winGridView1.AddColumnAlias("Senddate", "发货日期");
            winGridView1.AddColumnAlias("HQInDate", "入库日期");
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("billcode", "货号");
            winGridView1.AddColumnAlias("freightname", "货物名称");
            winGridView1.AddColumnAlias("startStation", "起运站");
            winGridView1.AddColumnAlias("endstation", "到达站");
            winGridView1.AddColumnAlias("carriage", "运费");
            winGridView1.AddColumnAlias("CheckCarriage", "手核运费");

            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                // The condition is built only for a real search, not for the empty first load.
                string ConditionSql = GetConditionSql();
                

                if (this.txtSearchType.Text == "按明细查")
                {
                    // SearchSQL ends with the WHERE condition and no ordering, so BindSouce can
                    // append extra "and" filters before SearchWhere is added.
                    SearchSQL = @"select a.id,b.TransType,b.IsQuickSend,platcode,linename,Senddate,HQInDate,BillId,billcode,freightname,startStation,endstation,carriage,CheckCarriage from TF_HQStock a left join TF_Freightbill b on a.billpkid=b.id
                                    left join TF_FreightTransfer c on a.BillPkid=c.BillPkid
                                    left join tm_citylist d on endstation=d.StationID
                                    left join TT_LineMain e on d.LineID=e.id where " + ConditionSql;
                    // Ordering is kept apart from SearchSQL so that later filters can be placed
                    // between the two.
                    SearchWhere = " order by platcode,linename";
                    SearchType = "mx";
                }
                else if (this.txtSearchType.Text == "按汇总查")
                {
                    // Summary rows are grouped by area, line and destination, with carriage and
                    // CheckCarriage summed. There is no ID, so BindSouce selects these rows by
                    // endstation.
                    winGridView1.DisplayColumns = "platcode,linename,endstation,carriage,CheckCarriage";
                    SearchSQL = @"select platcode,linename,endstation,sum(carriage) carriage,sum(CheckCarriage) CheckCarriage from TF_HQStock a left join TF_Freightbill b on a.billpkid=b.id
                                    left join TF_FreightTransfer c on a.BillPkid=c.BillPkid
                                    left join tm_citylist d on endstation=d.StationID
                                    left join TT_LineMain e on d.LineID=e.id where " + ConditionSql;
                    SearchWhere = " group by platcode,linename,endstation order by platcode,linename";
                    SearchType = "hz";
                }
                else
                {
                    // Any other combo text returns without a query, leaving the earlier data and
                    // SearchType in place.
                    return;
                }

                DataTable dt = CallerFactory<IStationTruckService>.Instance.SqlTable(SearchSQL + SearchWhere);

                winGridView1.DataSource = dt;

                // isload is false only while btnSearch_Click runs, so the "no records" tip appears
                // for an explicit search but not for a refresh or an advanced-search reload.
                if (dt.Rows.Count <= 0 && !isload)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }

                for (int i = 0; i < this.winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }

                // Both queries return carriage and CheckCarriage, so the footer sums can be set in
                // either mode.
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                winGridView1.gridView1.Columns["carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["CheckCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            winGridView1.PrintTitle = "入库未发";
        }
        bool isload = true;
        /// <summary>
        /// These three fields keep the last query for BindSouce. SearchType stays empty until a
        /// detail or summary search has run.
        /// </summary>
        string SearchSQL = "";
        string SearchWhere = "";
        string SearchType = "";
        /// <summary>
        /// Filled by BindSouce with the re-queried checked rows; btnOut_Click builds its Excel
        /// table from it.
        /// </summary>
        DataTable dtSouse = new DataTable();
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Marks this call as a user search, so an empty result raises a tip; the flag is
            // restored afterwards.
            isload = false;
            BindData();
            isload = true;
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter triggers the same path as the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The field-type table, aliases and column list are loaded only when the dialog is
            // first created.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,EndCityID,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,DeliverType,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,HaveBalance,BalanceDate";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The dialog's condition replaces the form's filter controls for every later search.
            advanceCondition = condition;
            BindData();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs at least one checked row. BindSouce then loads those rows into the
            // hidden grid, which is what gets printed.
            if (winGridView1.GetCheckedRows().Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择票，不能打印！");
                return;
            }
            BindSouce();
            PrintDGV.Print_GridView(winGridView2.gridView1, "入库未发明细");
        }
        /// <summary>
        /// Joins the keys of the checked rows with a leading comma each, removes the first comma,
        /// and reruns the stored query with an IN filter. In detail mode, IDs 5 and 9 give ",5,9",
        /// then "5,9", then " and a.id in(5,9) ". In summary mode, stations A and B become
        /// in('A','B').
        /// </summary>
        private void BindSouce()
        {
            string ids = "";
            List<int> rows = winGridView1.GetCheckedRows();
            foreach (int i in rows)
            {
                DataRow row = winGridView1.gridView1.GetDataRow(i);
                if (SearchType == "mx")
                {
                    ids += "," + row["ID"].ToString();
                }
                else if (SearchType == "hz")
                {
                    ids += "," + row["endstation"].ToString();
                }
            }
            // With no keys, for example when no search has set SearchType, it returns and leaves
            // dtSouse and winGridView2 as they were.
            if (ids == "")
                return;
            ids = ids.Remove(0, 1);
            // The hidden grid copies the main grid's current columns, so the printout follows the
            // active mode.
            this.winGridView2.DisplayColumns = this.winGridView1.DisplayColumns;
            winGridView2.AddColumnAlias("platcode", "货区");
            winGridView2.AddColumnAlias("linename", "线路");
            winGridView2.AddColumnAlias("Senddate", "发货日期");
            winGridView2.AddColumnAlias("HQInDate", "入库日期");
            winGridView2.AddColumnAlias("BillId", "票号");
            winGridView2.AddColumnAlias("billcode", "货号");
            winGridView2.AddColumnAlias("freightname", "货物名称");
            winGridView2.AddColumnAlias("startStation", "起运站");
            winGridView2.AddColumnAlias("endstation", "到达站");
            winGridView2.AddColumnAlias("carriage", "运费");
            winGridView2.AddColumnAlias("checkcarriage", "手核运费");
            if (SearchType == "mx")
            {
                // The filter goes between the stored WHERE clause and SearchWhere's ordering or
                // grouping.
                dtSouse = CallerFactory<IStationTruckService>.Instance.SqlTable(SearchSQL + " and a.id in(" + ids + ") " + SearchWhere);
            }
            else 
            {
                // Quotes inside the keys are doubled, and then each comma becomes "','" so every
                // station is its own quoted literal.
                dtSouse = CallerFactory<IStationTruckService>.Instance.SqlTable(SearchSQL + " and endstation in('" + ids.Replace("'", "''").Replace(",","','") + "') " + SearchWhere);
            }
            winGridView2.DataSource = dtSouse;
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus.
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            // The screen mouse position is converted to grid coordinates for the hit test, so
            // clicks on headers or empty space are ignored.
            Point pt = winGridView1.PointToClient(System.Windows.Forms.Control.MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
            if (!info.InRowCell)
            {
                return;
            }
            DataRow row = winGridView1.gridView1.GetDataRow(rowHandle);

            string billid = row["BillID"].ToString();
            // Opens the bill detail only when the focused column's caption is "票号" and the row has
            // a bill ID.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    new FrmFreightBillDirects() { billid = billid }.ShowDialog();
                }
            }
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            // An empty type, meaning all, is sent to the station picker as "0,1,3", the three type
            // values listed in InitDictItem. The picker is then rebound so its list matches.
            if (txtSType.EditValue.ToString() == "")
            {
                txtStation.CustomSType = "0,1,3";
            }
            else
            {
                txtStation.CustomSType = txtSType.EditValue.ToString();
            }
            txtStation.BindData();
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            // Like printing, export needs checked rows and re-queries them through BindSouce
            // before asking for a file name.
            if (winGridView1.GetCheckedRows().Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择票，不能导出！");
                return;
            }
            
            BindSouce();
            // The suggested name adds the current date as yyyyMMdd; a cancelled dialog gives an
            // empty name and nothing is written.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "入库未发明细-" + DateTime.Now.ToString("yyyyMMdd")));

            if (!string.IsNullOrEmpty(fileName))
            {
                if (SearchType == "mx")
                {
                    // Detail export writes a 1-based serial number and Chinese headers. Quick-send
                    // code 1 becomes "急发", 2 becomes "特快", and any other code is left blank.
                    var table = DataTableHelper.CreateTable("序号|int,类别,急发,货区,线路,发货日期,入库日期,票号,货号,货物名称,起运站,到达站,运费,手核运费");
                    int serialNo = 1;
                    for (int i = 0; i < dtSouse.Rows.Count; i++)
                    {
                        DataRow newRow = table.NewRow();
                        newRow["序号"] = serialNo++;
                        newRow["类别"] = dtSouse.Rows[i]["TransType"].ToString();
                        newRow["急发"] = dtSouse.Rows[i]["IsQuickSend"].ToString() == "1" ? "急发" : (dtSouse.Rows[i]["IsQuickSend"].ToString() == "2" ? "特快" : "");
                        newRow["货区"] = dtSouse.Rows[i]["PlatCode"].ToString();
                        newRow["线路"] = dtSouse.Rows[i]["LineName"].ToString();
                        newRow["发货日期"] = dtSouse.Rows[i]["SendDate"].ToString();
                        newRow["入库日期"] = dtSouse.Rows[i]["HQInDate"].ToString();
                        newRow["票号"] = dtSouse.Rows[i]["BillID"].ToString();
                        newRow["货号"] = dtSouse.Rows[i]["BillCode"].ToString();
                        newRow["货物名称"] = dtSouse.Rows[i]["freightname"].ToString();
                        // Start and end station IDs are turned into names by scanning
                        // CityListDataTable. If no row matches, the cell stays unset.
                        for (int j = 0; j < this.CityListDataTable.Rows.Count; j++)
                        {
                            if (dtSouse.Rows[i]["StartStation"].ToString() == this.CityListDataTable.Rows[j]["StationID"].ToString())
                            {
                                newRow["起运站"] = this.CityListDataTable.Rows[j]["StationName"].ToString();
                            }
                            if (dtSouse.Rows[i]["EndStation"].ToString() == this.CityListDataTable.Rows[j]["StationID"].ToString())
                            {
                                newRow["到达站"] = this.CityListDataTable.Rows[j]["StationName"].ToString();
                            }
                        }
                        newRow["运费"] = dtSouse.Rows[i]["carriage"].ToString();
                        newRow["手核运费"] = dtSouse.Rows[i]["checkcarriage"].ToString();
                        table.Rows.Add(newRow);
                    }

                    try
                    {
                        string msg = "";
                        // A non-empty msg means the write failed and is shown as an error.
                        // Otherwise the user may open the file with its associated application.
                        AsposeExcelTools.DataTableToExcel2(table, fileName, out msg);

                        if (!string.IsNullOrEmpty(msg))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                Process.Start(fileName);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // Any exception during the write is logged and shown instead of being
                        // thrown to the caller.
                        LogTextHelper.Error(exception);
                        MessageDxUtil.ShowError(exception.Message);
                    }
                }
                else
                {
                    // Summary export has only area, line, destination and the two summed amounts,
                    // matching the columns the grouped query returns.
                    var table = DataTableHelper.CreateTable("序号|int,货区,线路,到达站,运费,手核运费");
                    int serialNo = 1;
                    for (int i = 0; i < dtSouse.Rows.Count; i++)
                    {
                        DataRow newRow = table.NewRow();
                        newRow["序号"] = serialNo++;
                        newRow["货区"] = dtSouse.Rows[i]["PlatCode"].ToString();
                        newRow["线路"] = dtSouse.Rows[i]["LineName"].ToString();
                        for (int j = 0; j < this.CityListDataTable.Rows.Count; j++)
                        {
                            if (dtSouse.Rows[i]["EndStation"].ToString() == this.CityListDataTable.Rows[j]["StationID"].ToString())
                            {
                                newRow["到达站"] = this.CityListDataTable.Rows[j]["StationName"].ToString();
                            }
                        }
                        newRow["运费"] = dtSouse.Rows[i]["carriage"].ToString();
                        newRow["手核运费"] = dtSouse.Rows[i]["checkcarriage"].ToString();
                        table.Rows.Add(newRow);
                    }

                    try
                    {
                        string msg = "";
                        AsposeExcelTools.DataTableToExcel2(table, fileName, out msg);

                        if (!string.IsNullOrEmpty(msg))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                Process.Start(fileName);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        LogTextHelper.Error(exception);
                        MessageDxUtil.ShowError(exception.Message);
                    }
                }
            }
        }
    }
}
