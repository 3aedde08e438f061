/*
 * Searches freight bills by bill ID or bill code and shows the results page by page in the grid
 * pager, with display formatting, per-cell styling and footer sums for the fee columns. BindData
 * is the single path from the database to the grid: it asks GetConditionSql for a WHERE fragment,
 * runs a paged query that joins the bill, balance and station tables, stores the table in dt and
 * binds it. GetConditionSql prefers an advanced-search condition. Otherwise it builds one from the
 * text boxes and caches it in boxConditionSql, which later binds reuse once BindData has cleared
 * the boxes. Double-clicking a cell opens a detail dialog for that bill, and import and export
 * move bills to and from Excel sheets with Chinese column headers.
 */
using Zendator.LMS;using Zendator.LMS.DALSQL;using Zendator.LMS.Facade;using Zendator.LMS.Entity;using Zendator.LMS.IDAL;using DevExpress.XtraTreeList.Nodes;using MELNEMEX.Framework.BaseUI;using System.Data;using DevExpress.XtraGrid.Columns;using DevExpress.XtraLayout;using MELNEMEX.Framework.Commons;using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraEditors.Controls;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillSearchHH : BaseEditFormMY
    {
        //高级查询条件
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// The advanced-search dialog, created on first use in btnAdvanceSearch_Click and then
        /// kept, so every later opening shows the same instance with its earlier state.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Table last returned by BindData and bound to the grid. gridView1_CustomColumnDisplayText
        /// reads sibling columns from it by list-source row index, so it must stay the table the
        /// grid is showing.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// BindData shows the "no records" tip only while this is false. Only btnSearch_Click sets
        /// it false, and only for the length of its own bind, so paging, refresh and Enter-key
        /// binds leave it true and stay silent.
        /// </summary>
        private bool isload = true;
        /// <summary>
        /// WHERE fragment last built from the text boxes. It is written only when no advanced
        /// condition is active, so an advanced search never replaces it, and it is returned as-is
        /// whenever both boxes are empty.
        /// </summary>
        private string boxConditionSql = null;

        /// <summary>
        /// Base name for the import template file and for the default export file name.
        /// </summary>
        private string moduleName = "运单查询";

        /// <summary>
        /// InitDictItem runs right after InitializeComponent, so the date editors already exist
        /// when their text is replaced. Pager events and grid display handlers are wired next, and
        /// per-user settings are set last.
        /// </summary>
        public FrmFreightBillSearchHH()
        {
            InitializeComponent();

            InitDictItem();//初始化代码表
            //分页控件绑定
            this.winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            this.winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            this.winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            this.winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            this.winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            this.winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            this.winGridViewPager1.ShowLineNumber = true;//显示行号
            this.winGridViewPager1.BestFitColumnWith = false;//自动调整列宽
            // DataSourceChanged fires on each bind, so the column widths below are reapplied every
            // time the data is replaced.
            this.winGridViewPager1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            //如果需要格式化代码表的值
            winGridViewPager1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            // These hide the add, edit and delete menu items, overriding the true values set in
            // the designer.
            this.winGridViewPager1.ShowAddMenu = false;
            this.winGridViewPager1.ShowEditMenu = false;
            this.winGridViewPager1.ShowDeleteMenu = false;

            // FindForm returns this form itself, so the key joins the form's name and the
            // logged-in user's ID, giving each user a separate key for this form.
            this.winGridViewPager1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID.ToString();

            btnOK.Visible = false;
            // The base form's OK and Cancel buttons are hidden on this form.
            this.btnCancel.Visible = false;
        }

        /// <summary>
        /// Paints the TransType cell red, with LightCyan as the second background color, when its
        /// value is "快运". The three yes/no flag columns are drawn in bold blue 12-point Tahoma, and
        /// all other cells keep the view's default appearance.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "TransType")
            {
                string BackColor = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
                if (BackColor == "快运")
                {
                    e.Appearance.BackColor = Color.Red;//货流
                    e.Appearance.BackColor2 = Color.LightCyan;//货流
                }
            }


            if (e.Column.FieldName == "ISBackTicket" || e.Column.FieldName == "ISWaitInform" || e.Column.FieldName == "IsBTWF")
            {
                Font font = new Font("Tahoma", 12, FontStyle.Bold);
                e.Appearance.Font = font;
                e.Appearance.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Changes only the text shown for a cell, never its value. Each block matches one column
        /// or one column type, and any value a block does not list keeps the grid's default text.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-01-01 show blank, so placeholder dates
                    // stay hidden. All other dates show to the second in yyyy-MM-dd HH:mm:ss form.
                    if ((e.Value == DBNull.Value) || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
            if (e.Column.FieldName == "StartStation" || e.Column.FieldName == "EndStation")
            {
                // A linear scan of CityListDataTable compares StationID as text. The first match
                // supplies StationName, and with no match the raw code stays visible.
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }

            }
            // The four money columns show as whole numbers, so 12.6 displays as "13". XXFValue is
            // not among them and keeps its decimals.
            if (e.Column.FieldName == "Carriage" || e.Column.FieldName == "Commision" || e.Column.FieldName == "BFValue" || e.Column.FieldName == "SHFValue")
            {
                if (e.Value != null)
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString("f0");
            }
            if (e.Column.FieldName == "BillType")
            {
                // The else-if chain binds to the inner if, so a null value skips the whole chain.
                // Codes 0, 1 and 2 each map to a ticket-kind label, and any other code is shown
                // unchanged.
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "手工票";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "微机票";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "移动票";
                    }
            }
            // Codes 0 to 6 each map to a label. A value outside that range, such as 7, falls
            // through and is shown as 7.
            if (e.Column.FieldName == "BillProperty")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "正常票";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "返程票";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "回单票";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "大客户正常票";
                    }
                    else if (e.Value.ToString() == "4")
                    {
                        e.DisplayText = "取件";
                    }
                    else if (e.Value.ToString() == "5")
                    {
                        e.DisplayText = "换货";
                    }
                    else if (e.Value.ToString() == "6")
                    {
                        e.DisplayText = "大客户原返";
                    }
            }
            // "1" shows as "是" and "0" as blank, so only flagged rows stand out. The same rule
            // repeats below for ISWaitInform and IsBTWF, and PutCommsionType follows it with its
            // own label.
            if (e.Column.FieldName == "ISBackTicket")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }
            if (e.Column.FieldName == "ISWaitInform")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }

            if (e.Column.FieldName == "IsBTWF")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }
            if (e.Column.FieldName == "PutCommsionType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "次日退款";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }
            if (e.Column.FieldName == "CommisionState")
            {
                if (e.Value != null)
                {

                    // State 3 always reads "已发放". Any other state is worked out by
                    // SysCommon.GetCommisionState from the same row's transport state, the raw
                    // value, the collected amount and the card number.
                    if (e.Value.ToString() == "3")
                        e.DisplayText = "已发放";
                    else
                    {
                        // ListSourceRowIndex is the row's index in the bound source, which is dt,
                        // so this reads the row behind the cell even when the view is sorted or
                        // filtered.
                        DataRow targetRow = dt.Rows[e.ListSourceRowIndex];
                        string Commission = targetRow["Commision"].ToString();
                        string sCardNum = targetRow["SCardNum"].ToString();
                        string TransState = targetRow["TransState"].ToString();
                        e.DisplayText = SysCommon.GetCommisionState(TransState, e.Value, Commission, sCardNum);

                    }
                }
            }
        }

        /// <summary>
        /// Every column is first reset to 70 pixels. The four date columns then get 130, TransType
        /// gets 40 and Memo gets 200.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in this.winGridViewPager1.gridView1.Columns)
                {
                    item.Width = 70;
                }
                SetGridColumWidth("SendDate", 130);
                SetGridColumWidth("DownDate", 130);
                SetGridColumWidth("SignDate", 130);
                SetGridColumWidth("AccountDate", 130);
                SetGridColumWidth("TransType", 40);
                SetGridColumWidth("Memo", 200);
            }
        }

        /// <summary>
        /// Looks the column up by field name and does nothing when the current column set lacks it.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn _gridColum = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (null != _gridColum)
            {
                _gridColum.Width = width;
            }
        }


        public override void FormOnLoad()
        {
            txtBillID.Focus();
        }

        /// <summary>
        /// 初始化字典项
        /// </summary>
        private void InitDictItem()
        {
            // Seeds the send-date range with the 90 days up to today as yyyy-MM-dd text, replacing
            // the fixed date set in the designer. GetConditionSql applies this range only to
            // bill-code searches.
            txtSendDate1.Text = System.DateTime.Now.AddDays(-90).ToString("yyyy-MM-dd"); ;
            txtSendDate2.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
        }

        #region 事件处理
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            // Rebinds with the current condition. With empty boxes, this reuses the advanced
            // condition or boxConditionSql.
            BindData();
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers yes.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            //按照选择模式来获取要删除的ID
            int[] selectedRowHandles = this.winGridViewPager1.GridView1.GetSelectedRows();
            foreach (int rowHandle in selectedRowHandles)
            {
                // The ID is read as display text from each selected row and deleted with one
                // service call per row. BindData runs once, after the whole loop.
                string id = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowHandle, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }

            //重新显示数据，类似刷新
            BindData();
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            //重新绑定数据
            BindData();
        }

        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }
        /// <summary>
        /// 按查询条件导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // Exports every matching row rather than only the current page, because the same WHERE
            // fragment goes to FindToDataTable with no pager. Calling GetConditionSql here also
            // refreshes boxConditionSql.
            string strWhere = GetConditionSql();
            winGridViewPager1.AllToExport = CallerFactory<IFreightBillService>.Instance.FindToDataTable(strWhere);
        }
        /// <summary>
        /// Page changes rebind with the same condition, since the boxes are already empty by then.
        /// </summary>
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 获取查询条件语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // An advanced condition, when one is set, takes priority and the text boxes are
            // ignored entirely.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                // Once a bind has cleared both boxes, this returns the cached fragment, so paging
                // and refresh keep the last box search.
                if (txtBillID.Text.Trim() == "" && txtBillCode.Text.Trim() == "" && boxConditionSql != null)
                    return boxConditionSql;
                condition = new SearchCondition();
                // Both branches add the same conditions. A bill ID match is exact and ignores the
                // date range and any bill code. Only a bill-code search is limited to SendDate
                // between the two date editors.
                if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
                {
                    //根据产品功能设计添加主界面的搜索条件
                    if (txtBillID.Text.Trim() != "")
                    {
                        condition.AddCondition("BillID", txtBillID.Text.Trim(), SqlOperator.Equal);
                    }
                    else if (txtBillCode.Text.Trim() != "")
                    {
                        condition.AddCondition("BillCode", txtBillCode.Text.Trim(), SqlOperator.Equal);
                        condition.AddDateConditionConvert("SendDate", txtSendDate1, txtSendDate2);
                    }

                }
                else
                {
                    if (txtBillID.Text.Trim() != "")
                    {
                        condition.AddCondition("BillID", txtBillID.Text.Trim(), SqlOperator.Equal);
                    }
                    else if (txtBillCode.Text.Trim() != "")
                    {
                        condition.AddCondition("BillCode", txtBillCode.Text.Trim(), SqlOperator.Equal);
                        condition.AddDateConditionConvert("SendDate", txtSendDate1, txtSendDate2);
                    }
                }
            }


            // String.Replace removes every case-sensitive "Where" from the built text, leaving a
            // bare condition fragment for the service calls.
            string strWhere = condition.BuildConditionSql().Replace("Where", "");
            // Caching only box-built fragments keeps boxConditionSql usable after btnSearch_Click
            // clears advanceCondition again.
            if (advanceCondition == null) boxConditionSql = strWhere;
            return strWhere;

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {

            // The column list and aliases are reset on every bind, so the pager shows these
            // columns in this order. The aliases added below override or extend the ones from the
            // service.
            this.winGridViewPager1.DisplayColumns = "TransType,BillID,BillProperty,State,CommisionState,BillCode,SendDate,DownDate,SignDate,AccountDate,Saddress,Eaddress,EName,FreightName,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,RelationBillID,Memo,ISBackTicket,ISWaitInform,IsBTWF,PutCommsionType,BillType,SCardNum";
            this.winGridViewPager1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            this.winGridViewPager1.AddColumnAlias("TransType", "类别");
            this.winGridViewPager1.AddColumnAlias("Saddress", "起运站");
            this.winGridViewPager1.AddColumnAlias("Eaddress", "到达站");
            this.winGridViewPager1.AddColumnAlias("BillProperty", "单据类型");
            this.winGridViewPager1.AddColumnAlias("CommisionState", "货款状态");
            this.winGridViewPager1.AddColumnAlias("RelationBillID", "返程票号");
            this.winGridViewPager1.AddColumnAlias("BillType", "票据类型");
            this.winGridViewPager1.AddColumnAlias("SCardNum", "会员卡");
            this.winGridViewPager1.AddColumnAlias("SignDate", "无卡/有卡回签日期");
            this.winGridViewPager1.AddColumnAlias("DownDate", "无卡/有卡下载日期");
            this.winGridViewPager1.AddColumnAlias("AccountDate", "无卡/有卡转账日期");
            string strWhere = GetConditionSql();

            PagerInfo pagerInfo = this.winGridViewPager1.PagerInfo;
            // Each scalar subquery must find at most one TFin_SCardDownloadDetail row per bill
            // with SignState other than 'B', because SQL Server raises an error when such a
            // subquery returns more than one row. Station names come from the two city-list joins
            // and are exposed as Saddress and Eaddress.
            string strSql = @"a.TransType,BillID,a.BillProperty,State,TransState,CommisionState,BillCode,SendDate,
                             (select DownDate from TFin_SCardDownloadDetail where BillPkid = ID and SignState<>'B') as DownDate,
                             (select SignDate from TFin_SCardDownloadDetail where BillPkid = ID and SignState<>'B') as SignDate,
                             (select AccountDate from TFin_SCardDownloadDetail where BillPkid = ID and SignState<>'B') as AccountDate,
                             (select TPoundage from TFin_SCardDownloadDetail where BillPkid = ID and SignState<>'B') as TPoundage,
                             (select TCommison from TFin_SCardDownloadDetail where BillPkid = ID and SignState<>'B') as TCommison,
                             c.StationName Saddress,d.StationName Eaddress,EName,FreightName,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,RelationBillID,a.Memo,ISBackTicket,ISWaitInform,IsBTWF,PutCommsionType,BillType,SCardNum ";
            // with(nolock) reads without taking shared locks, so rows that other transactions are
            // still writing may appear.
            string strTable = @" tf_freightbill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.billpkid 
                             left join tm_citylist c with(nolock) on c.StationID=a.StartStation  
                             left join tm_citylist d with(nolock) on d.StationID=a.EndStation";

            // pagerInfo is passed by reference. The RecordCount read back from it is copied into
            // the pager on the next line so the page buttons match the total.
            dt = CallerFactory<IFreightBillService>.Instance.FindToDataTableWithPagerF(strSql, strTable, strWhere, ref pagerInfo, "a.id", true);
            this.winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            this.winGridViewPager1.DataSource = dt;
            this.winGridViewPager1.PrintTitle = "运单主表报表";

            // An empty result reports only during a button search. The first load and later page
            // changes stay silent.
            if (dt.Rows.Count <= 0 && !isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            // The boxes are cleared after every bind. A later page change, refresh or export with
            // empty boxes reuses the condition last built from them.
            txtBillID.Text = txtBillCode.Text = "";
            // Focus returns to the bill-code box, ready for the next entry.
            txtBillCode.Focus();

            // Footer sums cover only the rows now in dt.
            this.winGridViewPager1.gridView1.OptionsView.ShowFooter = true;
            winGridViewPager1.gridView1.Columns["Carriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridViewPager1.gridView1.Columns["Commision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridViewPager1.gridView1.Columns["XXFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridViewPager1.gridView1.Columns["BFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridViewPager1.gridView1.Columns["SHFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;


            // The labels copy the footer sums as text. The short-distance fee keeps two decimals
            // while the other fees show whole numbers, so a sum of 1234.56 reads 1234.56 there and
            // 1235 elsewhere. The labels sit in a group box that the designer hides.
            labCarriageTotal.Text = ("运费合计：" + winGridViewPager1.gridView1.Columns["Carriage"].SummaryItem.SummaryValue.ToString().ToDecimal(0).ToString("f0"));
            labCommisionTotal.Text = ("代收款合计：" + winGridViewPager1.gridView1.Columns["Commision"].SummaryItem.SummaryValue.ToString().ToDecimal(0).ToString("f0"));
            labXXFValueTotal.Text = ("短途费合计：" + winGridViewPager1.gridView1.Columns["XXFValue"].SummaryItem.SummaryValue.ToString().ToDecimal(0).ToString("f2"));
            labBFValueTotal.Text = ("保费合计：" + winGridViewPager1.gridView1.Columns["BFValue"].SummaryItem.SummaryValue.ToString().ToDecimal(0).ToString("f0"));
            labSHFValueTotal.Text = ("送货费合计：" + winGridViewPager1.gridView1.Columns["SHFValue"].SummaryItem.SummaryValue.ToString().ToDecimal(0).ToString("f0"));


        }
        /// <summary>
        /// Requires a bill ID or a bill code. It clears any advanced condition so the boxes drive
        /// the search, and lowers isload only for this bind so an empty result reports "无查询记录！".
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtBillID.Text.Trim() == "" && txtBillCode.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("票号和货号不能同时为空!");
                return;
            }
            advanceCondition = null;
            isload = false;
            BindData();
            isload = true;
        }
        #endregion

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter runs the same checked search as the button.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template must sit in the application's startup folder under this name.
            string templateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlgImport = new FrmImportExcelData();
            dlgImport.SetTemplate(templateName, System.IO.Path.Combine(Application.StartupPath, templateName));
            dlgImport.OnDataSave += ExcelData_OnDataSave;
            dlgImport.OnRefreshData += ExcelData_OnRefreshData;
            dlgImport.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported sheet row to a FreightBillInfo and inserts it, returning the service's
        /// result. DataRow's string indexer throws when a column is missing, so every header used
        /// below must exist in the sheet exactly as written.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool iResult = false;
            DateTime dtMin = Convert.ToDateTime("1900-01-01");
            // This local dt shadows the field of the same name and only holds parsed dates here.
            DateTime dt;

            FreightBillInfo model = new FreightBillInfo();
            model.BillID = dr["票号"].ToString();
            model.BillCode = dr["货号"].ToString();
            model.ExtBillID = dr["外联单号"].ToString();

            #region 默认添加日期
            // A date is taken only if it parses and is later than 1900-01-01. Otherwise SendDate
            // keeps the model's default, and FillDate below follows the same rule.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt) && dt > dtMin)
            {
                model.SendDate = dt;
            }
            #endregion
            model.StartStation = dr["起运站编号"].ToString();
            model.EndStation = dr["到达站编号"].ToString();
            model.SubCity = dr["终到站"].ToString();
            model.TransType = dr["运输类别(普运/快运)"].ToString();
            model.SCardNum = dr["会员卡"].ToString();
            model.ISBackTicket = dr["签回单"].ToString();
            model.ISWaitInform = dr["等通知放货"].ToString();
            model.SName = dr["发货人"].ToString();
            model.SPhone = dr["发货电话"].ToString();
            model.EName = dr["收货人"].ToString();
            model.EPhone = dr["收货电话"].ToString();
            model.FreightName = dr["货名"].ToString();
            model.Pack = dr["包装"].ToString();
            #region 数值类的
            // Numeric cells go through the ToInt32 and ToDecimal string extensions, each called
            // with 0 as its argument.
            model.FreightNum = dr["件数"].ToString().ToInt32(0);
            model.Weight = dr["重量"].ToString().ToDecimal(0);
            model.Bulk = dr["体积"].ToString().ToDecimal(0);
            #endregion
            model.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            model.Memo = dr["备注"].ToString();
            model.State = dr["货物状态"].ToString();
            #region 数值类的
            model.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            #endregion
            model.BillType = dr["票种:0手工1微机,2移动"].ToString();
            model.RelationBillID = dr["相关联票号"].ToString();
            model.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            #region 数值类的
            model.Carriage = dr["运费"].ToString().ToDecimal(0);
            #endregion
            model.Payment = dr["运费方式"].ToString();
            #region 数值类的
            model.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            #endregion
            model.SHFPay = dr["送货费方式"].ToString();
            #region 数值类的
            model.FreightValue = dr["保价"].ToString().ToDecimal(0);
            model.BFRate = dr["保价率"].ToString().ToDecimal(0);
            model.BFValue = dr["保费"].ToString().ToDecimal(0);
            model.Commision = dr["代收款"].ToString().ToDecimal(0);
            model.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            #endregion
            model.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            #region 数值类的
            model.TaxValue = dr["税金"].ToString().ToDecimal(0);
            #endregion
            model.FillName = dr["制单员"].ToString();
            #region 默认添加日期
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt) && dt > dtMin)
            {
                model.FillDate = dt;
            }
            #endregion
            model.PrivateCode = dr["内部号"].ToString();
            model.FillCorp = dr["开票公司"].ToString();
            model.FillDept = dr["开票部门"].ToString();
            model.FillStation = dr["开票网点"].ToString();

            iResult = CallerFactory<IFreightBillService>.Instance.Insert(model);
            return iResult;
        }


        /// <summary>
        /// Writes every matching bill, not just the current page, to a new sheet whose headers
        /// mirror the import template.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string saveFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            // Cancelling the save dialog leaves an empty name, and the export stops here.
            if (string.IsNullOrEmpty(saveFileName)) return;

            string strWhere = GetConditionSql();
            List<FreightBillInfo> lstData = CallerFactory<IFreightBillService>.Instance.Find(strWhere);


            // The 序号 entry carries an int type suffix, while the other entries carry none.
            DataTable dtResult = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别,会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型,备注,货物状态,打印次数,票种,相关联票号,票据属性,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型,税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");

            // 序号 numbers the rows from 1 in list order.
            int index = 1;
            for (int i = 0; i < lstData.Count; i++)
            {
                DataRow dr = dtResult.NewRow();
                dr["序号"] = (index++);

                dr["票号"] = lstData[i].BillID;
                dr["货号"] = lstData[i].BillCode;
                dr["外联单号"] = lstData[i].ExtBillID;
                dr["发货日期"] = lstData[i].SendDate;
                dr["起运站编号"] = lstData[i].StartStation;
                dr["到达站编号"] = lstData[i].EndStation;
                dr["终到站"] = lstData[i].SubCity;
                dr["运输类别"] = lstData[i].TransType;
                dr["会员卡"] = lstData[i].SCardNum;
                dr["签回单"] = lstData[i].ISBackTicket;
                dr["等通知放货"] = lstData[i].ISWaitInform;
                dr["发货人"] = lstData[i].SName;
                dr["发货电话"] = lstData[i].SPhone;
                dr["收货人"] = lstData[i].EName;
                dr["收货电话"] = lstData[i].EPhone;
                dr["货名"] = lstData[i].FreightName;
                dr["包装"] = lstData[i].Pack;
                dr["件数"] = lstData[i].FreightNum;
                dr["重量"] = lstData[i].Weight;
                dr["体积"] = lstData[i].Bulk;
                dr["货物类型"] = lstData[i].GoodsType;
                dr["备注"] = lstData[i].Memo;
                dr["货物状态"] = lstData[i].State;
                dr["打印次数"] = lstData[i].PrintTimes;
                dr["票种"] = lstData[i].BillType;
                dr["相关联票号"] = lstData[i].RelationBillID;
                dr["票据属性"] = lstData[i].BillProperty;
                dr["运费"] = lstData[i].Carriage;
                dr["运费方式"] = lstData[i].Payment;
                dr["送货费"] = lstData[i].SHFValue;
                dr["送货费方式"] = lstData[i].SHFPay;
                dr["保价"] = lstData[i].FreightValue;
                dr["保价率"] = lstData[i].BFRate;
                dr["保费"] = lstData[i].BFValue;
                dr["代收款"] = lstData[i].Commision;
                dr["短途费"] = lstData[i].XXFValue;
                dr["发票类型"] = lstData[i].TaxType;
                dr["税金"] = lstData[i].TaxValue;
                dr["制单员"] = lstData[i].FillName;
                dr["制单日期"] = lstData[i].FillDate;
                dr["内部号"] = lstData[i].PrivateCode;
                dr["开票公司"] = lstData[i].FillCorp;
                dr["开票部门"] = lstData[i].FillDept;
                dr["开票网点"] = lstData[i].FillStation;

                dtResult.Rows.Add(dr);
            }
            try
            {
                string strMsg = "";

                // Failures are reported in two ways: as error text in strMsg, or as an exception
                // caught below, which is logged as well as shown.
                AsposeExcelTools.DataTableToExcel2(dtResult, saveFileName, out strMsg);
                if (!string.IsNullOrEmpty(strMsg))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strMsg));
                }
                else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(saveFileName);
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // Field types and aliases come from the bill service. The display list names the
                // fields the dialog offers, a wider set than the grid shows.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// A condition from the dialog stays in force until btnSearch_Click clears it, so paging
        /// and refresh keep using it.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }

        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowHandle = this.winGridViewPager1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, for example when the grid is empty.
            if (rowHandle < 0)
            {
                return;
            }
            Point location = winGridViewPager1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridViewPager1.gridView1.CalcHitInfo(location);
            // Clicks on headers, footers or empty space are ignored. Only a data cell opens the
            // detail form.
            if (!info.InRowCell)
                return;

            string billid = this.winGridViewPager1.gridView1.GetRowCellValue(rowHandle, "BillID").ToString();
            if (billid == "")
            {
                return;
            }
            // The detail form is modal, so this form waits until it closes.
            FrmFreightBillDirects form = new FrmFreightBillDirects();
            form.billid = billid;
            form.ShowDialog();
        }

        private void FrmFreightBillSearch_Shown(object sender, EventArgs e)
        {
            txtBillCode.Focus();
        }

        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter binds directly and skips btnSearch_Click. There is no empty-box check,
            // advanceCondition is not cleared, and isload stays true, so an empty result shows no
            // tip.
            if (e.KeyCode == Keys.Enter)
                BindData();
        }

        private void txtBillCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Same behavior as Enter in the bill ID box.
            if (e.KeyCode == Keys.Enter)
                BindData();
        }
    }
}
