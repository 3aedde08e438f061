/*
 * Runs a paged search over freight bills that are not yet in the signed-for state, shows them in a
 * formatted grid, and offers Excel export and import. GetConditionSql builds a WHERE fragment from
 * either the advanced-search condition or the quick-search fields. BindData uses that fragment to
 * fetch one page through the freight bill service, then stores the same query, without paging, in
 * searchSQL. btnExport_Click later reruns searchSQL, so a search must run before export. The
 * grid's display-text and cell-style handlers read the page that BindData keeps in dt. The Excel
 * import turns each template row into a FreightBillInfo and inserts it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Search-only form built on the inherited edit form. The constructor hides the inherited OK
    /// and Cancel buttons, and the grid's add, edit and delete menu entries are turned off.
    /// </summary>
    public class FrmFreightBillSearchMember : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        /// <summary>
        /// When this is not null, GetConditionSql uses it in place of the quick-search fields.
        /// dlg_ConditionChanged sets it and btnSearch_Click clears it.
        /// </summary>
        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Advanced search dialog. btnAdvanceSearch_Click creates it on first use and reuses it
        /// afterwards, so the conditions entered in it stay in place between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraEditors.TextEdit txtSName;
        private DevExpress.XtraEditors.TextEdit txtSPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtExtBillID;
        private UserStation txtstartstation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labSHFValueTotal;
        private System.Windows.Forms.Label labBFValueTotal;
        private System.Windows.Forms.Label labXXFValueTotal;
        private System.Windows.Forms.Label labCommisionTotal;
        private System.Windows.Forms.Label labCarriageTotal;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.TextEdit txtScardNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Full select statement from the last BindData, with the same WHERE and a descending order
        /// on send date but no paging. btnExport_Click refuses to run while this is empty.
        /// </summary>
        private string searchSQL = "";
        /// <summary>
        /// Rows of the page currently bound to the grid. The CommisionState display handler indexes
        /// into it by list-source row, so it must always be the table set as the grid's DataSource.
        /// </summary>
        private DataTable dt = null;
        private bool isload = true;
        /// <summary>
        /// Base text for the import template file name and for the default export file name.
        /// </summary>
        private string moduleName = "大客户发货查询";

        private System.ComponentModel.IContainer components = null;

        public FrmFreightBillSearchMember()
        {
            // Controls must exist before InitDictItem writes default dates into them and before
            // the pager events below are attached.
            InitializeComponent();

            //绑定字典项
            this.InitDictItem();

            // Page changes and refresh both rerun BindData, which reads the pager's current
            // PagerInfo to fetch the requested page.
            this.winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            this.winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            this.winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            this.winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            this.winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);

            // Adds the form's own context menu to the pager's built-in grid menu.
            winGridViewPager1.AppendedMenu = contextMenuStrip1;//append menu
            winGridViewPager1.ShowLineNumber = true;

            winGridViewPager1.BestFitColumnWith = false;//自动适应列宽
            // Column widths are reset each time a new table is bound, because rebinding rebuilds
            // the columns.
            this.winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            // The add, edit and delete handlers stay attached, but these flags keep their menu
            // entries from being shown.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;

            //记住Grid列表列状态 
            winGridViewPager1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID.ToString();

            // These base-form buttons have no role in a search-only screen.
            this.btnOK.Visible = false;
            this.btnCancel.Visible = false;
        }

        /// <summary>
        /// Styles individual cells as they are painted. Express-transport rows get a red-to-cyan
        /// background in the TransType cell, the three flag columns are always drawn in bold blue,
        /// and a frozen payment ("1") gets the same red background.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "TransType")
            {
                // The value is read again from the row by handle, and the comparison is made on
                // its string form.
                string transType = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
                if (transType == "快运")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
            //签回单/等通知放货单/需返回单据 颜色标识
            if (e.Column.FieldName == "ISBackTicket" || e.Column.FieldName == "ISWaitInform" || e.Column.FieldName == "IsBTWF")
            {
                // Applies whatever the flag's value is, including cells that display as blank.
                Font NewFont = new Font("Tahoma", 12, FontStyle.Bold);//加粗
                e.Appearance.Font = NewFont;
                e.Appearance.ForeColor = Color.Blue;
            }

            //货款冻结
            if (e.Column.FieldName == "CommisionFreezeState")
            {
                // The string "1" marks a frozen payment, and any other value leaves the default
                // look. This matches the text "冻结" that the display handler shows for the same
                // value.
                string state = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "CommisionFreezeState").ToString();
                if (state == "1")
                { 
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }

        /// <summary>
        /// Turns raw stored codes into display text. Each block tests its own field name
        /// independently. A value that matches no listed code keeps the grid's default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Dates on or before 1900-1-1 are treated as empty and show blank. Any later
                    // date is shown with seconds, overriding the date-only format of the editor.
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
            if (e.Column.FieldName == "StartStation" || e.Column.FieldName == "EndStation")
            {
                // Linear lookup of a station ID in the inherited city list, matched as strings. If
                // no row matches, the raw ID stays on screen. Only columns named StartStation or
                // EndStation use it; the main query returns station names as Saddress and
                // Eaddress.
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString()==this.CityListDataTable.Rows[i]["StationID"].ToString())
                    { 
                         e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                         break;
                    }
                }
            }
            //格式化钱
            if (e.Column.FieldName == "Carriage" || e.Column.FieldName == "Commision" || e.Column.FieldName == "BFValue" || e.Column.FieldName == "SHFValue")
            {
                // "f0" drops the fraction, so a stored 123.40 is shown as 123.
                if (e.Value != null) e.DisplayText = Convert.ToDecimal(e.Value).ToString("f0");
            }

            if (e.Column.FieldName == "BillType")  //票据类型
            {
                // Codes "0" to "3" map to the four bill-type labels. Any other code shows its raw
                // value.
                if (e.Value != null) if (e.Value.ToString() == "0")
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
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "移动手工票";
                    }
            }

            if (e.Column.FieldName == "BillProperty")  //票据属性
            {
                // Codes "0" to "6" map to the bill property labels, and codes outside that range
                // show their raw value.
                if (e.Value != null) if (e.Value.ToString() == "0")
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

            if (e.Column.FieldName == "ISBackTicket")  //签回单
            {
                // "1" shows the yes mark and "0" shows blank. Other values keep their raw text.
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

            if (e.Column.FieldName == "ISWaitInform")  //等通知放货
            {
                if (e.Value != null) if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }

            if (e.Column.FieldName == "IsBTWF")  //需返回单据
            {
                if (e.Value != null) if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }

            // Only "1" gets a label here, the next-day refund text. "0" is blanked.
            if (e.Column.FieldName == "PutCommsionType")  //实收实开
            {
                if (e.Value != null) if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "次日退款";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }

            if (e.Column.FieldName == "CommisionState")  //货款状态，小于3实时计算
            {
                if (e.Value != null)
                {
                    // "3" is shown directly as paid out. Lower states are worked out again on each
                    // paint, from the row's own amount and card number.
                    if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "已发放";
                    }
                    else
                    {
                        // ListSourceRowIndex is the row's position in the data source, not its
                        // place on screen, so sorting or grouping the grid still points at the
                        // right row of dt.
                        DataRow dr = dt.Rows[e.ListSourceRowIndex];
                        string originCommision = dr["Commision"].ToString();
                        string SCardNum = dr["SCardNum"].ToString();
                        // The first argument is passed as the fixed string "0", and the result is
                        // used as the display text as it comes back.
                        e.DisplayText = SysCommon.GetCommisionState("0", e.Value, originCommision, SCardNum);
                    }
                }
            }

            if (e.Column.FieldName == "CommisionFreezeState")  //货款冻结
            {
                if (e.Value != null) if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "冻结";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }
        }

        /// <summary>
        /// Every column first gets 70 pixels. Named date, phone and memo columns are then widened
        /// and TransType is narrowed. Names missing from the current column set are skipped inside
        /// SetGridColumWidth.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridViewPager1.gridView1.Columns)
                {
                    column.Width = 70;
                }
                this.SetGridColumWidth("SendDate", 130);
                this.SetGridColumWidth("DownDate", 130);
                this.SetGridColumWidth("SignDate", 130);
                this.SetGridColumWidth("TakeDate", 130);
                this.SetGridColumWidth("AccountDate", 130);

                //特殊处理
                this.SetGridColumWidth("TransType", 40);
                this.SetGridColumWidth("SPhone", 90);
                this.SetGridColumWidth("EPhone", 90);
                this.SetGridColumWidth("Memo", 200);
            }
        }

        /// <summary>
        /// 设置Grid指定列宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName,int width)
        {
            // ColumnByFieldName returns null for a field that is not bound, so the null check
            // makes every call below tolerant of missing columns.
            DevExpress.XtraGrid.Columns.GridColumn column=this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// 画面加载事件
        /// </summary>
        public override void FormOnLoad()
        {
            // Puts the cursor in the sender-name box, the first quick-search field.
            this.txtSName.Focus();
        }

        /// <summary>
        /// 初始化页面下拉框的值
        /// </summary>
        private void InitDictItem()
        {
            //时间
            this.txtSendDate1.Text = System.DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
            // Default send-date range is the 30 days up to and including today. For example, if
            // today is day 31, the range starts on day 1. Only the date part is written as text,
            // and the date editors parse it.
            this.txtSendDate2.Text = System.DateTime.Now.ToString("yyyy-MM-dd");

            // Loads the station choices into the start-station picker before the user can search
            // by station.
            txtstartstation.BindData();
        }

        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms. Each selected row is then deleted with
            // its own service call, keyed by the displayed text of its ID cell, and the page is
            // reloaded once at the end.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;

            int[] rowHandles = this.winGridViewPager1.GridView1.GetSelectedRows();
            foreach (int rowHandle in rowHandles)
            {
                string Id = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowHandle, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(Id);
            }
            this.BindData();
        }

        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 表单数据保存成功事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Forwards to btnAddNew_Click, which has an empty body.
            this.btnAddNew_Click(null, null);
        }

        /// <summary>
        /// 正在导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // Gets every row matching the current condition, with no paging, for the pager's
            // export-all feature.
            string where = GetConditionSql();
            this.winGridViewPager1.AllToExport = CallerFactory<IFreightBillService>.Instance.FindToDataTable(where);
        }

        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Priority rules: an advanced condition is used as it stands. Otherwise a non-empty
        /// external bill ID is searched on its own with Like, and every other field is ignored.
        /// Otherwise the send-date range, start station, card number (Like) and sender name and
        /// phone (BeginWith) are combined. Every path then adds the rule that state is not the
        /// signed-for state.
        /// </summary>
        private string GetConditionSql()
        {
            string sql = "";

            MELNEMEX.Framework.Commons.SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new MELNEMEX.Framework.Commons.SearchCondition();
                //条件
                if (this.txtExtBillID.Text.Trim() != "")
                {
                    condition.AddCondition("ExtBillID", this.txtExtBillID.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Like);
                }
                else
                {
                    condition.AddDateConditionConvert("SendDate", txtSendDate1, txtSendDate2);
                    condition.AddCondition("a.StartStation", this.txtstartstation.CustomStationValue, MELNEMEX.Framework.Commons.SqlOperator.Like);
                    condition.AddCondition("SName", this.txtSName.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.BeginWith);
                    condition.AddCondition("SPhone", this.txtSPhone.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.BeginWith);
                    condition.AddCondition("SCardNum", this.txtScardNum.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Like);
                }
            }
            condition.AddCondition("state", FreightState.GetDescription(FreightState.States.签收), MELNEMEX.Framework.Commons.SqlOperator.NotEqual);
            // Removes the word "Where" from the built condition so that callers can add their own
            // WHERE. The replacement is case-sensitive and affects every occurrence in the text.
            string dbNetWhere = condition.BuildConditionSql().Replace("Where", "");
            if (sql != "")
            {
                dbNetWhere += sql;
            }
            return dbNetWhere;
        }

        /// <summary>
        /// Sets the visible columns and their header aliases, fetches one page, records the unpaged
        /// query for export, binds the page and updates the carriage total. The service call
        /// updates pagerInfo by ref, and its record count is copied back so the pager can show the
        /// right number of pages.
        /// </summary>
        private void BindData()
        {
            this.winGridViewPager1.DisplayColumns = "SendDate,BillID,BillCode,ExtBillID,State,Saddress,Eaddress,SCardNum,SName,SPhone,EName,EPhone,FreightName,Payment,Carriage,ISBackTicket,Memo";
            this.winGridViewPager1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            this.winGridViewPager1.AddColumnAlias("TransType", "类别");
            this.winGridViewPager1.AddColumnAlias("Saddress", "起运站");
            this.winGridViewPager1.AddColumnAlias("Eaddress", "到达站");
            this.winGridViewPager1.AddColumnAlias("TakeDate", "提货日期");
            this.winGridViewPager1.AddColumnAlias("SName", "发货人");
            this.winGridViewPager1.AddColumnAlias("SPhone", "发货电话");
            this.winGridViewPager1.AddColumnAlias("BillProperty", "单据类型");
            this.winGridViewPager1.AddColumnAlias("CommisionState", "货款状态");
            this.winGridViewPager1.AddColumnAlias("RelationBillID", "返程票号");
            this.winGridViewPager1.AddColumnAlias("BillType", "票据类型");
            this.winGridViewPager1.AddColumnAlias("SCardNum", "会员卡");
            this.winGridViewPager1.AddColumnAlias("SignDate", "无卡/有卡回签日期");
            this.winGridViewPager1.AddColumnAlias("DownDate", "无卡/有卡下载日期");
            this.winGridViewPager1.AddColumnAlias("AccountDate", "无卡/有卡转账日期");
            this.winGridViewPager1.AddColumnAlias("TPoundage", "手续费");
            this.winGridViewPager1.AddColumnAlias("TCommison", "实发金额");
            this.winGridViewPager1.AddColumnAlias("CommisionFreezeState", "货款冻结");

            string where = GetConditionSql();
            PagerInfo pagerInfo = this.winGridViewPager1.PagerInfo;
            // The two station-name columns come from joining the city list twice, as c for start
            // and d for end. They are aliased to Saddress and Eaddress, the names that
            // DisplayColumns and export expect.
            string strColumn = "SendDate,BillID,BillCode,ExtBillID,State,c.StationName Saddress, d.StationName Eaddress,SCardNum,SName,SPhone,EName,EPhone,FreightName,Payment,Carriage,ISBackTicket,Memo ";
            string strTableName = @" tf_freightbill a with(nolock) left join tm_citylist c with(nolock) on c.StationID=a.StartStation  
                             left join tm_citylist d with(nolock) on d.StationID=a.EndStation";

            // The table holds only the current page, sorted on a.Senddate. searchSQL on the next
            // line repeats the same columns, joins and condition, ordered by a.Senddate
            // descending.
            dt = CallerFactory<IFreightBillService>.Instance.FindToDataTableWithPagerF(strColumn, strTableName, where, ref pagerInfo, "a.Senddate", true);//指定排序字段
            searchSQL = "select " + strColumn + " from " + strTableName + " where " + where+ " order by a.Senddate desc";
            // Without this line the pager would not know how many pages the condition yields.
            this.winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            this.winGridViewPager1.DataSource = dt;
            this.winGridViewPager1.PrintTitle = "大客户发货查询报表";

            this.winGridViewPager1.gridView1.OptionsView.ShowFooter = true;
            this.winGridViewPager1.gridView1.Columns["Carriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The footer sum covers only the rows in the bound page, not every matching row. The
            // summary text is parsed to decimal and shown without a fraction. The label is inside
            // groupBox1, which the designer hides.
            this.labCarriageTotal.Text = "运费合计：" + this.winGridViewPager1.gridView1.Columns["Carriage"].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f0");
        }

        /// <summary>
        /// 页面查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search always drops any advanced condition. It needs at least one of name,
            // phone, card, external bill ID or start station, so a date range alone is rejected
            // with a prompt.
            advanceCondition = null;
            isload = false;
            if (this.txtSName.Text.Trim() == "" && this.txtSPhone.Text.Trim() == ""
                 && this.txtScardNum.Text.Trim() == "" && this.txtExtBillID.Text.Trim() == "" && this.txtstartstation.CustomStationValue == "")
            {
                MessageDxUtil.ShowTips("请至少输入一个查询条件!");
            }
            else {
                this.BindData();
                isload = true;
            }
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 页面键盘事件
        /// 输入条件回车触发查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a search field behaves like clicking the search button, with the same
            // validation.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入Excel按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is expected in the application's startup folder under
            // "<moduleName>-模板.xls". The dialog calls ExcelData_OnDataSave once per row and
            // ExcelData_OnRefreshData to reload the grid.
            string excelTemplateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(excelTemplateName, Path.Combine(Application.StartupPath, excelTemplateName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        /// <summary>
        /// 刷新数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 保存数据事件
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one imported row to a FreightBillInfo by exact header text. A header missing
            // from the sheet makes the DataRow indexer throw. The method returns whatever the
            // service Insert reports for this row.
            bool success = false;
            bool emptyRow = false;
            DateTime dateTimeMin = Convert.ToDateTime("1900-01-01");
            FreightBillInfo item = new FreightBillInfo();

            item.BillID = dr["票号"].ToString();
            item.BillCode = dr["货号"].ToString();
            item.ExtBillID = dr["外联单号"].ToString();
            DateTime validData;
            // A send date is set only if it parses and is later than 1900-01-01. Otherwise
            // SendDate keeps the FreightBillInfo default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out validData) && validData > dateTimeMin)
            {
                item.SendDate = validData;
            }
            item.StartStation = dr["起运站编号"].ToString();
            item.EndStation = dr["到达站编号"].ToString();//到达站
            item.SubCity = dr["终到站"].ToString();
            item.TransType = dr["运输类别(普运/快运)"].ToString();
            item.SCardNum = dr["会员卡"].ToString();
            item.ISBackTicket = dr["签回单"].ToString();
            item.ISWaitInform = dr["等通知放货"].ToString();
            item.SName = dr["发货人"].ToString();
            item.SPhone = dr["发货电话"].ToString();
            item.EName = dr["收货人"].ToString();
            item.EPhone = dr["收货电话"].ToString();
            item.FreightName = dr["货名"].ToString();
            item.Pack = dr["包装"].ToString();

            // Numeric cells go through the string conversion helpers, with 0 passed as the
            // fallback for count, weight and bulk.
            item.FreightNum = dr["件数"].ToString().ToInt32(0); 
            item.Weight = dr["重量"].ToString().ToDecimal(0);
            item.Bulk = dr["体积"].ToString().ToDecimal(0);
            item.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            item.Memo = dr["备注"].ToString();
            item.State = dr["货物状态"].ToString();
            item.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            item.BillType = dr["票种:0手工1微机,2移动"].ToString();
            item.RelationBillID = dr["相关联票号"].ToString();
            item.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();


            // Money fields use the same decimal conversion, with 0 as the fallback.
            item.Carriage = dr["运费"].ToString().ToDecimal(0); 
            item.Payment = dr["运费方式"].ToString(); 
            item.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            item.SHFPay = dr["送货费方式"].ToString();
            item.FreightValue = dr["保价"].ToString().ToDecimal(0);
            item.BFRate = dr["保价率"].ToString().ToDecimal(0); 
            item.BFValue = dr["保费"].ToString().ToDecimal(0); 
            item.Commision = dr["代收款"].ToString().ToDecimal(0); 
            item.XXFValue = dr["短途费"].ToString().ToDecimal(0); 
            item.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString(); 
            item.TaxValue = dr["税金"].ToString().ToDecimal(0);

            item.FillName = dr["制单员"].ToString();
            // Fill date follows the same parse-and-minimum rule as the send date.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out validData) && validData > dateTimeMin)
            {
                item.FillDate = validData;
            }
            item.PrivateCode = dr["内部号"].ToString();
            item.FillCorp = dr["开票公司"].ToString();
            item.FillDept = dr["开票部门"].ToString();
            item.FillStation = dr["开票网点"].ToString();
            success = CallerFactory<IFreightBillService>.Instance.Insert(item);

            return success;
        }

        /// <summary>
        /// 导出Excel事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export reruns the full, unpaged query from the last search, so it contains every
            // matching row, not just the visible page. It exits with a prompt if no search has run
            // yet.
            if (string.IsNullOrEmpty(searchSQL))
            {
                MessageDxUtil.ShowTips("请先查询数据!");
                return;
            }
            // Suggests "<moduleName>-yyyyMMdd.xls" for today. An empty path means the save dialog
            // was cancelled, and nothing is queried.
            string path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + System.DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(path))
            {
                // This local table shadows the field dt, so the grid's page data and the
                // CommisionState lookups are left untouched.
                DataTable dt= CallerFactory<IFreightBillService>.Instance.SqlTable(searchSQL);
                // Builds the sheet with its own headers: a serial number typed int, followed by
                // one column for each field copied below.
                DataTable dtNew = DataTableHelper.CreateTable("序号|int,发货日期,票号,货号,外联单号,货物状态,起运站,到达站,会员卡号,发货人,发货电话,收货人,收货电话,货名,运费方式,运费,签回单,备注");

                // Serial numbers start at 1 and follow the query's descending send-date order.
                int xh = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dtNew.NewRow();
                    row["序号"] = xh++;
                    row["发货日期"] = dt.Rows[i]["SendDate"].ToString();
                    row["票号"] = dt.Rows[i]["BillID"].ToString();
                    row["货号"] = dt.Rows[i]["BillCode"].ToString();
                    row["外联单号"] = dt.Rows[i]["ExtBillID"].ToString();
                    row["货物状态"] = dt.Rows[i]["State"].ToString();
                    row["起运站"] = dt.Rows[i]["Saddress"].ToString();
                    row["到达站"] = dt.Rows[i]["Eaddress"].ToString();
                    row["会员卡号"] = dt.Rows[i]["SCardNum"].ToString();
                    row["发货人"] = dt.Rows[i]["SName"].ToString();
                    row["发货电话"] = dt.Rows[i]["SPhone"].ToString();
                    row["收货人"] = dt.Rows[i]["EName"].ToString();
                    row["收货电话"] = dt.Rows[i]["EPhone"].ToString();
                    row["货名"] = dt.Rows[i]["FreightName"].ToString();
                    row["运费方式"] = dt.Rows[i]["Payment"].ToString();
                    row["运费"] = dt.Rows[i]["Carriage"].ToString();
                    // Only "1" becomes the yes mark. Every other value, including empty, is
                    // written blank.
                    row["签回单"] = dt.Rows[i]["ISBackTicket"].ToString()=="1"?"是":"";
                    row["备注"] = dt.Rows[i]["Memo"].ToString();

                    dtNew.Rows.Add(row);
                }

                try
                {
                    string msg = "";
                    // Errors reported through msg show an error box. Exceptions are logged and
                    // their message is shown, so a failed export never reaches the open prompt.
                    AsposeExcelTools.DataTableToExcel2(dtNew, path, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}",msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the shell's default program for .xls.
                            System.Diagnostics.Process.Start(path);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 高级查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The field type list, column aliases and selectable columns are loaded only when the
            // dialog is first created. The ConditionChanged handler is attached once, so it fires
            // once per change.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            // Storing the condition makes GetConditionSql use it for this bind and for later page
            // changes, until the next plain search clears it.
            this.advanceCondition = condition;
            BindData();
        }

        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, so there is nothing to open.
            int rowHandle = this.winGridViewPager1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            // Mouse position is converted to the pager control's coordinates and hit-tested.
            // Clicks that are not on a row cell, such as on a header or empty space, are ignored.
            Point p =  this.winGridViewPager1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridViewPager1.gridView1.CalcHitInfo(p);
            if (!info.InRowCell) return; 

            // Takes the BillID of the focused row. An empty ID opens nothing, and any other value
            // opens the detail dialog modally for that bill.
            string billID = this.winGridViewPager1.gridView1.GetRowCellValue(rowHandle, "BillID").ToString();

            if (billID != "")
            {
                FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                dlg.billid =  billID;
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Wired to the form's Shown event. It focuses the sender-name box in the same way
        /// FormOnLoad does.
        /// </summary>
        private void FrmFreightBillSearch_Shown(object sender, EventArgs e)
        {
            this.txtSName.Focus();
        }

        /// <summary>
        /// Releases the designer container, which owns the context menu, before the base form's own
        /// cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The search fields sit in one row of layoutControl1, with the grid below
        /// and the search and export buttons anchored to the top right. The grid's placeholder
        /// DisplayColumns and PrintTitle, its shown menu flags and the editors' starting dates are
        /// all replaced later by the constructor, InitDictItem and BindData. The double-click,
        /// Shown and button click handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFreightBillSearchMember));
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtScardNum = new DevExpress.XtraEditors.TextEdit();
            this.txtstartstation = new UserStation();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtSName = new DevExpress.XtraEditors.TextEdit();
            this.txtSPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtExtBillID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labSHFValueTotal = new System.Windows.Forms.Label();
            this.labBFValueTotal = new System.Windows.Forms.Label();
            this.labXXFValueTotal = new System.Windows.Forms.Label();
            this.labCommisionTotal = new System.Windows.Forms.Label();
            this.labCarriageTotal = new System.Windows.Forms.Label();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScardNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager1.ColumnNameAlias")));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "1";
            this.winGridViewPager1.Form_RegeditKey = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 122);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "1";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1117, 553);
            this.winGridViewPager1.TabIndex = 11;
            this.winGridViewPager1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridViewPager1_OnGridViewMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtScardNum);
            this.layoutControl1.Controls.Add(this.txtstartstation);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Controls.Add(this.txtSName);
            this.layoutControl1.Controls.Add(this.txtSPhone);
            this.layoutControl1.Controls.Add(this.txtExtBillID);
            this.layoutControl1.Location = new System.Drawing.Point(16, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1113, 64);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtScardNum
            // 
            this.txtScardNum.Location = new System.Drawing.Point(630, 12);
            this.txtScardNum.Name = "txtScardNum";
            this.txtScardNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtScardNum.Properties.Appearance.Options.UseFont = true;
            this.txtScardNum.Size = new System.Drawing.Size(99, 26);
            this.txtScardNum.StyleController = this.layoutControl1;
            this.txtScardNum.TabIndex = 21;
            // 
            // txtstartstation
            // 
            this.txtstartstation.BackColor = System.Drawing.Color.Transparent;
            this.txtstartstation.CustomBelongHQ = null;
            this.txtstartstation.CustomIsValid = null;
            this.txtstartstation.CustomStationValue = "";
            this.txtstartstation.CustomSType = null;
            this.txtstartstation.Location = new System.Drawing.Point(772, 12);
            this.txtstartstation.Margin = new System.Windows.Forms.Padding(0);
            this.txtstartstation.Name = "txtstartstation";
            this.txtstartstation.Size = new System.Drawing.Size(127, 26);
            this.txtstartstation.TabIndex = 18;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(2, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate1.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Size = new System.Drawing.Size(113, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(145, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate2.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Size = new System.Drawing.Size(115, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // txtSName
            // 
            this.txtSName.Location = new System.Drawing.Point(305, 12);
            this.txtSName.Name = "txtSName";
            this.txtSName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSName.Properties.Appearance.Options.UseFont = true;
            this.txtSName.Size = new System.Drawing.Size(100, 26);
            this.txtSName.StyleController = this.layoutControl1;
            this.txtSName.TabIndex = 7;
            // 
            // txtSPhone
            // 
            this.txtSPhone.Location = new System.Drawing.Point(462, 12);
            this.txtSPhone.Name = "txtSPhone";
            this.txtSPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSPhone.Properties.Appearance.Options.UseFont = true;
            this.txtSPhone.Size = new System.Drawing.Size(123, 26);
            this.txtSPhone.StyleController = this.layoutControl1;
            this.txtSPhone.TabIndex = 8;
            // 
            // txtExtBillID
            // 
            this.txtExtBillID.Location = new System.Drawing.Point(956, 12);
            this.txtExtBillID.Name = "txtExtBillID";
            this.txtExtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtExtBillID.Size = new System.Drawing.Size(128, 26);
            this.txtExtBillID.StyleController = this.layoutControl1;
            this.txtExtBillID.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem12,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(-63, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1169, 50);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(170, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(170, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "发货日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(170, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(145, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(145, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(145, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "  ~ ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(21, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtExtBillID;
            this.layoutControlItem11.CustomizationFormText = "状态";
            this.layoutControlItem11.Location = new System.Drawing.Point(954, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(185, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "外联单号";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSName;
            this.layoutControlItem7.CustomizationFormText = "发货人";
            this.layoutControlItem7.Location = new System.Drawing.Point(315, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(145, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(145, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(145, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "发货人";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtSPhone;
            this.layoutControlItem8.CustomizationFormText = "发货电话";
            this.layoutControlItem8.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(180, 30);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "发货电话";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtScardNum;
            this.layoutControlItem12.CustomizationFormText = "会员号";
            this.layoutControlItem12.Location = new System.Drawing.Point(640, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(144, 30);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(144, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(144, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "会员号";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtstartstation;
            this.layoutControlItem5.CustomizationFormText = "起运站";
            this.layoutControlItem5.Location = new System.Drawing.Point(784, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(170, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(170, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(170, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "起运站";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(973, 93);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labSHFValueTotal);
            this.groupBox1.Controls.Add(this.labBFValueTotal);
            this.groupBox1.Controls.Add(this.labXXFValueTotal);
            this.groupBox1.Controls.Add(this.labCommisionTotal);
            this.groupBox1.Controls.Add(this.labCarriageTotal);
            this.groupBox1.Location = new System.Drawing.Point(319, 647);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(163, 31);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // labSHFValueTotal
            // 
            this.labSHFValueTotal.AutoSize = true;
            this.labSHFValueTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labSHFValueTotal.Location = new System.Drawing.Point(836, 10);
            this.labSHFValueTotal.Name = "labSHFValueTotal";
            this.labSHFValueTotal.Size = new System.Drawing.Size(105, 19);
            this.labSHFValueTotal.TabIndex = 4;
            this.labSHFValueTotal.Text = "送货费合计：";
            // 
            // labBFValueTotal
            // 
            this.labBFValueTotal.AutoSize = true;
            this.labBFValueTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labBFValueTotal.Location = new System.Drawing.Point(636, 10);
            this.labBFValueTotal.Name = "labBFValueTotal";
            this.labBFValueTotal.Size = new System.Drawing.Size(89, 19);
            this.labBFValueTotal.TabIndex = 3;
            this.labBFValueTotal.Text = "保费合计：";
            // 
            // labXXFValueTotal
            // 
            this.labXXFValueTotal.AutoSize = true;
            this.labXXFValueTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labXXFValueTotal.Location = new System.Drawing.Point(416, 9);
            this.labXXFValueTotal.Name = "labXXFValueTotal";
            this.labXXFValueTotal.Size = new System.Drawing.Size(105, 19);
            this.labXXFValueTotal.TabIndex = 2;
            this.labXXFValueTotal.Text = "短途费合计：";
            // 
            // labCommisionTotal
            // 
            this.labCommisionTotal.AutoSize = true;
            this.labCommisionTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCommisionTotal.Location = new System.Drawing.Point(236, 10);
            this.labCommisionTotal.Name = "labCommisionTotal";
            this.labCommisionTotal.Size = new System.Drawing.Size(105, 19);
            this.labCommisionTotal.TabIndex = 1;
            this.labCommisionTotal.Text = "代收款合计：";
            // 
            // labCarriageTotal
            // 
            this.labCarriageTotal.AutoSize = true;
            this.labCarriageTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCarriageTotal.Location = new System.Drawing.Point(36, 10);
            this.labCarriageTotal.Name = "labCarriageTotal";
            this.labCarriageTotal.Size = new System.Drawing.Size(89, 19);
            this.labCarriageTotal.TabIndex = 0;
            this.labCarriageTotal.Text = "运费合计：";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1054, 93);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 40;
            this.btnExport.Text = "全部导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1139, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmFreightBillSearchMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 680);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmFreightBillSearchMember";
            this.Text = "票据查询";
            this.Shown += new System.EventHandler(this.FrmFreightBillSearch_Shown);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.winGridViewPager1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtScardNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
