/*
 * Shows cost figures for valid stations and their sub-cities in a grid, filtered either by the
 * quick-filter controls or by a condition from the advanced search dialog, and lets the user edit
 * or audit the focused row. Every path that changes data or filters ends in BindData. BindData
 * builds a union query over tm_citylist and tm_subcity and wraps it so the clause from
 * GetConditionSql can filter on the aliased columns. The advanceCondition field is the shared
 * switch: while it is non-null it replaces all control filters, and only the search button clears
 * it. The grid stays empty after load until a search runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using DevExpress.XtraBars;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Config;
using MELNEMEX.Pager.WinControl;
using Newtonsoft.Json;

namespace Zendator.LMS.UI
{
	public partial class FrmHQCost : BaseDock
	{
		private DataTable dtProvince = null;
        /// <summary>
        /// Scratch array for lookup items; InitDictItem reassigns it for each lookup it binds.
        /// </summary>
        CListItem[] items;
        /// <summary>
        /// Condition from the advanced search dialog; when set, GetConditionSql uses it instead of
        /// the filter controls.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and kept, so the dialog reopens with its
        /// previous state and subscribes to ConditionChanged only once.
        /// </summary>
        private FrmAdvanceSearch dlg; //高级查询对话框
	    public FrmHQCost()
		{
			// InitializeComponent must run first, because InitDictItem binds lookups on the
			// controls it creates.
			InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            // The designer's empty context menu is appended to the grid's own menu.
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            
            winGridView1.BestFitColumnWith = false;
            // These handlers on the inner gridView1 set column widths, display text and cell
            // colour for every data source bound later.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            
            // The grid's add, edit and delete menu entries are hidden; btnEdit and a double-click
            // both reach winGridView1_OnEditSelected instead.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;


        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Grid field names are compared in upper case, so "HQCostAuditState".ToUpper() gives
            // "HQCOSTAUDITSTATE"; the same pattern runs through the rest of the file.
            if (e.Column.FieldName == "HQCostAuditState".ToUpper())
            {
                string content = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "HQCostAuditState".ToUpper()).ToString();
                // Raw value "0" is the unaudited state, and such cells are painted red; "-1" and
                // "1" keep the default colour.
                if (content == "0")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Runs for every cell. The date branch and the field-name chain below are independent,
            // so a date column still goes through both.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string sPrepareRunDat = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and anything on or before 1900-1-1 show as blank, treating that floor
                    // as an empty date; other dates show to the minute in "yyyy-MM-dd HH:mm".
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

            // Raw states map to captions: "-1" shows blank, and "0" and "1" get the unaudited and
            // audited captions. btnAudit_Click compares against the "0" caption, so the two
            // strings must stay identical.
            if (e.Column.FieldName == "HQCostAuditState".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "-1")
                    {
                        e.DisplayText = "";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未审核";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已审核";
                    }
            }
            else if (e.Column.FieldName == "IsValid".ToUpper())
            {
                // Only "1" counts as valid; every other non-null value, including "0" and empty,
                // shows the invalid caption.
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "有效";
                    }
                    else
                    {
                        e.DisplayText = "无效";
                    }
            }
            else if(e.Column.FieldName=="BelongHQ".ToUpper())
            {
                // BelongHQ holds a station ID. A linear scan of CityListDataTable finds the first
                // row with that StationID and shows its StationName; when no row matches, the raw
                // ID stays.
                if (e.Value != null && e.Value.ToString()!="")
                {
                    for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                    {
                        if (this.CityListDataTable.Rows[i]["StationID"].ToString() == e.Value.ToString())
                        {
                            e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                            break;
                        }
                    }
                }
            }
        }


        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // There is nothing to size when the grid has no columns yet.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                //整体列宽
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    // Every column starts at 100 px, and the calls below then narrow known fields.
                    col.Width = 100;
                }

                #region 设置字段行宽
                //设置某列宽
                SetGridColumWidth("provinceID".ToUpper(), 70);
                // SetGridColumWidth skips fields absent from the current query, so this list may
                // name columns the SQL never returns.
                SetGridColumWidth("DiscountType".ToUpper(), 70);
                SetGridColumWidth("DiscountPrice".ToUpper(), 70);
                SetGridColumWidth("DiscountRate".ToUpper(), 70);
                SetGridColumWidth("Distance".ToUpper(), 50);
                SetGridColumWidth("FinCode".ToUpper(), 70);
                SetGridColumWidth("CommisionRate".ToUpper(), 70);
                SetGridColumWidth("IsSupport".ToUpper(), 70);
                SetGridColumWidth("IsDisplay".ToUpper(), 70);
                SetGridColumWidth("IsBackBill".ToUpper(), 70);
                SetGridColumWidth("IsDHDS".ToUpper(), 70);
                SetGridColumWidth("IsWorkgrooupUnload".ToUpper(), 70);
                SetGridColumWidth("LoadTruckType".ToUpper(), 70);
                #endregion
            }
        }


        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field, and the check turns a missing
            // column into a no-op.
            GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

		public override void FormOnLoad()
		{
            // Loading binds an empty grid, so no query runs until the user searches.
            BindData(true);
        }


       

       

        private void InitDictItem()
        {
            // An empty value stands for all types; GetConditionSql turns it into an IN over '0'
            // and '1'.
            items = new CListItem[3];
            items[0] = new CListItem("所有", "");
            items[1] = new CListItem("分理处", "0");
            items[2] = new CListItem("分公司", "1");
            txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "网点类型", false, "", true, "", null);
            // Same empty-means-all convention. The values match the iszd marker the query emits:
            // '1' for tm_citylist rows and '0' for tm_subcity rows.
            items = new CListItem[3];
            items[0] = new CListItem("所有", "");
            items[1] = new CListItem("直达", "1");
            items[2] = new CListItem("中转", "0");
            txtzzType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "中转类型", false, "", true, "", null);
            // CustomSType must be set before BindData so that the list loads with this type
            // filter.
            txtBelongHQ.CustomSType = "-1,2";
            txtBelongHQ.BindData();
            // Loaded here unfiltered; txtBelongHQ_OnEditValueChanged and txtSType_EditValueChanged
            // later rebind it with narrower filters.
            txtStationName.BindData();
            txtIsValid.Visible = false;
        }




        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            // ID together with ISZD identifies the row, because the IDs come from two different
            // tables.
            string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            string iszd = winGridView1.gridView1.GetFocusedRowCellDisplayText("ISZD");
            if (!string.IsNullOrEmpty(id))
            {
                FrmEditHQCost frm = new FrmEditHQCost();
                frm.ID = id;
                // ISZD tells the edit form which table the ID belongs to: "1" for tm_citylist and
                // "0" for tm_subcity.
                frm.isZZStation = iszd;
                // The grid reloads only when the dialog returns OK; a cancelled edit leaves the
                // current rows untouched.
                if (DialogResult.OK == frm.ShowDialog())
                {
                    BindData();
                }
            }
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export repeats the query and condition of BindData, so it covers every matching row;
            // a change to one query must be mirrored in the other.
            string condition = GetConditionSql();
            string sql = "select * from ( select id,StationID'DDStationID',HQCostAuditState,BelongHQ,StationName'DDStation',HQMFee,ECentRatio,HQUnloadSPriceKG,HQUnloadFeeKG,HQUnloadFeeM3,HQLoadSPriceKG,HQLoadFeeKG,HQLoadFeeM3,AddOper,AddDate,AuditCostOper,AuditCostDate,HQStartPrice,HQWeightPrice,HQBulkPrice,'' StationID,'' StationName,'1' iszd,SType from tm_citylist a where   (1=1) AND IsValid  =  '1'  union ";
            sql += " SELECT a.ID,b.StationID 'DDStationID',a.HQCostAuditState_Sub,a.BelongHQ,b.StationName 'DDStation',a.HQMFee_sub,a.ECentRatio_sub ECentRatio,a.HQUnloadSPriceKG_sub,a.HQUnloadFeeKG_sub,a.HQUnloadFeeM3_sub,a.HQLoadSPriceKG_sub,a.HQLoadFeeKG_sub,a.HQLoadFeeM3_sub,a.AddOper_sub,a.AddDate_sub,a.AuditCostOper_sub,a.AuditCostDate_sub,a.HQStartPrice_sub,a.HQWeightPrice_sub,a.HQBulkPrice_sub,a.StationID,a.SubCityName 'StationName','0' iszd,b.SType FROM  tm_subcity a left join tm_citylist b on a.BelongStationID=b.StationID";
            sql += " where b.IsValid='1' and a.IsValid='1' ) as city where " + condition;
            // AllToExport hands the grid this full result to export.
            winGridView1.AllToExport = CallerFactory<ICityListService>.Instance.SqlTable(sql);
        }

        private string GetConditionSql()
        {
            // An advanced condition, once chosen, wins over every control below until
            // btnSearch_Click clears it.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                // Text typed in txtStationName is matched against the DDStation column.
                condition.AddCondition("DDStation", txtStationName.Text.Trim(), SqlOperator.Contain);
                if (txtDDStation.EditValue != null)
                {
                    if (txtDDStation.EditValue.ToString() != "")
                    {
                        // The chosen destination filters the StationID column, which the query
                        // fills only for tm_subcity rows.
                        condition.AddCondition("StationID", txtDDStation.EditValue.ToString().Trim(), SqlOperator.Contain);
                    }
                }
                if (txtSType.EditValue != null)
                {
                    if (txtSType.EditValue.ToString() != "")
                    {
                        condition.AddCondition("SType", txtSType.EditValue.ToString(), SqlOperator.Equal);
                    }
                    else
                    {
                        // "All" keeps both station types but excludes rows whose SType is neither
                        // '0' nor '1'.
                        condition.AddCondition("SType", "'0','1'", SqlOperator.IN);
                    }
                }
                if (txtState.EditValue != null)
                    if (txtState.EditValue.ToString() != "")
                    {
                        // The radio value "" (all) adds no filter; "-1", "0" and "1" filter on the
                        // raw audit state.
                        condition.AddCondition("HQCostAuditState", txtState.EditValue.ToString(), SqlOperator.Contain);
                    }
                // This condition is always added, even when no sort center is picked.
                condition.AddCondition("BelongHQ", txtBelongHQ.CustomStationValue, SqlOperator.Contain);
                if (txtzzType.EditValue != null)
                {
                    if (txtzzType.EditValue.ToString().Trim() != "")
                    {
                        // Filters on the iszd marker the query adds, '1' for tm_citylist rows and
                        // '0' for tm_subcity rows.
                        condition.AddCondition("iszd", txtzzType.EditValue.ToString(), SqlOperator.Contain);
                    }
                }
            }

            // The built clause starts with Where, which is stripped because the caller's SQL
            // already ends in "where".
            string sqlCondition = condition.BuildConditionSql().Replace("Where", "");
            return sqlCondition;
        }

       
        private void BindData(bool FormLoad = false)
        {
            // Only these columns are shown; other returned columns such as ID and ISZD are still
            // read by the edit and audit handlers.
            winGridView1.DisplayColumns = "HQCostAuditState,BelongHQ,DDStation,StationName,HQMFee,ECentRatio,HQUnloadSPriceKG,HQUnloadFeeKG,HQLoadSPriceKG,HQLoadFeeKG,AddOper,AddDate,AuditCostOper,AuditCostDate,HQStartPrice,HQWeightPrice,HQBulkPrice";
            // Aliases from the service load first, and the AddColumnAlias calls after them set
            // this form's own captions.
            winGridView1.ColumnNameAlias = CallerFactory<ICityListService>.Instance.GetColumnNameAlias();

            winGridView1.AddColumnAlias("HQCostAuditState", "状态");
            winGridView1.AddColumnAlias("BelongHQ", "起运分拨");
            winGridView1.AddColumnAlias("DDStation", "到达网点");
            winGridView1.AddColumnAlias("StationName", "到达站");
            winGridView1.AddColumnAlias("HQStartPrice", "起步价");
            winGridView1.AddColumnAlias("ECentRatio", "公司提后端比例");
            winGridView1.AddColumnAlias("HQWeightPrice", "重量成本(KG)");
            winGridView1.AddColumnAlias("HQBulkPrice", "体积成本(M3)");
            winGridView1.AddColumnAlias("HQUnloadFeeKG", "卸车费(KG)");
            winGridView1.AddColumnAlias("HQLoadFeeKG", "装车费(KG)");
            winGridView1.AddColumnAlias("HQUnloadSPriceKG", "卸车起步价(KG)");
            winGridView1.AddColumnAlias("HQLoadSPriceKG", "装车起步价(KG)");

            if (FormLoad)
            {
                // On the load path the grid gets empty data and no query runs.
                winGridView1.BindEmptyData();
            }
            else
            {
                string condition = GetConditionSql();
                // First half: tm_citylist rows with their own cost columns, marked iszd '1' and
                // given empty StationID and StationName.
                string sql = "select * from ( select id,StationID'DDStationID',HQCostAuditState,BelongHQ,StationName'DDStation',HQMFee,ECentRatio,HQUnloadSPriceKG,HQUnloadFeeKG,HQUnloadFeeM3,HQLoadSPriceKG,HQLoadFeeKG,HQLoadFeeM3,AddOper,AddDate,AuditCostOper,AuditCostDate,HQStartPrice,HQWeightPrice,HQBulkPrice,'' StationID,'' StationName,'1' iszd,SType from tm_citylist a where   (1=1) AND IsValid  =  '1'  union ";
                // Second half: tm_subcity rows with their _sub cost columns, taking DDStationID
                // and DDStation from the parent tm_citylist row joined on BelongStationID and
                // marked iszd '0'. UNION needs the column count and order to match the first half.
                sql += " SELECT a.ID,b.StationID 'DDStationID',a.HQCostAuditState_Sub,a.BelongHQ,b.StationName 'DDStation',a.HQMFee_sub,a.ECentRatio_sub ECentRatio,a.HQUnloadSPriceKG_sub,a.HQUnloadFeeKG_sub,a.HQUnloadFeeM3_sub,a.HQLoadSPriceKG_sub,a.HQLoadFeeKG_sub,a.HQLoadFeeM3_sub,a.AddOper_sub,a.AddDate_sub,a.AuditCostOper_sub,a.AuditCostDate_sub,a.HQStartPrice_sub,a.HQWeightPrice_sub,a.HQBulkPrice_sub,a.StationID,a.SubCityName 'StationName','0' iszd,b.SType FROM  tm_subcity a left join tm_citylist b on a.BelongStationID=b.StationID";
                // Both halves are wrapped as city so the condition can use aliased names such as
                // DDStation, iszd and SType; only rows where both the sub-city and its parent are
                // valid are kept.
                sql += " where b.IsValid='1' and a.IsValid='1' ) as city where " + condition;
                DataTable dt123 = CallerFactory<ICityListService>.Instance.SqlTable(sql);
                winGridView1.DataSource = dt123;
                winGridView1.gridView1.BestFitColumns();
                // On an empty result the tip is shown and the method returns before PrintTitle is
                // set.
                if (dt123.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
            }
            winGridView1.PrintTitle = "分拨成本";     
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql read the controls again.
            advanceCondition = null;
            BindData();
            
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter behaves like the search button, including dropping any advanced condition.
                btnSearch_Click(null, null);
            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // Each spreadsheet row becomes one CityCreditInfo keyed by the station code column,
            // with the three amount columns converted by ToDecimal(0); the method returns the
            // result of Insert.
            bool result = false;
            DateTime mindate = Convert.ToDateTime("1900-01-01");
            CityCreditInfo info = new CityCreditInfo();
            info.StationID = dr["网点编码"].ToString();
            info.CreditLimit = dr["受信额度"].ToString().ToDecimal(0);
            info.CreditLimitAccrual = dr["计息受信额度"].ToString().ToDecimal(0);
            info.HaveCredit = dr["可用额度"].ToString().ToDecimal(0);
            result = CallerFactory<ICityCreditService>.Instance.Insert(info);
            return result;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog and its field list are built once, and later clicks reuse them.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<ICityListService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ICityListService>.Instance.GetColumnNameAlias();
                // This list offers only the base columns; DDStation and StationName are not among
                // them.
                dlg.DisplayColumns = "HQCostAuditState,BelongHQ,HQMFee,ECentRatio,HQUnloadSPriceKG,HQUnloadFeeKG,HQLoadSPriceKG,HQLoadFeeKG,AddOper,AddDate,AuditCostOper,AuditCostDate,HQStartPrice,HQWeightPrice,HQBulkPrice";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The new condition replaces the control filters until the search button is pressed.
            advanceCondition = condition;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The button and a grid double-click both edit the focused row through the same
            // handler.
            winGridView1_OnEditSelected(null, null);
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            winGridView1_OnEditSelected(null, null);
        }

        

        private void txtBelongHQ_OnEditValueChanged(object sender, EventArgs e)
        {
            // Only a non-empty selection is pushed to txtStationName; clearing txtBelongHQ leaves
            // the previous CustomBelongHQ in place.
            if (txtBelongHQ.CustomStationValue != "")
            {
                txtStationName.CustomBelongHQ = txtBelongHQ.CustomStationValue;
                txtStationName.BindData();
            }
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            // An empty selection sets CustomSType to "" so that txtStationName lists all types;
            // null leaves it unchanged and skips the rebind.
            if (txtSType.EditValue != null)
            {
                if (txtSType.EditValue.ToString() != "")
                {
                    txtStationName.CustomSType = txtSType.EditValue.ToString();
                   
                }
                else {
                    txtStationName.CustomSType = "";
                }
                txtStationName.BindData();
            }
            // This runs even when EditValue is null, and then rebuilds the destination list
            // without a type filter.
            BinEndStation();
        }

        private void BinEndStation()
        {
            // The destination lookup lists only valid sub-cities whose parent is valid, the same
            // validity rule as the grid query.
            string sql = "select a.StationID,a.SubCityName 'stationName' from tm_subcity a left join tm_citylist b on a.BelongStationID=b.StationID where b.IsValid='1' and a.IsValid='1' ";
            if (txtSType.EditValue != null)
            {
                if (txtSType.EditValue.ToString() != "")
                {
                    // Single quotes are doubled so the value stays inside the SQL string literal.
                    sql += " and a.SType='" + txtSType.EditValue.ToString().Replace("'", "''") + "'";
                }
            }
            // Ordered by station ID so the list appears in code order.
            sql += " order by a.stationid";
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
            List<CListItem> items = new List<CListItem>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                items.Add(new CListItem(dt.Rows[i]["stationName"].ToString(), dt.Rows[i]["StationID"].ToString()));
            }
            // Items pair SubCityName as text with StationID as value, and GetConditionSql reads
            // that value through EditValue.
            txtDDStation.BindDictItems(items);
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            string iszd = winGridView1.gridView1.GetFocusedRowCellDisplayText("ISZD");
            if (!string.IsNullOrEmpty(id))
            {
                // The state is checked by its display text, which depends on the mapping in
                // gridView1_CustomColumnDisplayText.
                string costAuditState = winGridView1.gridView1.GetFocusedRowCellDisplayText("HQCostAuditState".ToUpper());
                if (costAuditState != "未审核")
                {
                    MessageDxUtil.ShowTips("只能审核未审核记录");
                    return;
                }
                if (MessageDxUtil.ShowYesNoAndTips("您确定审核选定的记录么？") == DialogResult.No)
                {
                    return;
                }
                // Quotes in the ID and operator name are doubled before they go into the update; a
                // null FullName becomes "".
                string safeId = id.Replace("'", "''");
                string operName = (LoginUserInfo.FullName ?? "").Replace("'", "''");
                string strSql = "update TM_CityList set HQCostAuditState='1',AuditCostOper='" + operName + "',AuditCostDate=getdate() where id ='" + safeId + "'";
                // iszd "0" marks a tm_subcity row, whose audit fields carry the _Sub suffix; every
                // other value updates TM_CityList.
                if (iszd == "0")
                {
                    strSql = "update tm_subcity set HQCostAuditState_Sub='1',AuditCostOper_Sub='" + operName + "',AuditCostDate_Sub=getdate() where id ='" + safeId + "'";
                }
                // Success means at least one row changed; when zero rows change, no message is
                // shown but the grid still reloads.
                bool isok = CallerFactory<ICommonFunctionService>.Instance.SQLExecute(strSql) > 0;
                if (isok)
                {
                    MessageDxUtil.ShowTips("审核成功!");
                }
                // The grid reloads whether or not the update took effect, so it shows the stored
                // state.
                BindData();
            }
        }
	}
}
