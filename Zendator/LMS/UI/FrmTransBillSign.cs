/*
 * Screen for reviewing no-card transfer receipts. The filter controls are turned into a SQL
 * where-clause, the receipt service returns a DataTable, and that table is bound to the paged grid
 * and kept in dtInfo for export. Clicks and checkbox changes in the grid enable or disable the
 * action buttons according to the focused row's BillState. Each action opens a dialog, sends the
 * changed receipt to the service and rebinds. The batch review path relies on SetListItem filling
 * the shared transInfo and listItemAdd fields immediately before each AddTransBill call. An
 * advanced-search condition, once stored, replaces the panel filters until a normal search clears
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 转账收据审核界面
    /// </summary>
    public partial class FrmTransBillSign : BaseDock
    {
       
        public FrmTransBillSign()
        {
            // InitializeComponent must run first because InitDictItem binds lists into the
            // controls it creates, and the handlers below attach to the grid's inner view, which
            // exists only after it.
            InitializeComponent();                       
            InitDictItem();
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            // The context menu is attached as the grid's extra menu; no items are added to it
            // here.
            winGridView1.AppendedMenu = this.contextMenuStrip1;//快捷菜单
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Fires on every BindData that assigns a new view, so column widths are recalculated
            // after each query.
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.winGridView1.gridView1.DoubleClick += winGridView1_OnGridViewMouseDoubleClick;
            this.winGridView1.gridView1.Click += winGridView1_OnGridViewMouseClick;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // These assignments run after InitializeComponent, so they override its settings; the
            // export button ends up hidden even though InitializeComponent makes it visible.
            winGridView1.ShowExportButton = false;
        }

        /// <summary>
        /// Only the BillState column is styled: state 4, labelled 回签失败 by the display-text handler
        /// below, is painted red, and every other column and state keeps the default look.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "BillState")
            {
                // The raw stored value is compared as text, not the translated label that the user
                // sees.
                string intTmp = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "BillState").ToString();
                if (intTmp=="4")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Changes only the text drawn in cells, not the underlying data, so sorting, filtering and
        /// the footer sums still work on the raw values.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string fieldName = e.Column.FieldName;
            if (e.Column.ColumnType == typeof(System.DateTime))
            {
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-01-01 show as blank. For example,
                    // 1900-01-01 00:00 shows "", while 2014-07-03 14:20 shows "2014-07-03" with
                    // the time dropped.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            // The field name is matched case-insensitively, and each numeric state code becomes
            // its label, using the same code-to-label pairs as the state filter built in
            // InitDictItem.
            if (fieldName.ToUpper() == "BillState".ToUpper())
            {
                if (e.Value != null)
                {
                    // A code outside 0 to 8 matches no case and keeps its default text, the raw
                    // number.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.DisplayText = "未审核"; break;
                        case 1: e.DisplayText = "已审核"; break;
                        case 2: e.DisplayText = "已下载"; break;
                        case 3: e.DisplayText = "回签成功"; break;
                        case 4: e.DisplayText = "回签失败"; break;
                        case 5: e.DisplayText = "已作废"; break;
                        case 6: e.DisplayText = "待处理"; break;
                        case 7: e.DisplayText = "手工发款"; break;
                        case 8: e.DisplayText = "待手工发款"; break;
                    }

                }
            }
        }

        /// <summary>
        /// Every column is auto-fitted first, and then the two long identifier columns are forced
        /// to 150 pixels, so the fixed widths win over the fit.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.BestFit();
                }

                SetGridColumWidth("IDCard", 150);
                SetGridColumWidth("BankCardNo", 150);
            }
        }

        /// <summary>
		/// 设置GRID的列宽
		/// </summary>
		private void SetGridColumWidth(string columnName, int width)
        {
            // The column is looked up by field name; if the current display list omits it, nothing
            // is changed.
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }

        /// <summary>
        /// Left empty because all initial setup happens in the constructor through InitDictItem.
        /// </summary>
        public override void FormOnLoad()
        {

        }

        /// <summary>
        /// 绑定所以下拉框的数据
        /// </summary>
        private void InitDictItem()
        {
            // The station picker loads its own list here, before GetConditionSql ever reads its
            // CustomStationValue.
            this.txtStationName.BindData();
            CListItem[] itemStates ={
                                   new CListItem("待处理","6"),new CListItem("未审核","0"),new CListItem("已审核","1")  ,new CListItem("已下载","2")
                                   ,new CListItem("回签成功","3"),new CListItem("回签失败","4"),new CListItem("已作废","5"),new CListItem("待手工发款","8"),new CListItem("手工发款","7")};
            // The state codes mirror the display mapping. Code 6 is listed first and selected by
            // default, and GetConditionSql expands it to states 0 and 4.
            txtState.BindCustomGridLookUpEdit(itemStates);
            txtState.SetComboBoxItem("6");
            // Both dates default to today, so the first search covers only the current day for
            // whichever date column the chosen state selects.
            this.txtDate2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            this.txtDate1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            txtBankCard.Focus();
            // bSGFK records whether the user holds the manual-payout function; the row click
            // handler checks it before enabling btnHandOper.
            bSGFK = base.HasFunction("FrmTransBillSign/HandOper");
            
            CListItem[] aSignerType ={
                new CListItem("分理处","0"),new CListItem("分公司","1"),new CListItem("总部","-1"),new CListItem("全部","")};
            // Code "" means all types, so GetConditionSql adds no station-type filter for it;
            // codes 0, 1 and -1 each add one.
            txtSignerType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, aSignerType, null, "", "", "审核人类型", false, "", true, "", 70);
        }

        #region 转账收据审核操作关联事件

        /// <summary>
        /// 刷新浏览列表状态
        /// </summary>
        private void winGridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            // The row's check state is read from the grid's last column, so this handler depends
            // on the checkbox column being the final one.
            DataRow row = winGridView1.gridView1.GetDataRow(this.winGridView1.gridView1.FocusedRowHandle);
            // If the focused row is checked while its BillState is 4, a tip is shown and the check
            // is undone, so such a receipt does not stay in the batch-review selection.
            if (Convert.ToBoolean(winGridView1.gridView1.GetRowCellValue(this.winGridView1.gridView1.FocusedRowHandle, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1])) == true && row["BillState"].ToString() == "4")
            {
                MessageDxUtil.ShowTips("当前选中收据已经回签过，不需要再次审核！");
                winGridView1.gridView1.SetRowCellValue(this.winGridView1.gridView1.FocusedRowHandle, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1], false);
            }
            // The checked list is read after that correction, so the button state reflects an
            // undone check.
            List<int> checkedRows = winGridView1.GetCheckedRows();

            // Batch review is enabled whenever at least one row is checked; with none checked,
            // both review buttons are disabled.
            if (checkedRows.Count > 0)
            {
                this.btnPrint.Enabled = true;
            }
            else
            {
                this.btAdd.Enabled = false;
                this.btnPrint.Enabled = false;
            }
        }


        /// <summary>
        /// 刷新列表
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Reruns the current query with whatever panel filters or stored advanced condition
            // are in effect.
            BindData();
        }

        /// <summary>
        /// 获取所有记录的数据，作为导出Excel的数源
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the whole last query result to the export, not only the rows shown on the
            // current grid page.
            winGridView1.AllToExport = dtInfo;
        }

        /// <summary>
        /// 翻页
        /// </summary>
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            // Changing the page rebuilds the condition and rebinds through BindData.
            BindData();
        }
        #endregion

        /// <summary>
        ///  获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // A condition from the advanced search dialog takes priority; the panel fields are
            // read only when none is stored.
            SearchCondition sc = advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();

                // Name, card number, bill code and station are all matched with Like against the
                // entered text.
                sc.AddCondition("BankCardName", txtSName.Text.ToString(), SqlOperator.Like);
                sc.AddCondition("BankCardNo", txtBankCard.Text.ToString(), SqlOperator.Like);
                sc.AddCondition("TransBillCode", txtTransBillCode.Text.ToString(), SqlOperator.Like);
                sc.AddCondition("TransBillStation", txtStationName.CustomStationValue, SqlOperator.Like);
                // The state, signer and date-column choices apply only when a state is selected.
                // With no state selected, the date range is applied to TransDate.
                if (txtState.Text != "")
                {
                    // State 6 is not a stored state but a filter for states 0 and 4 together, so
                    // unreviewed and failed-return receipts appear in one grid.
                    if (txtState.GetComboBoxValue() == "6")
                        sc.AddCondition("BillState", "0,4", SqlOperator.In);
                    else
                        sc.AddCondition("BillState", txtState.GetComboBoxValue().ToString(), SqlOperator.Like);
                    // The signer filter sits inside the state branch, so it is ignored when no
                    // state is chosen.
                    if (txtSigner.Text.ToString() != "")
                    {
                        sc.AddCondition("Signer", txtSigner.Text.ToString(), SqlOperator.Contain);
                    }

                    // Picks the date column that matches the state: TransDate for 0 and 6,
                    // SignDate for 1, DownTime for 2, PassTime for 3 and 4, ModifyTime for 5 and
                    // TransSuccededDate for 7. State 8 has no case, so it gets no date range at
                    // all.
                    switch (txtState.GetComboBoxValue().ToString())
                    {
                        case "0": sc.AddDateCondition("TransDate", txtDate1, txtDate2); break;
                        case "1": sc.AddDateCondition("SignDate", txtDate1, txtDate2); break;
                        case "2": sc.AddDateCondition("DownTime", txtDate1, txtDate2); break;
                        case "3": sc.AddDateCondition("PassTime", txtDate1, txtDate2); break;
                        case "4": sc.AddDateCondition("PassTime", txtDate1, txtDate2); break;
                        case "5": sc.AddDateCondition("ModifyTime", txtDate1, txtDate2); break;
                        case "6": sc.AddDateCondition("TransDate", txtDate1, txtDate2); break;
                        case "7": sc.AddDateCondition("TransSuccededDate", txtDate1, txtDate2); break;
                    }
                }
                else
                {
                    sc.AddDateCondition("TransDate", txtDate1, txtDate2);
                }
            }
            // The builder's output starts with the keyword Where. Stripping it lets the service
            // receive a bare condition and lets more clauses be appended with "and".
            string strWhere = sc.BuildConditionSql().Replace("Where", "");
            // The station-type filter applies only when no specific station is picked. Because it
            // is appended after building, it also narrows a stored advanced-search condition.
            if (txtStationName.CustomStationValue == "" && txtSignerType.EditValue.ToString() != "")
            {
                // Types 0 and 1 keep receipts whose station appears in TM_CityList with that SType
                // value.
                if (txtSignerType.EditValue.ToString() == "0" || txtSignerType.EditValue.ToString() == "1")
                {
                    strWhere += " and TransBillStation in (select StationID from TM_CityList where SType='" + txtSignerType.EditValue.ToString() + "')";
                }
                else if (txtSignerType.EditValue.ToString() == "-1")
                {
                    // Type -1 restricts the result to the single station code 900.
                    strWhere += " and TransBillStation = '900'";
                }
            }
            return strWhere;
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void BindData()
        {
            //主列
            if (txtState.GetComboBoxValue().ToString() != "5")
                winGridView1.DisplayColumns = "TransBillCode,BankCardName,IDCard,BankType,BankCardNo,SumBill,SumCommision,SumPoundage,SumPutOut,BillState,TransPerson,TransDate,Signer,SignDate,Downer,DownTime,Passer,PassTime,TransSuccededDate,OldBankType,OldBankCardNo,FailedMemo,ModifyMemo";
            else
                winGridView1.DisplayColumns = "TransBillCode,BankCardName,IDCard,BankType,BankCardNo,SumBill,SumCommision,SumPoundage,SumPutOut,BillState,TransPerson,TransDate,Modifier,ModifyTime,ModifyMemo";

            // Column captions are fetched from the service on every bind, and the state-0 view
            // adds a caption for ModifyMemo on top of them.
            winGridView1.ColumnNameAlias = CallerFactory<ITransAcountNoCardService>.Instance.GetColumnNameAlias();
            if (txtState.GetComboBoxValue().ToString() == "0")
            {
                winGridView1.AddColumnAlias("ModifyMemo", "修改说明");
            }

            // The condition is built at call time, so every rebind uses the latest control values
            // or the stored advanced condition.
            string strWhere = GetConditionSql();
            // dtInfo is replaced on every query, and it is the same table the export handler hands
            // out.
            dtInfo = CallerFactory<ITransAcountNoCardService>.Instance.FindToDataTable(strWhere);

            #region 绑定关联的详细信息
            // An empty result takes the else branch, which clears the table, binds the empty view
            // so old rows disappear, and shows a tip.
            if (dtInfo.Rows.Count > 0)
            {
                //控制审核按钮
                if (txtState.GetComboBoxValue().ToString() == "0" || txtState.GetComboBoxValue().ToString() == "6")
                {
                    // Checkboxes appear only for states 0 and 6, the filters whose results can
                    // hold unreviewed receipts.
                    winGridView1.ShowCheckBox = true;
                    // Removing the handler before adding it keeps exactly one subscription.
                    // Otherwise it would fire once for every earlier bind, since BindData runs on
                    // each search.
                    winGridView1.OnCheckBoxSelectionChanged -= winGridView1_OnCheckBoxSelectionChanged;
                    winGridView1.OnCheckBoxSelectionChanged += winGridView1_OnCheckBoxSelectionChanged;
                }
                else
                {
                    winGridView1.ShowCheckBox = false;
                }

                // The grid is bound to DefaultView, so its sorting and filtering act on the view
                // while dtInfo keeps all rows.
                winGridView1.DataSource = dtInfo.DefaultView;

                // Every column is made read-only, so receipt data changes only through the action
                // dialogs.
                for (int i = 0; i < winGridView1.gridView1.Columns.Count; i++)
                {
                    winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;//不可编辑
                }


                winGridView1.PrintTitle = "无卡转账收据清单";
                // Clears the first row's automatic selection, so no row looks chosen right after
                // binding.
                winGridView1.gridView1.UnselectRow(0);
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // The footer shows sums for the four amount columns, all of which appear in both
                // display column lists above.
                winGridView1.gridView1.Columns["SumBill"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumCommision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumPutOut"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            }
            else
            {
                // Clear removes rows but keeps the returned columns, so the grid still shows its
                // headers with no rows.
                dtInfo.Clear();
                winGridView1.DataSource = dtInfo.DefaultView;
                MessageDxUtil.ShowTips("暂无查询记录");
            }
            #endregion
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Dropping the stored advanced condition makes this search use the panel fields again.
            advanceCondition = null;
            BindData();
            // No row has been clicked after a fresh search, so every row-dependent button is
            // disabled until a row click enables the right ones; only receipt printing stays on.
            this.btnCancel.Enabled = this.btnHandOper.Enabled = false;
            this.btnPrintBill.Enabled = true;
            this.btnModifyBill.Enabled = false;
            this.btnPrint.Enabled = false;
            this.btAdd.Enabled = false;
        }

        private void txtTransBillCode_KeyDown(object sender, KeyEventArgs e)
        {
            //添加回车事件
            if (e.KeyCode == Keys.Enter)
            {
                // Enter with a non-blank code runs the search. BindData reads the code before the
                // box is cleared and refocused for the next entry.
                if (txtTransBillCode.Text.Trim() != "")
                {
                    advanceCondition = null;
                    BindData();
                    txtTransBillCode.Text = "";
                    txtTransBillCode.Focus();
                }
            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            // Reloads the grid when a refresh is signalled.
            BindData();
        }

        /// <summary>
        /// 初始化扩展查询界面
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so its conditions persist between openings,
            // and field types and captions are fetched only on the first open.
            if (this.dlg == null)
            {

                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<ITransAcountNoCardService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<ITransAcountNoCardService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "TransBillCode,BankCardName,IDCard,BankType,BankCardNo,SumBill,SumCommision,SumPoundage,SumPutOut,BillState,TransPerson,TransDate,Signer,SignDate,Downer,DownTime,Passer,PassTime,TransSuccededDate,OldBankType,OldBankCardNo,FailedMemo,ModifyMemo";
                // When the dialog reports a new condition, dlg_ConditionChanged stores it and
                // rebinds.
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The stored condition replaces the panel filters in GetConditionSql until a normal
            // search or Enter in the bill code box sets it back to null.
            advanceCondition = condition;
            this.BindData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string strBillCode = "";
            int existErrCount = 0;

            List<int> checkedRows = winGridView1.GetCheckedRows();
            if (checkedRows.Count == 0)
            {
                MessageDxUtil.ShowWarning("没有选中任何转账收据，无法进行一键审核！");
                return;
            }
            // A summary table of the checked rows is built only for the confirmation dialog, which
            // shows them before anything is saved.
            System.Data.DataTable DtDown = new System.Data.DataTable();
            DtDown.Columns.Add("TransBillCode", typeof(String));
            DtDown.Columns.Add("SumBill", typeof(int));
            DtDown.Columns.Add("SumCommision", typeof(int));
            DtDown.Columns.Add("SumPoundage", typeof(int));
            DtDown.Columns.Add("SumPutOut", typeof(int));
            for (int i = 0; i < checkedRows.Count; i++)
            {
                DataRow row = winGridView1.gridView1.GetDataRow(checkedRows[i]);
                DataRow row1 = DtDown.NewRow();
                row1["TransBillCode"] = row["TransBillCode"];
                row1["SumBill"] = row["SumBill"];
                row1["SumCommision"] = row["SumCommision"];
                row1["SumPoundage"] = row["SumPoundage"];
                row1["SumPutOut"] = row["SumPutOut"];
                DtDown.Rows.Add(row1);
            }
            FrmSignMultiConfirm frmSignMulti = new FrmSignMultiConfirm();
            frmSignMulti.DtDown = DtDown;
            // Cancel leaves every receipt unchanged.
            if (frmSignMulti.ShowDialog() == DialogResult.Cancel) return;
            //防止慢网速情况重复点击一键审核按钮
            btnPrint.Enabled = false;
            // Each checked receipt is submitted on its own, and one failure does not stop the
            // rest.
            for (int i = 0; i < checkedRows.Count; i++)
            {
                DataRow row = winGridView1.gridView1.GetDataRow(checkedRows[i]);
                // SetListItem must run right before AddTransBill because it overwrites the shared
                // transInfo and listItemAdd with this receipt's header, state 1, sign data and
                // detail lines.
                SetListItem(row["ID"].ToString(), "1");//确认审核状态
                FreightEventInfo freightEventInfo = new FreightEventInfo();
                freightEventInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightEventInfo.OperStation = LoginUserInfo.StationID;
                freightEventInfo.DirectName = "无卡转账审核";
                freightEventInfo.Description = "审核通过,收据单号:" + transInfo.TransBillCode;
                string strMsg = CallerFactory<ITransAcountNoCardService>.Instance.AddTransBill(transInfo, freightEventInfo, listItemAdd, null);
                // Any reply other than "OK" counts as a failure, and the bill code is collected
                // with a trailing comma.
                if (strMsg != "OK")
                {
                    existErrCount = existErrCount + 1;
                    strBillCode = strBillCode + row["TransBillCode"].ToString()+",";
                }
            }
            if (existErrCount>0)
            {
                // Drops the last comma; for example, "A01,A02," becomes "A01,A02".
                strBillCode = strBillCode.Substring(0, strBillCode.Length - 1);
                MessageDxUtil.ShowTips("选中转账收据【单号："+ strBillCode +"】审核失败，请稍后重新尝试提交审核！");
            }
            else
            {
                MessageDxUtil.ShowTips("选中转账收据审核成功，请等候进一步转账处理！");
            }
            // Reuses the search handler to reload the grid and reset every button, which also
            // leaves btnPrint disabled again.
            btnSearch_Click(null, null);

        }

        private void SetListItem(String strID,String strState)
        {
            // Cleared first so that detail lines from the previous receipt in a batch are not
            // submitted again.
            listItemAdd.Clear();
            // The header is reloaded from the service rather than taken from the grid row. The
            // save therefore sends the stored record with only state, sign date and signer
            // changed.
            transInfo = CallerFactory<ITransAcountNoCardService>.Instance.FindByID(strID);
            transInfo.BillState = strState;
            transInfo.SignDate = DateTime.Now;
            transInfo.Signer = LoginUserInfo.FullName;
            //转账内容填充        
            DataTable dtDetail = CallerFactory<ITransAcountDetailService>.Instance.FindToDataTable("TransBillID = " + strID);
            // Each detail row is copied field by field into an entity. The account name, ID card,
            // card number and bank come from the header, not from the detail row, so every line
            // matches the header being saved.
            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                DataRow dr = dtDetail.Rows[i];
                TransAcountDetailInfo lstItem = new TransAcountDetailInfo();
                lstItem.ID = Convert.ToInt32(dr["ID"].ToString());
                lstItem.TransBillID = Convert.ToInt32(dr["TransBillID"].ToString());
                lstItem.TransBillCode = transInfo.TransBillCode;
                lstItem.BillPkid = Convert.ToInt32(dr["BillPkid"].ToString());
                lstItem.BillID = dr["BillID"].ToString();
                lstItem.StartStation = dr["StartStation"].ToString();
                lstItem.EndStation = dr["EndStation"].ToString();
                lstItem.Saddress = dr["Saddress"].ToString();
                lstItem.SMobile = dr["SMobile"].ToString();
                lstItem.SName = dr["SName"].ToString();
                lstItem.Eaddress = dr["Eaddress"].ToString();
                lstItem.SendDate = Convert.ToDateTime(dr["SendDate"].ToString());
                lstItem.TakeDate = Convert.ToDateTime(dr["TakeDate"].ToString());
                lstItem.AccountName = transInfo.BankCardName;
                lstItem.IDCard = transInfo.IDCard;
                lstItem.BankCard = transInfo.BankCardNo;
                lstItem.BankName = transInfo.BankType;
                lstItem.DKCarriage = Convert.ToDecimal(dr["DKCarriage"].ToString());
                lstItem.BFValue = Convert.ToDecimal(dr["BFValue"].ToString());
                lstItem.CenterPoundage = Convert.ToDecimal(dr["CenterPoundage"].ToString());
                lstItem.Commision = Convert.ToDecimal(dr["Commision"].ToString());
                lstItem.Poundage = Convert.ToDecimal(dr["Poundage"].ToString());
                lstItem.FactHitMoney = Convert.ToDecimal(dr["FactHitMoney"].ToString());
                lstItem.SHFValue = Convert.ToDecimal(dr["SHFValue"].ToString());
                lstItem.StationPoundage = Convert.ToDecimal(dr["StationPoundage"].ToString());
                lstItem.Payment = dr["Payment"].ToString();
                lstItem.TransState = dr["TransState"].ToString();
                lstItem.LostState = dr["LostState"].ToString();
                lstItem.SCardNum = dr["SCardNum"].ToString();
                listItemAdd.Add(lstItem);
            }
        }

        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            // Reads the ID as display text; when no row is focused it is empty and nothing
            // happens.
            string strID = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(strID))
            {
                string strState = winGridView1.gridView1.GetFocusedRowCellValue("BillState").ToString();
                FrmTransBillSignDetail newForm = new FrmTransBillSignDetail(strID);
                // Receipts in state 5 are refused here, before the dialog is shown.
                if (strState == "5")
                {
                    MessageDxUtil.ShowWarning("您选定的转账收据已经作废，无法查看票据明细！");
                    return;
                }
                else
                {
                    //未审核的收据打开为审核；待手工发款保持原状态；其它仅查看
                    if (strState == "0")
                        newForm.strType = "1";
                    else if (strState == "8")
                        newForm.strType = "8";
                    else
                        newForm.strType = "0";
                }
                // Hands the login user and function rights to the detail dialog before it opens.
                newForm.InitFunction(LoginUserInfo, FunctionDict);
                // Only an OK result reloads the grid.
                if (DialogResult.OK == newForm.ShowDialog())
                {
                    BindData();
                }
            }
        }

        private void winGridView1_OnGridViewMouseClick(object sender, EventArgs e)
        {
            // A click on a header or empty space leaves no focused row, and the buttons stay as
            // they were.
            if (this.winGridView1.gridView1.FocusedRowHandle < 0) return;
            string strState = this.winGridView1.gridView1.GetFocusedRowCellValue("BillState").ToString();
            // State 4 enables the card change, and also manual payout when bSGFK allows it, while
            // disabling both review buttons.
            if (strState == "4")
            {
                this.btnCancel.Enabled = true;
                if (this.bSGFK) this.btnHandOper.Enabled = true;
                this.btnPrint.Enabled = false;
                this.btAdd.Enabled = false;
            }
            else
            {
                this.btnCancel.Enabled = this.btnHandOper.Enabled = false;
            }
            // State 0 enables review, detail review and bill-code change, and any other state
            // disables the latter two. btnPrint is left unchanged for states other than 0 and 4.
            if (strState == "0")
            {
                this.btnPrint.Enabled = true;
                this.btAdd.Enabled = true;
                this.btnModifyBill.Enabled = true;
            }
            else
            {
                this.btAdd.Enabled = false;
                this.btnModifyBill.Enabled = false;

            }

        }

        /// <summary>
        /// 双击 查看  详细信息
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            //如果用户点击的位置不在行上面，就直接跳过去，不触发弹出

            int rowNo = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowNo < 0)
            {
                return;
            }
            // Converts the cursor position into grid coordinates so the hit test below knows what
            // was under it.
            Point point = this.winGridView1.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(point);
            // The focused row stays set when the double click lands on a header or blank area, so
            // the hit test makes sure only a row cell opens the detail dialog.
            if (!info.InRowCell)
            {
                return;// 没有单击到行上面，就不出触发弹出的事件
            }

            this.winGridView1_OnEditSelected(null, null);
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // Opens the same detail dialog as a double click, for the focused row.
            this.winGridView1_OnEditSelected(null, null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FrmTransBillSignMemo newForm = new FrmTransBillSignMemo();
            // The dialog is prefilled from the focused row; the button is enabled only by clicking
            // a state-4 row.
            string strID = winGridView1.gridView1.GetFocusedRowCellValue("ID").ToString();
            string strIDModify = winGridView1.gridView1.GetFocusedRowCellValue("IDCard").ToString();
            string strBillCodeModify = winGridView1.gridView1.GetFocusedRowCellValue("TransBillCode").ToString();
            string strBankNameModify = winGridView1.gridView1.GetFocusedRowCellValue("BankType").ToString();
            string strSumBillModify = winGridView1.gridView1.GetFocusedRowCellValue("SumBill").ToString();
            string strAccountIDModify = winGridView1.gridView1.GetFocusedRowCellValue("BankCardNo").ToString(); ;
            string strAccountNameModify = winGridView1.gridView1.GetFocusedRowCellValue("BankCardName").ToString();
            newForm.strBillCount = strSumBillModify;
            newForm.strTransBillCode = strBillCodeModify;
            newForm.strAccountID = strAccountIDModify;
            newForm.strBankName = strBankNameModify;
            newForm.strAccountName = strAccountNameModify;
            newForm.strIDCard = strIDModify;
            newForm.strType = "1";
            if (DialogResult.OK == newForm.ShowDialog())
            {
                string strCardID = newForm.strNewCardNo;
                string strBankName = newForm.strNewBankName;
                // After OK, the receipt and its detail lines are reloaded from the service rather
                // than taken from the grid.
                TransAcountNoCardInfo freightinfo = CallerFactory<ITransAcountNoCardService>.Instance.FindByID(strID);
                List<TransAcountDetailInfo> listInfo = CallerFactory<ITransAcountDetailService>.Instance.Find("TransBillID = " + strID);
                // With the new card, the receipt goes back to state 1.
                freightinfo.BillState = "1";
                // The old card and bank are copied before they are overwritten; reversing these
                // lines would store the new card as the old one.
                freightinfo.OldBankCardNo = freightinfo.BankCardNo;
                freightinfo.OldBankType = freightinfo.BankType;
                freightinfo.BankType = strBankName;
                freightinfo.BankCardNo = strCardID;
                freightinfo.ModifyTime = DateTime.Now;
                freightinfo.Modifier = LoginUserInfo.FullName;
                freightinfo.ModifyMemo = newForm.strMemo;
                FreightEventInfo freightEventInfo = new FreightEventInfo();
                freightEventInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightEventInfo.OperStation = LoginUserInfo.StationID;
                freightEventInfo.DirectName = "转账卡号修改";
                freightEventInfo.Description = "修改银行卡,原卡号:" + freightinfo.OldBankCardNo + ",新卡号:" + strCardID;
                // The account name is replaced and logged only when the dialog returned a
                // different name.
                if (freightinfo.BankCardName != newForm.strNewAccountName)
                {
                    freightEventInfo.Description = freightEventInfo.Description + ",原户名:" + freightinfo.BankCardName + ",新户名:" + newForm.strNewAccountName;
                    freightinfo.BankCardName = newForm.strNewAccountName;
                }

                   // Saved through the same AddTransBill call that batch review uses, with the
                   // unchanged detail list.
                   string strMsg = CallerFactory<ITransAcountNoCardService>.Instance.AddTransBill(freightinfo, freightEventInfo, listInfo, null);
                   if (strMsg != "OK")
                   {
                       MessageDxUtil.ShowTips("修改转账银行卡操作失败，请稍后重新尝试提交！");
                       // On failure the button is re-enabled so the user can retry on the same
                       // row.
                       this.btnCancel.Enabled = true;
                   }
                   else
                   {
                       MessageDxUtil.ShowTips("转账单银行卡修改成功，请财务部发款员及时跟进处理！");
                       BindData();
                   }
               }
        }

        private void FrmTransBillSign_Activated(object sender, EventArgs e)
        {
            // Focus goes back to the bank card box every time the form is activated.
            this.txtBankCard.Focus();
        }

        private void btnModifyBill_Click(object sender, EventArgs e)
        {
            FrmTransBillModfiyMemo newForm = new FrmTransBillModfiyMemo();
            // The dialog is prefilled from the focused row; the button is enabled only by clicking
            // a state-0 row.
            string strID = winGridView1.gridView1.GetFocusedRowCellValue("ID").ToString();
            string strIDModify = winGridView1.gridView1.GetFocusedRowCellValue("IDCard").ToString();
            string strBillCodeModify = winGridView1.gridView1.GetFocusedRowCellValue("TransBillCode").ToString();
            string strBankNameModify = winGridView1.gridView1.GetFocusedRowCellValue("BankType").ToString();
            string strSumBillModify = winGridView1.gridView1.GetFocusedRowCellValue("SumBill").ToString();
            string strAccountIDModify = winGridView1.gridView1.GetFocusedRowCellValue("BankCardNo").ToString(); ;
            string strAccountNameModify = winGridView1.gridView1.GetFocusedRowCellValue("BankCardName").ToString();
            newForm.strBillCount = strSumBillModify;
            newForm.strTransBillCode = strBillCodeModify;
            newForm.strAccountID = strAccountIDModify;
            newForm.strBankName = strBankNameModify;
            newForm.strAccountName = strAccountNameModify;
            newForm.strIDCard = strIDModify;
            if (DialogResult.OK == newForm.ShowDialog())
            {
                string strNewBillCode = newForm.strNewTransBill;
                // After OK, the receipt and its detail lines are reloaded from the service before
                // the new code is applied.
                TransAcountNoCardInfo freightinfo = CallerFactory<ITransAcountNoCardService>.Instance.FindByID(strID);
                List<TransAcountDetailInfo> listInfo = CallerFactory<ITransAcountDetailService>.Instance.Find("TransBillID = " + strID);
                freightinfo.TransBillCode = strNewBillCode;
                // The memo is appended to, not replaced. Added in order are a full stop, the
                // dialog note, and a bracketed record of who changed which old code to which new
                // code, and at what minute.
                freightinfo.ModifyMemo = freightinfo.ModifyMemo + "。" + newForm.strMemo + "(" + LoginUserInfo.FullName + "于" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "修改原单" + strBillCodeModify + "为新单号" + strNewBillCode + ")";
                FreightEventInfo freightEventInfo = new FreightEventInfo();
                freightEventInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightEventInfo.OperStation = LoginUserInfo.StationID;
                freightEventInfo.DirectName = "转账单号修改";
                freightEventInfo.Description = "修改转账单号,原单号:" + strBillCodeModify + ",新单号:" + strNewBillCode;
                
                   // The old code is passed on its own because freightinfo already carries the new
                   // one.
                   string strMsg = CallerFactory<ITransAcountNoCardService>.Instance.UpdateTransBillCode(freightinfo, strBillCodeModify, listInfo, freightEventInfo);
                   if (strMsg != "OK")
                   {
                       MessageDxUtil.ShowTips("修改转账单号操作失败，请稍后重新尝试提交！");
                       this.btnModifyBill.Enabled = true;
                   }
                   else
                   {
                       MessageDxUtil.ShowTips("转账单号修改成功，请财务部发款员及时跟进处理！");
                       BindData();
                   }
               }
        }

        private void btnHandOper_Click(object sender, EventArgs e)
        {
            FrmTransBillSignMemo newForm = new FrmTransBillSignMemo();
            string strID = winGridView1.gridView1.GetFocusedRowCellValue("ID").ToString();
            string strIDModify = winGridView1.gridView1.GetFocusedRowCellValue("IDCard").ToString();
            string strBillCodeModify = winGridView1.gridView1.GetFocusedRowCellValue("TransBillCode").ToString();
            string strBankNameModify = winGridView1.gridView1.GetFocusedRowCellValue("BankType").ToString();
            string strSumBillModify = winGridView1.gridView1.GetFocusedRowCellValue("SumBill").ToString();
            string strAccountIDModify = winGridView1.gridView1.GetFocusedRowCellValue("BankCardNo").ToString(); ;
            string strAccountNameModify = winGridView1.gridView1.GetFocusedRowCellValue("BankCardName").ToString();
            string strSignState = winGridView1.gridView1.GetFocusedRowCellValue("BillState").ToString();
            string strSumPutOut = winGridView1.gridView1.GetFocusedRowCellValue("SumPutOut").ToString();
            // Rechecks the state because the focused row may not be the one whose click enabled
            // this button.
            if (strSignState != "4")
            {
                MessageDxUtil.ShowWarning("只有回签失败的单据允许手工发款操作!");
                return;
            }
            newForm.strBillCount = strSumBillModify;
            newForm.strTransBillCode = strBillCodeModify;
            newForm.strAccountID = strAccountIDModify;
            newForm.strBankName = strBankNameModify;
            newForm.strAccountName = strAccountNameModify;
            newForm.strIDCard = strIDModify;
            newForm.strSumPutOut = strSumPutOut;
            // Mode 3 opens the memo dialog for a name change, with the payout amount also shown.
            newForm.strType = "3";
            if (DialogResult.OK == newForm.ShowDialog())
            {
                string strNewAccountName = newForm.strNewAccountName;
                TransAcountNoCardInfo freightinfo = CallerFactory<ITransAcountNoCardService>.Instance.FindByID(strID);

                FreightEventInfo freightEventInfo = new FreightEventInfo();
                freightEventInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightEventInfo.OperStation = LoginUserInfo.StationID;
                freightEventInfo.DirectName = "手工转账改户名";
                // The description is built before BankCardName is overwritten so it records the
                // previous name; doing it afterwards would log the new name twice.
                freightEventInfo.Description = "原户名:" + freightinfo.BankCardName + ",新户名:" + newForm.strNewAccountName + "。" + newForm.strMemo ;
                // State 8 is the code labelled 待手工发款 in the display mapping.
                freightinfo.BillState = "8";
                freightinfo.BankCardName = strNewAccountName;                
                // Only the header and event are sent; detail lines are not reloaded for this save.
                string strMsg = CallerFactory<ITransAcountNoCardService>.Instance.HandPutOutTransBillCode(freightinfo,freightEventInfo);
                if (strMsg != "OK")
                {
                    MessageDxUtil.ShowTips("手工发款改户名操作失败，请稍后重新尝试提交！");
                    this.btnHandOper.Enabled = true;
                }
                else
                {
                    MessageDxUtil.ShowTips("手工发款改户名操作成功！");
                    BindData();
                }
            }
        }

        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            // Without a focused row the ID text is empty and nothing is printed.
            string strID = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(strID))
            {
                // The receipt is printed with today's date as its sign date, not the stored
                // SignDate.
                string signDate = DateTime.Now.ToString("yyyy-MM-dd");
                string strBankCardName = winGridView1.gridView1.GetFocusedRowCellValue("BankCardName").ToString();
                string strIDCard = winGridView1.gridView1.GetFocusedRowCellValue("IDCard").ToString();
                string strBillCount = winGridView1.gridView1.GetFocusedRowCellValue("SumBill").ToString();
                string strTranCommision = winGridView1.gridView1.GetFocusedRowCellValue("SumCommision").ToString();
                string strBankCardNo = winGridView1.gridView1.GetFocusedRowCellValue("BankCardNo").ToString();
                string strTransBillCode = winGridView1.gridView1.GetFocusedRowCellValue("TransBillCode").ToString();
                string sumPoundage = winGridView1.gridView1.GetFocusedRowCellValue("SumPoundage").ToString();
                string sumPutout =  winGridView1.gridView1.GetFocusedRowCellValue("SumPutOut").ToString();
                PrintFreightBill printForm = new PrintFreightBill();
                // The values are passed by position, so their order must match PrintCWZZ's
                // parameter list.
                printForm.PrintCWZZ(signDate, strBankCardName, strIDCard, strBillCount, strTranCommision, strBankCardNo,strTransBillCode,sumPoundage,sumPutout);
            }
        }
    }
}
