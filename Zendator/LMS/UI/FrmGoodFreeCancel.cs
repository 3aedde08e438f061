/*
 * Lists freight bills held in the stock-freeze table, lets the user filter them by station type,
 * arrival station, bill ID and bill code, and acts on checked rows. The constructor wires grid
 * events, and FormOnLoad shows an empty grid. Searches, refreshes, edits and dialog results all
 * reload the grid through BindData, which builds its WHERE clause with GetConditionSql and runs a
 * joined query. InitDictItem computes strStationList once from the user's work group, and it
 * narrows the arrival-station filter when no station is picked. advanceCondition, set by the
 * advanced search dialog, replaces the on-screen filters until a plain search clears it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using GridHitInfo = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Drawing;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// 货物异常库
    /// </summary>
    public partial class FrmGoodFreeCancel : BaseDock
    {
        public FrmGoodFreeCancel()
        {
            // InitDictItem has to run after InitializeComponent, because it uses txtendstation,
            // txtStype and brnFreeze.
            InitializeComponent();
            InitDictItem();

            // Export and refresh requests from the grid's own toolbar come back to this form, so
            // they reuse the current filters.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Each new data source first resets column widths to 100 in
            // gridView1_DataSourceChanged. BindData calls BestFitColumns after assigning the
            // source, so the fitted widths are what end up on screen.
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // The designer leaves check boxes off, so they are turned on here. btnUndoFreeze_Click
            // and btnQXFH_Click read the last grid column as the check state.
            this.winGridView1.ShowCheckBox = true;

            //输入框回车绑定事件
            foreach (Control ctl in this.layoutControl1.Controls)
            {
                // Controls placed directly inside layoutControl1 get this handler, so releasing
                // Enter in one of them runs the same search as btnSearch.
                ctl.KeyUp += SearchControl_KeyUp;
            }

        }

        /// <summary>
        /// Formats cells only at display time and leaves the bound data unchanged. Date columns are
        /// shown to the minute, and LPState claim codes are shown as labels.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                 string FieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first, so Convert.ToDateTime is never called on it.
                    // Any date on or before 1900-01-01 is shown blank; for example, a stored
                    // 1900-01-01 shows as an empty cell, while a later date shows as yyyy-MM-dd
                    // HH:mm.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }

            // The field name is compared in upper case, so any casing of LPState matches. Codes
            // other than 0, 1, 2, -1, -2 and 11 keep their raw text.
            if (e.Column.FieldName.ToUpper() == "LPSTATE")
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
                    else if (e.Value.ToString() == "-2")
                    {
                        e.DisplayText = "已上报";
                    }
                    else if (e.Value.ToString() == "11")
                    {
                        e.DisplayText = "待转理赔款";
                    }
            }
        }

       /// <summary>
       /// Gives every column a fixed 100-pixel starting width whenever the grid receives a new data
       /// source.
       /// </summary>
       void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gridColumn in winGridView1.gridView1.Columns)
                {
                    gridColumn.Width = 100;

                }
            }
        }

 

        /// <summary>
        /// Looks the column up by field name and does nothing when no column with that name is
        /// bound.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            };
        }

        /// <summary>
        /// The first load only shows an empty grid with its aliases set; no query runs until the
        /// user searches.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }


        /// <summary>
        /// Binds the arrival-station picker and the station-type list. For a user in a work group,
        /// it also precomputes strStationList, the quoted list of valid stations on that group's
        /// load lines, which GetConditionSql uses.
        /// </summary>
        private void InitDictItem()
        {
            if (LoginUserInfo.WorkerGroup != "")
            {
                txtendstation.CurWorkerGroup = LoginUserInfo.WorkerGroup;
                txtendstation.BindData();

                // Reads the group's LoadLineID from the first result row. It is a comma-separated
                // list of line IDs, and ToQuotedList turns it into the body of a SQL IN list.
                var sldString = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select LoadLineID from TT_WorkGroup where GroupCode = '" + LoginUserInfo.WorkerGroup.Replace("'", "''") + "'").Rows[0][0].ToString();
                if (sldString.Trim() != "")
                {
                    var dsld = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select StationID from TM_CityList where LineID in (" + ToQuotedList(sldString) + ") and IsValid='1'");
                    if (dsld.Rows.Count > 0)
                    {
                        // Builds 'A','B',… with every single quote doubled, so each station stays
                        // one SQL literal. For example, stations S1 and S2 give 'S1','S2'.
                        strStationList = "'" + dsld.Rows[0][0].ToString().Replace("'", "''") + "'";
                        for (int i = 1; i < dsld.Rows.Count; i++)
                        {
                            strStationList += ",'" + dsld.Rows[i][0].ToString().Replace("'", "''") + "'";
                        }
                    }
                    else
                    {
                        // '%' marks that no station list is available. GetConditionSql then
                        // matches the picker's own value instead of using an IN filter.
                        strStationList = "'%'";
                    }
                }
                else
                {
                    strStationList = "'%'";
                }
            }
            else
            {
                txtendstation.BindData();
            }

            LookUpEdit cmb = txtStype;         
            // GetConditionSql maps station-type codes 0, 5 and 6 to filters. The empty value means
            // all types, and it makes txtStype_EditValueChanged load stations of types 0,1,3.
            CListItem[] items = new CListItem[4];
            items[0] = new CListItem("市内分理处", "0");
            items[1] = new CListItem("省内分公司", "5");
            items[2] = new CListItem("省外网点", "6");          
            items[3] = new CListItem("所有", "");            
            cmb.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "", false, "", true, "");

            // Users who belong to a work group cannot add new exception entries.
            if (LoginUserInfo.WorkerGroup != "")
            {
               brnFreeze.Enabled = false;
            }
        }

        /// <summary>
        /// Splits on commas, trims each part, doubles any single quote and wraps the part in
        /// quotes. For example, "3, 7" becomes '3','7', and "3," becomes '3','' because empty parts
        /// are kept.
        /// </summary>
        private static string ToQuotedList(string csv)
        {
            string[] parts = csv.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = "'" + parts[i].Trim().Replace("'", "''") + "'";
            }
            return string.Join(",", parts);
        }



        #region listView事件
        /// <summary>
        /// A grid refresh reruns the query with the current filters, and it keeps advanceCondition
        /// if one is set.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);
        }
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            //新增
        }


        /// <summary>
        /// 导出之前重新获取全部数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the rows of the joined SQL used in BindData.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;//绑定需要导出的数据
        }
        #endregion

        #region 加载

        /// <summary>
        /// 得到检索条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {

            // A condition from the advanced search dialog takes priority. The on-screen inputs are
            // ignored until btnSearch_Click sets advanceCondition back to null.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("BillID", txtBillID.Text.Trim(), SqlOperator.Equal);
                condition.AddCondition("BillCode", txtBillCode.Text.Trim(), SqlOperator.Like);
                // The d. prefix is tm_Citylist as aliased in the SQL of BindData and
                // btnExport_Click, so both queries must keep that alias. Type 0 filters d.stype 0
                // and type 5 filters d.stype 1, both with IsOutSideReport 0. Type 6 uses only
                // IsOutSideReport 1, and the empty value adds no type filter.
                if ((txtStype.EditValue).ToString() == "0")
                {
                    condition.AddCondition("d.stype", (txtStype.EditValue).ToString(), SqlOperator.Equal);
                    condition.AddCondition("d.IsOutSideReport", "0", SqlOperator.Equal);
                }
                else if ((txtStype.EditValue).ToString() == "5")
                {
                    condition.AddCondition("d.stype", "1", SqlOperator.Equal);
                    condition.AddCondition("d.IsOutSideReport", "0", SqlOperator.Equal);
                }
                else if ((txtStype.EditValue).ToString() == "6")
                {
                    condition.AddCondition("d.IsOutSideReport", "1", SqlOperator.Equal);
                }

                // When the user has a work group, has picked no station, and a real station list
                // exists, arrival stations are limited to that list with IN. Otherwise the
                // picker's value is matched exactly.
                if (LoginUserInfo.WorkerGroup != "" && this.txtendstation.CustomStationValue == "" && strStationList != "'%'")
                {
                    condition.AddCondition("EndStation", strStationList, SqlOperator.In);
                }
                else
                {
                    condition.AddCondition("EndStation", this.txtendstation.CustomStationValue, SqlOperator.Equal);
                }
                // a.State is the freeze table's own state, not b.State from the bill view. Only
                // freeze rows with the exception state value are listed.
                condition.AddCondition("a.State", "异常", SqlOperator.Equal);
            }
            // The builder's leading "Where" is removed because both callers' SQL already ends in
            // "where".
            string strcondition= condition.BuildConditionSql().Replace("Where", "");
            return strcondition;
        }

        /// <summary>
        /// Sets display columns and aliases on every call. With FormLoad true it binds an empty
        /// grid; otherwise it queries and binds the result.
        /// </summary>
        void BindData(bool FormLoad = false)
        {
            // ID, BillPkid and State are loaded but not listed here. The double-click, undo-freeze
            // and cancel-shipment handlers still read them from the underlying data row.
            winGridView1.DisplayColumns = "FreezeDate,BillID,BillCode,Senddate,SAddress,EAddress,SubCity,FreightName,FreezeMemo,Payment,Carriage,Commision,Memo,LPState";
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("Senddate", "发货日期");
            winGridView1.AddColumnAlias("FreezeDate", "添加异常日期");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("SAddress", "起运站");
            winGridView1.AddColumnAlias("EAddress", "到达网点");         
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("State", "状态");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("FreezeMemo", "添加异常原因");
            winGridView1.AddColumnAlias("UnFreezeMemo", "解除异常原因");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("EndStation", "到达站");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.AddColumnAlias("LPState", "理赔状态");
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                string condition = GetConditionSql();
                // The last subquery column, LPState, holds the state of the latest claim (highest
                // ID) for the waybill. SubCity is blanked when it equals EAddress.
                string sql = @"select a.ID,a.BillPkid,FreezeDate,BillID,BillCode,Senddate,SAddress,EAddress,case when EAddress<>SubCity then SubCity else '' end SubCity,FreightName,FreezeMemo,Payment,Carriage,Commision,Memo,b.State,(select state from TC_Claims where id in (select max(ID) from TC_Claims where BillID=b.BIllID)) LPState from
                        TF_HQStockFreeze a left join V_FreightBillInfo b on a.BillPkid=b.ID left join tm_Citylist d on b.EndStation=d.StationID where " + condition + @" order by a.ID";
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                winGridView1.DataSource = dt;
                winGridView1.gridView1.BestFitColumns();
                this.winGridView1.gridView1.OptionsBehavior.Editable = false;

                // Footer sums for Carriage and Commision are set only when rows came back. The
                // column keys are upper-cased here, matching how this grid names its columns.
                if (dt.Rows.Count > 0)
                {
                    winGridView1.gridView1.OptionsView.ShowFooter = true;
                    this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//设置footer统计功能
                    this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//设置footer统计功能
                }
                else
                {
                    //判断是否是首次加载
                    if (!isload)
                    {
                        // isload is false only while btnSearch_Click runs. So this tip appears for
                        // explicit searches, not for refreshes, advanced searches or reloads after
                        // dialogs.
                        MessageDxUtil.ShowTips("无查询记录！");
                    }
                    // Returning here skips setting PrintTitle when nothing is found.
                    return;
                }
            }
            winGridView1.PrintTitle = moduleName;
        }
        #endregion


        #region 查询

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing advanceCondition makes GetConditionSql use the on-screen inputs again.
            // isload is lowered for just this search so that an empty result is reported.
            advanceCondition = null;
            isload = false;
            BindData(false);
            isload = true;
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // btnSearch_Click uses neither the sender nor the event args, so nulls are passed.
                btnSearch_Click(null, null);
            }
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData(false);
        }



        private void btnExport_Click(object sender, EventArgs e)
        {
            // The export runs its own query instead of reading the grid. LPState is not included,
            // and check boxes and grid sorting do not affect which rows are written or their
            // order.
            string path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(path))
            {
                string condition = GetConditionSql();
                string sql = @"select a.ID,a.BillPkid,FreezeDate,BillID,BillCode,Senddate,SAddress,EAddress,case when EAddress<>SubCity then SubCity else '' end SubCity,FreightName,FreezeMemo,Payment,Carriage,Commision,Memo,b.State from
                        TF_HQStockFreeze a left join V_FreightBillInfo b on a.BillPkid=b.ID left join tm_Citylist d on b.EndStation=d.StationID where " + condition + @" order by a.ID";
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);

                DataTable newtable = DataTableHelper.CreateTable(@"序号|int,添加异常日期,票号,货号,发货日期,起运站,到达网点,到达站,货物名称,添加异常原因,运费方式,运费,代收款,备注");

                DataRow dr;
                // mm numbers the output rows from 1, in the query's a.ID order.
                int mm = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dr = newtable.NewRow();
                    dr["序号"] = mm++;
                    // Values are copied with ToString. Dates and amounts appear in their default
                    // text form, not the grid's yyyy-MM-dd HH:mm formatting.
                    dr["添加异常日期"] = dt.Rows[i]["FreezeDate"].ToString();
                    dr["票号"] = dt.Rows[i]["BillID"].ToString();
                    dr["货号"] = dt.Rows[i]["BillCode"].ToString();
                    dr["发货日期"] = dt.Rows[i]["Senddate"].ToString();
                    dr["起运站"] = dt.Rows[i]["SAddress"].ToString();
                    dr["到达网点"] = dt.Rows[i]["EAddress"].ToString();
                    dr["到达站"] = dt.Rows[i]["SubCity"].ToString();
                    dr["货物名称"] = dt.Rows[i]["FreightName"].ToString();
                    dr["添加异常原因"] = dt.Rows[i]["FreezeMemo"].ToString();
                    dr["运费方式"] = dt.Rows[i]["Payment"].ToString();
                    dr["运费"] = dt.Rows[i]["Carriage"].ToString();
                    dr["代收款"] = dt.Rows[i]["Commision"].ToString();
                    dr["备注"] = dt.Rows[i]["Memo"].ToString();
                    newtable.Rows.Add(dr);
                }
                try
                {
                    string ErrInfo = "";
                    // The helper reports some failures through ErrInfo. Exceptions are caught
                    // separately, logged and shown.
                    AsposeExcelTools.DataTableToExcel2(newtable, path, out ErrInfo);
                    if (!string.IsNullOrEmpty(ErrInfo))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", ErrInfo));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the program the system associates with
                            // .xls.
                            Process.Start(path);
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
        /// 弹出复杂查询窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and kept in dlg, so its field setup and the single
            // ConditionChanged subscription carry over between openings.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                //需要查询的字段（字段类型从数据库中取出）
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();

                //通过接口取得列名的别名
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

                //检索控件显示的字段（用户可能输入的字段名）
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,EndCityID,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,DeliverType,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,HaveBalance,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// 现在重新绑定数据
        /// </summary>
        /// <param name="condition"></param>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // GetConditionSql and later refreshes use this condition until btnSearch_Click clears
            // it.
            advanceCondition = condition;
            BindData(false);
        }


        #endregion

        private void brnFreeze_Click(object sender, EventArgs e)
        {
            FrmEditGoodFreeFreezeList a = new FrmEditGoodFreeFreezeList();
            
            if (DialogResult.OK == a.ShowDialog())
            {
                // BindData() defaults to FormLoad false, so a successful save reruns the current
                // query.
                BindData();
                txtBillID.Focus();
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            var dr = winGridView1.gridView1.FocusedRowHandle;
            // A negative focused handle means no data row is focused, so nothing opens.
            if (dr < 0) return;
            // The mouse position is converted to grid coordinates, so only double-clicks on a data
            // cell count, not clicks on headers or empty space.
            Point p = this.winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = this.winGridView1.gridView1.CalcHitInfo(p);
            //只响应表格数据行上的双击
            if (!hitInfo.InRowCell)
            {
                return;
            }
            DataRow currentRow = winGridView1.gridView1.GetDataRow(dr);
            string billid = currentRow!=null ? currentRow["BillID"].ToString() : "";
            int pkid = 0;
            // pkid stays 0 when BillPkid is empty or not a number, and the bill form then does not
            // open.
            int.TryParse(currentRow["BillPkid"].ToString(),out pkid );
            // The bill form receives the user's BelongHQ as station and an empty type.
            string station = LoginUserInfo.BelongHQ;
            if (billid != "" && pkid!=0 )
            {
                FrmFreightBillDirects a = new FrmFreightBillDirects()
                {
                    billid = billid,
                    type = "",
                    station = station,
                    pkid = pkid
                };
                if (DialogResult.OK == a.ShowDialog())
                {
                    // The list is reloaded only when the bill form returns OK.
                    BindData(false);
                }
            }
        }


        /// <summary>
        /// 解除异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUndoFreeze_Click(object sender, EventArgs e)
        {
            // Collects the freeze-row ID of each checked row, not the bill's ID. For example,
            // checked IDs 12 and 15 give "12,15" once the trailing comma is trimmed.
            string ids = "";
            int selectedCount = 0;
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                // The check state is read from the last grid column and compared as the text True.
                // Rows are visited by view index from 0 to RowCount - 1.
                var value = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (value == "True")
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    ids += dr["ID"].ToString() + ",";
                    selectedCount++;
                }
            }
            if (selectedCount <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }
            FrmUndoFreezeMemo a = new FrmUndoFreezeMemo();
            a.ids = ids.TrimEnd(',');

            a.ShowDialog();
            // The list reloads after the dialog closes, whatever the dialog's result.
            BindData(false);
           

        }

        /// <summary>
        /// Reloads the arrival-station picker for the chosen type and clears its value, so a
        /// station chosen under another type does not stay in the filter.
        /// </summary>
        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            if (txtStype.EditValue != null)
            {
                if (txtStype.EditValue.ToString() == "")
                {
                    // The empty "all" choice passes types 0,1,3 to the picker.
                    txtendstation.CustomSType = "0,1,3";
                }
                else
                {
                    txtendstation.CustomSType = txtStype.EditValue.ToString();
                }
                txtendstation.CustomWidth = txtendstation.Width;
                // The picker is limited to the user's own stations and resized to its current
                // width before it is rebound.
                txtendstation.BelongStationID = "自属网点";

                txtendstation.BindData();
                txtendstation.CustomStationValue = "";

            }

        }

        /// <summary>
        /// Sends a single checked bill to the cancel-shipment dialog, after checking the bill state
        /// of every checked row.
        /// </summary>
        private void btnQXFH_Click(object sender, EventArgs e)
        {
            string ids = "";
            int selectedCount = 0;
            string pkid = "";
            string state = "";
            string id = "";
            bool hf = true;
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                var value = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (value == "True")
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    // pkid holds the row's BillId and id holds its BillPKID; they are passed to
                    // the dialog as billid and billpkid.
                    pkid = Convert.ToString(dr["BillId"].ToString());
                    id = Convert.ToString(dr["BillPKID"].ToString());
                    state = dr["State"].ToString();
                    // A row passes only when its state is the description of
                    // FreightState.States.退回待发, or 在 followed by the user's BelongHQName. The
                    // first checked row that fails stops the action.
                    if (state != FreightState.GetDescription(FreightState.States.退回待发) && state != "在" + LoginUserInfo.BelongHQName)
                    {
                        MessageDxUtil.ShowTips("状态【" + state + "】，不能取消发货！");
                        return;
                    }
                    selectedCount++;
                }
            }
            // State checks run before the count check, so a bad state is reported first even when
            // several rows are checked. Zero checked rows, or more than one, are refused.
            if (selectedCount == 0)
            {
                MessageDxUtil.ShowTips("请选择记录！");
                return;
            }
            else if (selectedCount > 1)
            {
                MessageDxUtil.ShowTips("取消发货只能针对一条记录操作！");
                return;
            }
            // The dialog is opened with the mode string YCZQXFH, and the list reloads after it
            // closes, whatever its result.
            FrmHFFHAddMemo a = new FrmHFFHAddMemo("YCZQXFH");
            a.billid = pkid;
            a.billpkid = id;

            a.ShowDialog();
            BindData(false);
        }
    }


}
