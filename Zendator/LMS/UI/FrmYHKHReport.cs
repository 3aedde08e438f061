/*
 * Reports 发车考核 records from TFin_TicketHQLeftDetail joined to V_FreightInfo, in one of two modes.
 * Detail mode lists the rows. Summary mode pivots carriage into one summed column per day of the
 * date range, grouped by arrival point and departure time. BindData builds the SQL from the date
 * range, the search type and the filter text from GetConditionSql, runs it through
 * IFreightBillService, binds the result and sets footer sums. GetConditionSql uses the
 * advanced-search condition when one is set and the station or type inputs otherwise; the search
 * button clears the advanced condition. Excel import inserts freight bills one row at a time, and
 * export rebuilds the last result into an Excel file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 发车考核统计
    /// </summary>
    public class FrmYHKHReport : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region 变量
        /// <summary>
        /// When non-null, this replaces the station and type filters entirely in GetConditionSql.
        /// The advanced-search dialog sets it and the search button clears it.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Built on the first advanced search and reused afterward, so its field setup and the
        /// user's last criteria persist between openings.
        /// </summary>
        FrmAdvanceSearch dlg;
        DataTable userdt = new DataTable();
        #endregion

        /// <summary>
        /// Holds the last query result. btnExport_Click reads from it, so an export always reflects
        /// the most recent BindData.
        /// </summary>
        DataTable dt = new DataTable();
        string moduleName = "发车考核统计";
        private ContextMenuStrip contextMenuStrip1;
        private WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtSearchType;
        private DevExpress.XtraEditors.DateEdit txtSenddate2;
        private DevExpress.XtraEditors.DateEdit txtSenddate1;
        private UserStation txtStation;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LookUpEdit txtSType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.LabelControl lblTip;
        private IContainer components = null;
        public FrmYHKHReport()
        {
            InitializeComponent();
            InitDictItem();
            this.winGridView1.OnStartExport += winGridView1_OnStartExport;
            this.winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            this.winGridView1.OnAddNew += winGridView1_OnAddNew;
            this.winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            this.winGridView1.OnRefresh += winGridView1_OnRefresh;
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // Every rebind resets the column widths, and date cells are formatted as text through
            // CustomColumnDisplayText.
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            // All row menus are hidden because the report only views data.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only date columns are formatted. A null value is left as the grid shows it, while
            // DBNull and any date on or before 1900-01-01 display blank.
            if (e.Column.ColumnType == typeof(DateTime) ||
                e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // The comparison uses upper-case names, so it matches only when the
                        // column's FieldName is upper-case. These two columns keep hours and
                        // minutes; every other date column shows the day only.
                        if (fieldName == "SortingDate".ToUpper() || fieldName == "HQInDate".ToUpper())
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                        }
                        else
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                        }
                    }
                }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in this.winGridView1.gridView1.Columns)
                {
                    gc.Width = 100;
                }
            }
        }

        /// <summary>
        /// 设置表格列的宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName yields null for an unknown name, and then no width changes.
            DevExpress.XtraGrid.Columns.GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        public override void FormOnLoad()
        {
        }

        /// <summary>
        ///初始化
        /// </summary>
        private void InitDictItem()
        {
            // Type values are "" (所有), "0" and "1". Both dates default to today, so a first search
            // covers the current day only.
            txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("所有", ""), new CListItem("分理处", "0"), new CListItem("分公司", "1") }, null, "", "", "状态", false, "", true, "", null);
            txtSenddate1.Text = txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // Unless the login user's SType is -1, the type is forced to all and locked. The
            // station is then fixed in txtSType_EditValueChanged.
            if (LoginUserInfo.SType != -1)
            {
                txtSType.EditValue = "";
                txtSType.Enabled = false;
            }

        }
        /// <summary>
        /// 页面刷新,方便
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        #region GridView重写方法

        /// <summary>
        /// 删除(没有汉字编码)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 发布数据保存后刷新数据(没有汉字编码)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 开始导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Grid-menu export hands over the whole table currently bound, which is the full query
            // result because this grid does not page.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }
        /// <summary>
        /// 页面改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion

        #region 绑定表格
        /// <summary>
        /// 查询条件
        /// </summary>
        private string GetConditionSql()
        {
            // An advanced condition is used as it stands and the inputs on screen are ignored.
            // Without one, a chosen station wins: EndStation must match it exactly. Only when no
            // station is chosen does a non-empty type filter b.EType.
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
                        condition.AddCondition("b.EType", txtSType.EditValue.ToString(), SqlOperator.Equal);
                    }
                }
            }
            // Removes the keyword the builder emits so BindData can place the text after its own
            // where or and.
            string conditionsql = condition.BuildConditionSql().Replace("Where", "");

            return conditionsql;
        }
        /// <summary>
        /// 绑定表格数据
        /// </summary>
        private void BindData()
        {
            #region 设置表格标题
            //设置扩展字段
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("TicketTime", "考核日期");
            winGridView1.AddColumnAlias("TicketMoney", "发车考核");
            winGridView1.AddColumnAlias("Eaddress", "到达网点");
            winGridView1.AddColumnAlias("SAddress", "起运站");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("FreightName", "货名");
            winGridView1.AddColumnAlias("carriage", "运费");
            winGridView1.AddColumnAlias("Pack", "包装");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("SortingDate", "分拣日期");
            winGridView1.AddColumnAlias("HQInDate", "入库日期");
            winGridView1.AddColumnAlias("TimeLimitLeftGoods", "发车时间");
            #endregion

            string sql = GetConditionSql();
            string strSql = "";

            // Summary mode makes one summed column per day from the first date to the second,
            // inclusive. For example, a three-day range D1..D3 yields the columns EAddress,
            // TimeLimitLeftGoods, D1, D2 and D3. Because the loop is do-while, at least one day
            // column is always produced, even when the start date is after the end date.
            if (txtSearchType.Text == "汇总查询")
            {
                string d1 = txtSenddate1.Text;
                strSql = "select EAddress,TimeLimitLeftGoods";
                winGridView1.DisplayColumns = "EAddress,TimeLimitLeftGoods";
                do
                {
                    // A row counts toward a day when the first ten characters of TicketTime in
                    // style 121 (yyyy-mm-dd) equal that day. The column alias and the
                    // DisplayColumns entry are both the raw date text, so the grid names its
                    // columns by date.
                    strSql = strSql + ",sum(Case when CONVERT(varchar(10),TicketTime,121)='" + d1.ToDateTime().ToString("yyyy-MM-dd") + "' then a.carriage else 0 end) as '" + d1.Replace("'", "''") + "'";
                    winGridView1.DisplayColumns = winGridView1.DisplayColumns + "," + d1 ;
                    // Each step parses the text and adds a whole day, so the loop rolls over month
                    // and year ends correctly.
                    d1 = d1.ToDateTime().AddDays(1).ToString("yyyy-MM-dd");
                }
                while (d1.ToDateTime() <= txtSenddate2.Text.ToDateTime());

                // Both bounds compare yyyy-mm-dd strings, which sort the same as dates, so whole
                // days at both ends are included. The left join to TM_CityList through
                // b.EndStation adds city data, and the group by gives one row per arrival point
                // and departure time.
                strSql = strSql + " from TFin_TicketHQLeftDetail a left join V_FreightInfo b on a.billid=b.billid left join TM_CityList c on b.EndStation=c.StationID where convert(varchar(10),TicketTime,121)>='" + txtSenddate1.Text.Replace("'", "''") + "' and convert(varchar(10),TicketTime,121)<='" + txtSenddate2.Text.Replace("'", "''") + "' and " + sql;
                strSql = strSql + " group by EAddress,TimeLimitLeftGoods";
            }
            else if (txtSearchType.Text == "明细查询")
            {
                // Detail mode takes every column of a plus the freight fields, with no grouping.
                winGridView1.DisplayColumns = "TicketTime,BillID,SAddress,Eaddress,SubCity,FreightName,Pack,FreightNum,Carriage,TicketMoney,SortingDate,HQInDate";
                strSql = "select a.*,b.SAddress,b.EAddress,b.SubCity,b.FreightName,b.Pack,b.FreightNum,SortingDate,HQInDate from TFin_TicketHQLeftDetail a left join V_FreightInfo b on a.billid=b.billid where " + sql;
                strSql = strSql + " and convert(varchar(10),TicketTime,121)>='" + txtSenddate1.Text.Replace("'", "''") + "' and convert(varchar(10),TicketTime,121)<='" + txtSenddate2.Text.Replace("'", "''") + "'";
            }

            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
            this.winGridView1.DataSource = dt;
            this.winGridView1.gridView1.BestFitColumns();

            // An empty result only shows a tip and skips the footer setup.
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                if (txtSearchType.Text == "汇总查询")
                {
                    string d1 = txtSenddate1.Text;
                    do
                    {
                        // The footer sums each date column. The loop steps through the same dates
                        // as the SQL loop, so it looks up exactly the columns that query produced.
                        this.winGridView1.gridView1.Columns[d1.ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        d1 = d1.ToDateTime().AddDays(1).ToString("yyyy-MM-dd");
                    }
                    while (d1.ToDateTime() <= txtSenddate2.Text.ToDateTime());
                }
                else if (txtSearchType.Text == "明细查询")
                {
                    // Detail totals cover assessment money, carriage and piece count. FreightNum
                    // is looked up by its upper-case name.
                    this.winGridView1.gridView1.Columns["TicketMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Carriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["FreightNum".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }

                this.winGridView1.PrintTitle = "发车考核统计";
                this.winGridView1.gridView1.OptionsBehavior.Editable = false;
            }
        }
        #endregion

        #region 查询方法
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the station, type and date inputs on screen
            // decide the next query.
            advanceCondition = null;
            BindData();
        }
        /// <summary>
        /// 文本框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        #endregion

        #region 导入数据

        /// <summary>
        /// 打开导入数据窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            //用于 客户端导入基础数据
            string TempFn = String.Format("{0}-模板.xls", moduleName);
            // The template file name is built from moduleName and sits in the application startup
            // folder. Each sheet row goes to ExcelData_OnDataSave, and the dialog's refresh
            // request rebinds the report.
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(TempFn, System.IO.Path.Combine(Application.StartupPath, TempFn));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }


        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 保存Excel导入的一行数据
        /// </summary>
        /// <param name="dr"></param>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one sheet row to a FreightBillInfo by its Chinese column headers and returns
            // the result of Insert for that row. A sheet that lacks any of these headers makes the
            // DataRow indexer throw.
            bool isok = false;
            // Serves as the lower bound for both dates. A value that fails to parse, or is not
            // after 1900-01-01, leaves SendDate or FillDate unset on the entity.
            DateTime sendDate = Convert.ToDateTime("1900-01-01");
            DateTime dt;
            FreightBillInfo entity = new FreightBillInfo();
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt) && dt > sendDate)
            {
                entity.SendDate = dt;
            }
            entity.StartStation = dr["起运站编号"].ToString();
            entity.EndStation = dr["到达站编号"].ToString();
            entity.SubCity = dr["终到站"].ToString();
            entity.TransType = dr["运输类别(普运/快运)"].ToString();
            entity.SCardNum = dr["会员卡"].ToString();
            entity.ISBackTicket = dr["签回单"].ToString();
            entity.ISWaitInform = dr["等通知放货"].ToString();
            entity.SName = dr["发货人"].ToString();
            entity.SPhone = dr["发货电话"].ToString();
            entity.EName = dr["收货人"].ToString();
            entity.EPhone = dr["收货电话"].ToString();
            entity.FreightName = dr["货名"].ToString();
            entity.Pack = dr["包装"].ToString();
            // Numeric cells are converted with 0 as the given default, and text cells are copied
            // as they are.
            entity.FreightNum = dr["件数"].ToString().ToInt32(0);
            entity.Weight = dr["重量"].ToString().ToDecimal(0);
            entity.Bulk = dr["体积"].ToString().ToDecimal(0);
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            entity.Memo = dr["备注"].ToString();
            entity.State = dr["货物状态"].ToString();
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString();
            entity.RelationBillID = dr["相关联票号"].ToString();
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            entity.Carriage = dr["运费"].ToString().ToDecimal(0);
            entity.Payment = dr["运费方式"].ToString();
            entity.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            entity.SHFPay = dr["送货费方式"].ToString();
            entity.FreightValue = dr["保价"].ToString().ToDecimal(0);
            entity.BFRate = dr["保价率"].ToString().ToDecimal(0);
            entity.BFValue = dr["保费"].ToString().ToDecimal(0);
            entity.Commision = dr["代收款"].ToString().ToDecimal(0);
            entity.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            entity.TaxValue = dr["税金"].ToString().ToDecimal(0);
            entity.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt) && dt > sendDate)
            {
                entity.FillDate = dt;
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();

            isok = CallerFactory<IFreightBillService>.Instance.Insert(entity);

            return isok;
        }
        #endregion

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                // The field types and column aliases come from the freight bill service, so the
                // dialog offers freight bill columns.
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                // A new condition is stored and applied at once through BindData.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue, before any type is chosen, skips the update entirely.
            if (txtSType.EditValue != null)
            {
                if (txtSType.EditValue.ToString() == "")
                {
                    // Choosing all lets the station picker list types 0, 1 and 3; a specific type
                    // limits the picker to that type. The picker is rebound after CustomSType
                    // changes.
                    txtStation.CustomSType = "0,1,3";
                }
                else
                {
                    txtStation.CustomSType = txtSType.EditValue.ToString();
                }
                txtStation.BindData();
                if (LoginUserInfo.SType != -1)
                {
                    // For users whose SType is not -1, the station is set to their own StationID
                    // and locked. This is done after the picker has been rebound.
                    txtStation.CustomStationValue = LoginUserInfo.StationID;
                    txtStation.Enabled = false;
                }
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Double-clicks act only in detail mode. The bill form opens only when the click lands
            // in a data cell whose focused column caption is 票号 and the bill ID is not empty.
            if (txtSearchType.Text == "明细查询")
            {
                int rows = this.winGridView1.gridView1.FocusedRowHandle;
                // Negative handles are not data rows, so GetDataRow would have no row to return.
                if (rows < 0)
                {
                    return;
                }
                // The mouse position is converted to grid coordinates for the hit test, so clicks
                // on headers or blank areas are ignored.
                Point gridPoint = winGridView1.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo Info = this.winGridView1.gridView1.CalcHitInfo(gridPoint);
                if (!Info.InRowCell)
                {
                    return;
                }
                DataRow dr = this.winGridView1.gridView1.GetDataRow(rows);
                string billid = dr["BillID"].ToString();
                // The match is made by caption, so it depends on the 票号 alias set in BindData.
                if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (billid != "")
                    {
                        FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                        dlg.billid = billid;
                        dlg.ShowDialog();
                    }
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default name is the module name, the search type in parentheses and today as
            // yyyyMMdd. An empty result means the dialog was cancelled, and then nothing is
            // written.
            string file = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "(" + txtSearchType.Text + ")-" + DateTime.Now.ToString("yyyyMMdd")));

            if (!String.IsNullOrEmpty(file))
            {
                DataTable dtExport = DataTableHelper.CreateTable("序号|int,发车月份,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费");
                if (txtSearchType.Text == "汇总查询")
                {
                    // The summary layout is the fixed columns followed by the grid's
                    // DisplayColumns with that substring removed. The comma left at the start of
                    // the remainder joins the two parts.
                    string c = "序号|int,到达站编码,到达站,货台,线路,线路名称" + winGridView1.DisplayColumns.Replace("EndStation,Eaddress,platcode,lineid,linename", "");
                    dtExport = DataTableHelper.CreateTable(c);
                }
                else if (txtSearchType.Text == "明细查询")
                {
                    dtExport = DataTableHelper.CreateTable("序号|int,到达站编码,到达站,货台,线路,线路名称,总余运费,总余代收,总余票数,天数,平均余运费,平均余代收,平均余票数");
                }

                int serialNo = 1;
                // One export row is made per row of dt, numbered from 1.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow newdr = dtExport.NewRow();
                    newdr["序号"] = serialNo++;

                    if (txtSearchType.Text == "汇总查询")
                    {
                        newdr["到达站编码"] = dt.Rows[i]["EndStation"].ToString();
                        newdr["到达站"] = dt.Rows[i]["Eaddress"].ToString();
                        newdr["货台"] = dt.Rows[i]["platcode"].ToString();
                        newdr["线路"] = dt.Rows[i]["lineid"].ToString();
                        newdr["线路名称"] = dt.Rows[i]["linename"].ToString();
                        // Columns from index 6 onward, past 序号 and the five fixed columns, are
                        // copied by name from the source row as text.
                        for (int c = 6; c < dtExport.Columns.Count; c++)
                        {
                        newdr[c] = dt.Rows[i][dtExport.Columns[c].ColumnName].ToString();
                        }
                    }
                    else
                    {
                        newdr["到达站编码"] = dt.Rows[i]["EndStation"].ToString();
                        newdr["到达站"] = dt.Rows[i]["Eaddress"].ToString();
                        newdr["货台"] = dt.Rows[i]["platcode"].ToString();
                        newdr["线路"] = dt.Rows[i]["lineid"].ToString();
                        newdr["线路名称"] = dt.Rows[i]["linename"].ToString();
                        newdr["总余运费"] = dt.Rows[i]["SumCarriage"].ToString();
                        newdr["总余代收"] = dt.Rows[i]["SumCommision"].ToString();
                        newdr["总余票数"] = dt.Rows[i]["SumLeftBill"].ToString();
                        newdr["天数"] = dt.Rows[i]["interval"].ToString();
                        newdr["平均余运费"] = dt.Rows[i]["avgCarriage"].ToString();
                        newdr["平均余代收"] = dt.Rows[i]["avgCommision"].ToString();
                        newdr["平均余票数"] = dt.Rows[i]["avgLeftBill"].ToString();
                    }

                    dtExport.Rows.Add(newdr);
                }


                // Failures come back either through msg or as an exception. An exception is logged
                // and its message shown. On success the user may open the file with its default
                // program.
                try
                {
                    string msg = "";
                    AsposeExcelTools.DataTableToExcel2(dtExport, file, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            //打开
                            System.Diagnostics.Process.Start(file);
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

        private void txtSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The red tip appears only in summary mode.
            lblTip.Visible = txtSearchType.Text == "汇总查询";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The search type starts as 明细查询, btnExport starts hidden, and the grid's
        /// double-click is wired here rather than in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYHKHReport));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSenddate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtSenddate1 = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtSType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.lblTip = new DevExpress.XtraEditors.LabelControl();
            this.txtStation = new UserStation();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 95);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1510, 588);
            this.winGridView1.TabIndex = 37;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1438, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 51;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1333, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1333, 51);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtSearchType);
            this.layoutControl1.Controls.Add(this.txtSenddate2);
            this.layoutControl1.Controls.Add(this.txtSenddate1);
            this.layoutControl1.Controls.Add(this.txtStation);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtSType);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControl1.Location = new System.Drawing.Point(12, 12);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(1508, 51);
            this.layoutControl1.TabIndex = 53;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSearchType
            // 
            this.txtSearchType.EditValue = "明细查询";
            this.txtSearchType.Location = new System.Drawing.Point(63, 12);
            this.txtSearchType.Name = "txtSearchType";
            this.txtSearchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSearchType.Properties.Appearance.Options.UseFont = true;
            this.txtSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSearchType.Properties.Items.AddRange(new object[] {
            "明细查询",
            "汇总查询"});
            this.txtSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtSearchType.Size = new System.Drawing.Size(89, 26);
            this.txtSearchType.StyleController = this.layoutControl1;
            this.txtSearchType.TabIndex = 53;
            this.txtSearchType.SelectedIndexChanged += new System.EventHandler(this.txtSearchType_SelectedIndexChanged);
            // 
            // txtSenddate2
            // 
            this.txtSenddate2.EditValue = null;
            this.txtSenddate2.Location = new System.Drawing.Point(625, 12);
            this.txtSenddate2.Name = "txtSenddate2";
            this.txtSenddate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSenddate2.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSenddate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtSenddate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate2.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtSenddate2.Size = new System.Drawing.Size(109, 26);
            this.txtSenddate2.StyleController = this.layoutControl1;
            this.txtSenddate2.TabIndex = 50;
            // 
            // txtSenddate1
            // 
            this.txtSenddate1.EditValue = null;
            this.txtSenddate1.Location = new System.Drawing.Point(494, 12);
            this.txtSenddate1.Name = "txtSenddate1";
            this.txtSenddate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSenddate1.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSenddate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtSenddate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtSenddate1.Size = new System.Drawing.Size(113, 26);
            this.txtSenddate1.StyleController = this.layoutControl1;
            this.txtSenddate1.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(738, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(758, 27);
            this.label1.TabIndex = 34;
            this.label1.Text = " ";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(63, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillID.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 1;
            // 
            // txtSType
            // 
            this.txtSType.Location = new System.Drawing.Point(209, 12);
            this.txtSType.Name = "txtSType";
            this.txtSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSType.Properties.Appearance.Options.UseFont = true;
            this.txtSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSType.Properties.NullText = "";
            this.txtSType.Properties.PopupSizeable = false;
            this.txtSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSType.Size = new System.Drawing.Size(87, 26);
            this.txtSType.StyleController = this.layoutControl1;
            this.txtSType.TabIndex = 46;
            this.txtSType.EditValueChanged += new System.EventHandler(this.txtSType_EditValueChanged);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem11});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1508, 51);
            this.layoutControlGroup3.Text = "layoutControlGroup1";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.label1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(726, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(762, 31);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSenddate1;
            this.layoutControlItem2.CustomizationFormText = "发货日期";
            this.layoutControlItem2.Location = new System.Drawing.Point(453, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(146, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(146, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(146, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSenddate2;
            this.layoutControlItem3.CustomizationFormText = "~";
            this.layoutControlItem3.Location = new System.Drawing.Point(599, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(127, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(127, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(127, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSType;
            this.layoutControlItem6.CustomizationFormText = "状态";
            this.layoutControlItem6.Location = new System.Drawing.Point(144, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(144, 31);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(144, 31);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(144, 31);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "网点类型";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtSearchType;
            this.layoutControlItem11.CustomizationFormText = "查询类型";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(144, 31);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(144, 31);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(144, 31);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "查询类型";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1229, 69);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 55;
            this.btnExport.Text = "导出";
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblTip
            // 
            this.lblTip.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(28, 69);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(96, 14);
            this.lblTip.TabIndex = 56;
            this.lblTip.Text = "汇总值为余货货量";
            this.lblTip.Visible = false;
            // 
            // txtStation
            // 
            this.txtStation.BackColor = System.Drawing.Color.Transparent;
            this.txtStation.BelongStationID = null;
            this.txtStation.ContainSubCity = null;
            this.txtStation.CurUserID = null;
            this.txtStation.CurWorkerGroup = null;
            this.txtStation.CustomBelongHQ = null;
            this.txtStation.CustomIsValid = null;
            this.txtStation.CustomStationValue = "";
            this.txtStation.CustomSType = null;
            this.txtStation.FPType = null;
            this.txtStation.IsDisplayAll = null;
            this.txtStation.IsNoIncludeLeafStation = null;
            this.txtStation.IsWorkgrooupUnload = null;
            this.txtStation.Location = new System.Drawing.Point(329, 12);
            this.txtStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStation.Name = "txtStation";
            this.txtStation.OnlySideOutStation = null;
            this.txtStation.PlatCode = null;
            this.txtStation.RelationStationIDs = null;
            this.txtStation.Size = new System.Drawing.Size(132, 27);
            this.txtStation.TabIndex = 48;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtStation;
            this.layoutControlItem8.CustomizationFormText = "起运站";
            this.layoutControlItem8.Location = new System.Drawing.Point(288, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(165, 31);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(165, 31);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(165, 31);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "网点";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // FrmYHKHReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1534, 695);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmYHKHReport";
            this.Text = "发车考核统计";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
