/*
 * Lists freight bills in a paged grid, filtered either by the form's date range, stations, sorting
 * centre and station type or by a condition from an advanced search dialog. The grid's rows are
 * set only in BindData, which asks GetConditionSql for a condition and passes it to the freight
 * bill service's paged query. The shared advanceCondition field chooses the source: the advanced
 * search dialog sets it, and a plain search or Enter key clears it. Both export routes reuse
 * GetConditionSql to fetch every matching row. Import maps each Excel template row to a
 * FreightBillInfo and inserts it. Grid event handlers format date cells and reset column widths
 * after each rebind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;

using Zendator.LMS.Entity;


using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运单查询界面
    /// </summary>
    public class FrmFreightCostList : BaseDock
    {
        /// <summary>
        /// This name builds the default export file name ("运单查询.xls") and the import template name,
        /// so renaming it also renames the template file the import looks for.
        /// </summary>
        private string moduleName = "运单查询";

        /// <summary>
        /// Null means the form fields build the condition. When it is set, paging, refresh and both
        /// exports all reuse it until btnSearch_Click clears it.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// This is created on the first advanced search click and then kept, so its field lists are
        /// fetched from the service only once per form.
        /// </summary>
        private FrmAdvanceSearch dlg;


        #region 设计器变量
        /// <summary>
        /// Dispose disposes this container, which owns contextMenuStrip1 because the menu was
        /// created with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer leaves the grid's AppendedMenu null; the constructor attaches this menu
        /// after InitializeComponent has run.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// Its PagerInfo carries the page index, page size and record count between the pager
        /// control and BindData.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        /// <summary>
        /// Its items are "", "分理处" and "分公司", and GetConditionSql maps them to the station type
        /// codes "", "0" and "1".
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// The picked fee type decides which fee field BindData shows in place of Carriage. It
        /// starts with nothing selected.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit chbCostType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// The station controls are read only through CustomStationValue, and their designer value
        /// is an empty string.
        /// </summary>
        private UserStation txtEndstation;
        private UserStation txtStartStation;
        private UserStation txtBelongHQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmFreightCostList()
        {
            // InitializeComponent must come first: InitDictItem and every event hookup below use
            // controls it creates, so moving them earlier would hit null fields.
            InitializeComponent();
            InitDictItem();

            // Paging rebinds with the stored condition, so an advanced condition stays in force
            // across pages.
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnDeleteSelected += winGridViewPager1_OnDeleteSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            // This replaces the designer's null menu. The Show*Menu settings below also override
            // designer values, because the constructor runs after InitializeComponent.
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            // With automatic best fit off, column widths come only from
            // gridView1_DataSourceChanged.
            winGridViewPager1.BestFitColumnWith = false;
            // The width reset is tied to the data source so that it reapplies after each rebind.
            winGridViewPager1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            // Date cells are formatted at display time, so the bound FreightBillInfo values
            // themselves are not changed.
            winGridViewPager1.gridView1.CustomColumnDisplayText +=
                new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            // The handler is empty, so every cell keeps the grid's default style.
            winGridViewPager1.gridView1.RowCellStyle += gridView1_RowCellStyle;

            // Add, edit and delete are hidden from the grid menu, so the handlers below are only
            // reached if these menus are shown again.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            // Pressing Enter in any control inside the layout runs a plain search. Because a plain
            // search clears the advanced condition, this also discards any advanced condition.
            foreach (Control item in layoutControl1.Controls)
            {
                // Only the direct children of the layout control receive this handler: the three
                // station controls, the two combo boxes and the two date editors. btnSearch and
                // btnPrint sit on the form itself and are not included.
                item.KeyUp += SearchControl_KeyUp;
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridView1_CustomColumnDisplayText(
            object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Both DateTime and DateTime? columns are formatted the same way. DBNull and any date
            // on or before 1900-01-01 are shown blank, so placeholder dates do not appear. For
            // example, 1900-01-01 00:00 shows as "", and 2014-06-26 08:30:15 shows as "2014-06-26
            // 08:30".
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                var colName = e.Column.FieldName;
                // A null value leaves the display text as the grid produced it.
                if (e.Value != null)
                {
                    // The DBNull test has to stay on the left: the || short-circuits, so
                    // Convert.ToDateTime is never given DBNull, which it cannot convert.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // HH is the 24-hour clock, so 20:05 shows as "20:05" and not "08:05".
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
        }

        /// <summary>
        /// This runs after every rebind. It resets all columns to 100 pixels and widens Memo to
        /// 200, which replaces any width the user dragged and matches BestFitColumnWith being off.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Before the first bind the view has no columns, so the resize is skipped.
            if (winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridViewPager1.gridView1.Columns)
                {
                    col.Width = 100;
                }

                // This runs after the loop so that Memo's 200 pixels overwrites the 100 just given
                // to every column.
                SetGridColumWidth("Memo", 200);
                
            }
        }

        /// <summary>
        /// This does nothing if no column has that field name, for example when Memo is left out of
        /// DisplayColumns.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName matches on the field name, not the alias shown in the header.
            DevExpress.XtraGrid.Columns.GridColumn col = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Fills the three station pickers. The sorting centre control gets CustomSType "-1" before
        /// its BindData call, so the value is already set when that control loads its list. The
        /// origin and destination controls keep the designer's null CustomSType.
        /// </summary>
        private void InitDictItem()
        {
            txtBelongHQ.CustomSType = "-1";
            txtBelongHQ.BindData();
            txtStartStation.BindData();
            txtEndstation.BindData();
        }

        /// <summary>
        /// Refresh reuses the current page and the stored condition, exactly like paging.
        /// </summary>
        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        #region 删除操作

        void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No returns before any service call, so nothing is deleted.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) return;
            // Each selected row is deleted using the text shown in its ID column, one service call
            // per row. The grid is rebound once, after the whole loop has finished.
            int[] rows = winGridViewPager1.GridView1.GetSelectedRows();
            foreach (var rowIndex in rows)
            {
                var id = winGridViewPager1.GridView1.GetRowCellDisplayText(rowIndex, "ID");
                // If a Delete call throws, the remaining selected rows are not attempted and the
                // grid is not rebound.
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            BindData();
        }
        #endregion

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
        }

        #region 添加操作

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// This forwards to btnAddNew_Click, whose body is empty, so adding does nothing on this
        /// form.
        /// </summary>
        void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        #endregion

        #region 导出操作

        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // The export uses the same condition as the grid, including an advanced condition if
            // one is stored.
            string condition = GetConditionSql();
            // The exporter gets the full result for the current condition, not only the page on
            // screen.
            winGridViewPager1.AllToExport = CallerFactory<IFreightBillService>.Instance.FindToDataTable(condition);
        }
        #endregion

        #region 页码变更重新绑定数据

        /// <summary>
        /// The pager has already moved to the new page index in its PagerInfo, and BindData reads
        /// it from there.
        /// </summary>
        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        /// <summary>
        /// 根据界面查询条件,获得相应的查询SQL语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // A condition from the advanced search dialog takes precedence, and while it is set
            // the date range and stations on the form are ignored. btnSearch_Click clears it
            // so that the form fields apply again.
            SearchCondition cond = this.advanceCondition;
            // Nothing is cached: each call rebuilds the condition from the current control values.
            if (cond == null)
            {
                cond = new SearchCondition();

                //日期条件的拼写
                cond.AddDateCondition("SendDate", txtSendDate1, txtSendDate2);

                // The origin station is added with Equal using whatever the station control holds.
                // Its designer value starts as an empty string.
                cond.AddCondition("StartStation", txtStartStation.CustomStationValue, SqlOperator.Equal);
                // The destination station goes through the same Equal rule as the origin station,
                // with no lookup step.
                cond.AddCondition("EndStation", txtEndstation.CustomStationValue, SqlOperator.Equal);
                // The sorting centre and the station type pick the origin stations.
                string stype = comboBoxEdit2.Text == "分理处" ? "0" : comboBoxEdit2.Text == "分公司" ? "1" : "";
                // The station type text maps as "分理处" to "0", "分公司" to "1", and a blank or any
                // other text to "". Each of the two SQL parameters matches every row when it is
                // empty. For example, with no sorting centre chosen and "分公司" picked, the query
                // returns every station whose SType is "1", for example S1 and S2. These are
                // joined as "S1,S2" and added as an In condition on StartStation. With both
                // filters empty, no lookup query is run at all.
                if (txtBelongHQ.CustomStationValue != "" || stype != "")
                    cond.AddCondition("StartStation", string.Join(",", CallerFactory<ICityListService>.Instance.SqlTableByValues("select StationID from TM_CityList where (@p0='' or BelongHQ=@p0) and (@p1='' or SType=@p1)", txtBelongHQ.CustomStationValue, stype).Rows.Cast<DataRow>().Select(r => r[0])), SqlOperator.In, false);

            }
            // The service expects a bare condition, so the "Where" keyword that BuildConditionSql
            // puts in front is stripped here. For example, " Where SendDate >= ..." becomes "
            // SendDate >= ...".
            string sql = cond.BuildConditionSql().Replace("Where", "");
            // The returned text is the bare condition, which FindWithPager, Find and
            // FindToDataTable all take.
            return sql;
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void BindData()
        {
            //设置列的显示
            winGridViewPager1.DisplayColumns = "BillID,State,BillCode,SendDate,StartStation,EndStation,SName,SPhone,EName,Ephone,FreightName,Carriage,Memo";
            //设置列的中文描述
            winGridViewPager1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            // These aliases are added after ColumnNameAlias is assigned from the service.
            // Assigning that dictionary afterwards would replace them.
            winGridViewPager1.AddColumnAlias("ID", "序号");
            winGridViewPager1.AddColumnAlias("EndStation", "目的");
            winGridViewPager1.AddColumnAlias("SubCity", "到货日期");
            winGridViewPager1.AddColumnAlias("StartStation", "起运站");
            winGridViewPager1.AddColumnAlias("TransType", "提货日期");
            //增加费用类型字段

            try
            {
                // SelectedItem is null until the user picks a fee type, so ToString throws here.
                // The catch then falls back to the generic "费用金额" label on the Carriage column;
                // a picked fee type shows that fee's field in its place.
                if (this.chbCostType.SelectedItem.ToString() == "送货费")
                {
                    // DisplayColumns is reset to the Carriage list at the top of every BindData,
                    // so each Replace starts from a fresh list. Switching fee types therefore
                    // swaps the column and never stacks replacements.
                    winGridViewPager1.DisplayColumns = winGridViewPager1.DisplayColumns.Replace("Carriage", "SHFValue");
                    winGridViewPager1.AddColumnAlias("SHFValue", "送货费");
                }
                else if (this.chbCostType.SelectedItem.ToString() == "短途费")
                {
                    winGridViewPager1.DisplayColumns = winGridViewPager1.DisplayColumns.Replace("Carriage", "XXFValue");
                    winGridViewPager1.AddColumnAlias("XXFValue", "短途费");
                }
                else if (this.chbCostType.SelectedItem.ToString() == "保值费")
                {
                    winGridViewPager1.DisplayColumns = winGridViewPager1.DisplayColumns.Replace("Carriage", "BFValue");
                    winGridViewPager1.AddColumnAlias("BFValue", "保值费");
                }
                else if (this.chbCostType.SelectedItem.ToString() == "税金")
                {
                    winGridViewPager1.DisplayColumns = winGridViewPager1.DisplayColumns.Replace("Carriage", "TaxValue");
                    winGridViewPager1.AddColumnAlias("TaxValue", "税金");
                }
                else
                {
                    // This branch runs when the selected item is not one of the four fee names,
                    // and it labels Carriage with the same generic text as the catch.
                    winGridViewPager1.AddColumnAlias("Carriage", "费用金额");
                }
            }
            catch
            {
                winGridViewPager1.AddColumnAlias("Carriage", "费用金额");
            }


            //获取查询SQL语句
            string sql = GetConditionSql();
            // FindWithPager fills the total count through the ref copy. That count is written back
            // so the pager can work out how many pages there are.
            PagerInfo pageCond = winGridViewPager1.PagerInfo;
            // The query returns only the rows for the page that pageCond describes.
            List<FreightBillInfo> list = CallerFactory<IFreightBillService>.Instance.FindWithPager(sql, ref pageCond);
            // Only the count is copied back. The page index and page size stay as the pager holds
            // them.
            winGridViewPager1.PagerInfo.RecordCount = pageCond.RecordCount;

            //使得DataGridView支持排序
            winGridViewPager1.DataSource = new SortableBindingList<FreightBillInfo>(list);
            // PrintTitle is only set when rows came back. An empty result keeps whatever title was
            // there before.
            if (list.Count <= 0)
            {
                // The grid has already been bound to the empty list at this point, so the old rows
                // are gone before the message appears.
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
                winGridViewPager1.PrintTitle = "运单主表报表";

        }

        /// <summary>
        /// 查询按扭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The advanced condition is cleared before binding so that GetConditionSql rebuilds
            // the condition from the form fields.
            advanceCondition = null; //清空高级搜索条件
            // BindData starts from the first bind's page settings held in PagerInfo, and it does
            // not reset the page index.
            BindData();
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Any other key is ignored. Because this is KeyUp, the search starts when Enter is
            // released.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked up beside the executable, under the module name. For example,
            // "运单查询-模板.xls".
            string fileName = string.Format("{0}-模板.xls", this.moduleName);
            // This local dlg hides the advanced search field of the same name inside this method,
            // so the import dialog is created anew on each click.
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(fileName, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, fileName));
            dlg.OnDataSave += ExcelData_OnDataSave;
            dlg.OnRefreshData += ExcelData_OnRefreshData;
            // ShowDialog is modal. Rows are saved through ExcelData_OnDataSave, and the grid is
            // refreshed when the dialog raises OnRefreshData.
            dlg.ShowDialog();
        }

        /// <summary>
        /// The grid is rebound with the stored condition, so imported rows only appear if they
        /// match it.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// This is called once for each template row. It returns the service's insert result, so a
        /// false value is reported per row. Column names must match the template headers exactly,
        /// including the explanatory text inside the brackets.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool valid = false;
            // This one lower bound applies to both 发货日期 and 制单日期.
            DateTime minDate = Convert.ToDateTime("1900-01-01");
            DateTime dtValue;
            FreightBillInfo entity = new FreightBillInfo();
            // The DataRow indexer throws when a header is missing, so a template without any of
            // these columns fails for every row. Blank (DBNull) cells turn into "" through
            // ToString.
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            // A date is only assigned when it parses and is after 1900-01-01. Otherwise the entity
            // keeps its default value.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dtValue) && dtValue > minDate)
            {
                entity.SendDate = dtValue;
            }
            // Station fields are stored as the text in the cell, with no lookup against the
            // station list.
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
            // Counts and amounts that are blank or cannot be parsed are stored as 0, not rejected.
            entity.FreightNum = dr["件数"].ToString().ToInt32(0);
            entity.Weight = dr["重量"].ToString().ToDecimal(0);
            entity.Bulk = dr["体积"].ToString().ToDecimal(0);
            // The allowed values named in this header are not checked, so any text in the cell is
            // stored as is.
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
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dtValue) && dtValue > minDate)
            {
                entity.FillDate = dtValue;
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();

            // The insert result is passed back to the import dialog as this row's outcome.
            result = CallerFactory<IFreightBillService>.Instance.Insert(entity);

            return result;

        }

        #region 导出

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // A null or empty path skips the export, so no query is run.
            string path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(path))
            {
                string sql = GetConditionSql();
                // Find returns every matching row in one list, with no paging, unlike the grid's
                // FindWithPager.
                var list = CallerFactory<IFreightBillService>.Instance.Find(sql);
                // Column names here follow the import template headers, so an exported file can be
                // fed back through btnImport_Click. The "|int" suffix types the 序号 column; all
                // other columns use the helper's default type.
                DataTable table = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机，2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                DataRow row;
                // 序号 is a running number starting at 1, in the order the service returned the
                // rows.
                int i = 1;
                for (int j = 0; j < list.Count; j++)
                {
                    // Each entity becomes one new row, filled field by field under the template
                    // header names.
                    row = table.NewRow();
                    row["序号"] = i++;
                    row["票号"] = list[j].BillID;
                    row["货号"] = list[j].BillCode;
                    row["外联单号"] = list[j].ExtBillID;
                    // SendDate and FillDate are written as the entity values, so their cell format
                    // comes from the exporter, not from the grid's display formatting.
                    row["发货日期"] = list[j].SendDate;
                    row["起运站编号"] = list[j].StartStation;
                    row["到达站编号"] = list[j].EndStation;
                    row["终到站"] = list[j].SubCity;
                    row["运输类别(普运/快运)"] = list[j].TransType;
                    row["会员卡"] = list[j].SCardNum;
                    row["签回单"] = list[j].ISBackTicket;
                    row["等通知放货"] = list[j].ISWaitInform;
                    row["发货人"] = list[j].SName;
                    row["发货电话"] = list[j].SPhone;
                    row["收货人"] = list[j].EName;
                    row["收货电话"] = list[j].EPhone;
                    row["货名"] = list[j].FreightName;
                    row["包装"] = list[j].Pack;
                    row["件数"] = list[j].FreightNum;
                    row["重量"] = list[j].Weight;
                    row["体积"] = list[j].Bulk;
                    row["货物类型(取值3种:空，轻货，重货)"] = list[j].GoodsType;
                    row["备注"] = list[j].Memo;
                    row["货物状态"] = list[j].State;
                    row["打印次数"] = list[j].PrintTimes;
                    row["票种:0手工1微机，2移动"] = list[j].BillType;
                    row["相关联票号"] = list[j].RelationBillID;
                    row["票据属性，0正常票，1返程票，2回单票"] = list[j].BillProperty;
                    row["运费"] = list[j].Carriage;
                    row["运费方式"] = list[j].Payment;
                    row["送货费"] = list[j].SHFValue;
                    row["送货费方式"] = list[j].SHFPay;
                    row["保价"] = list[j].FreightValue;
                    row["保价率"] = list[j].BFRate;
                    row["保费"] = list[j].BFValue;
                    row["代收款"] = list[j].Commision;
                    row["短途费"] = list[j].XXFValue;
                    row["发票类型(取值3种: 空，普通，增值)"] = list[j].TaxType;
                    row["税金"] = list[j].TaxValue;
                    row["制单员"] = list[j].FillName;
                    row["制单日期"] = list[j].FillDate;
                    row["内部号"] = list[j].PrivateCode;
                    row["开票公司"] = list[j].FillCorp;
                    row["开票部门"] = list[j].FillDept;
                    row["开票网点"] = list[j].FillStation;

                    table.Rows.Add(row);
                }
                try
                {
                    string errMsg = "";
                    // The exporter reports some failures through errMsg and others as exceptions.
                    // Both cases show an error and stop before offering to open the file.
                    AsposeExcelTools.DataTableToExcel2(table, path, out errMsg);
                    if (!String.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                        return;
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // The file is opened with whatever program the shell associates with
                            // .xls.
                            System.Diagnostics.Process.Start(path);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The exception is logged before the message box, so the log keeps the full
                    // details while the user sees only the message.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                    return;
                }


            }
        }
        #endregion


        #region 高级search Condition
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so the conditions a user entered earlier are
            // still there when it is opened again.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The field types and aliases are fetched once, when the dialog is created, and
                // reused on later openings.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                // This searchable field list is wider than the grid's DisplayColumns, so the
                // advanced search can filter on fields the grid does not show.
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += this.dlg_ConditionChanged;
            }
            // The dialog is modal. Each ConditionChanged it raises while open stores the condition
            // and rebinds the grid behind it.
            dlg.ShowDialog();

        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Storing the condition makes paging, refresh and export use it until the next plain
            // search.
            advanceCondition = condition;
            BindData();
        }
        #endregion


        /// <summary>
        /// 打印列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // This prints what gridView1 holds, which is the page currently bound by BindData. The
            // title passed here is separate from the PrintTitle that BindData sets.
            PrintDGV.Print_GridView(this.winGridViewPager1.gridView1, "网点库存清单");
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The advanced search dialog and the
            // grid's context menu are not disposed here.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes contextMenuStrip1, which was created with
                // it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Creates the controls, then wraps all property setup in BeginInit/SuspendLayout and the
        /// matching EndInit/ResumeLayout calls. The seven editors are placed inside layoutControl1,
        /// while the grid and the search and print buttons are added to the form directly. The
        /// grid's ColumnNameAlias is read from the form's resources. The constructor overrides the
        /// grid's menu settings after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFreightCostList));
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chbCostType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.txtBelongHQ = new UserStation();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtStartStation = new UserStation();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEndstation = new UserStation();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chbCostType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.comboBoxEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSendDate1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSendDate1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSendDate2.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSendDate2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem7).BeginInit();
            this.SuspendLayout();
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = (Dictionary<string, string>)resources.GetObject("winGridViewPager1.ColumnNameAlias");
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "1";
            this.winGridViewPager1.Form_RegeditKey = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 93);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "1";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1207, 582);
            this.winGridViewPager1.TabIndex = 11;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.layoutControl1.Controls.Add(this.txtEndstation);
            this.layoutControl1.Controls.Add(this.txtStartStation);
            this.layoutControl1.Controls.Add(this.txtBelongHQ);
            this.layoutControl1.Controls.Add(this.chbCostType);
            this.layoutControl1.Controls.Add(this.comboBoxEdit2);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1207, 51);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chbCostType
            // 
            this.chbCostType.Location = new System.Drawing.Point(65, 12);
            this.chbCostType.Name = "chbCostType";
            this.chbCostType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbCostType.Properties.Appearance.Options.UseFont = true;
            this.chbCostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chbCostType.Properties.Items.AddRange(new object[] {
            "送货费",
            "短途费",
            "保值费",
            "税金"});
            this.chbCostType.Size = new System.Drawing.Size(92, 26);
            this.chbCostType.StyleController = this.layoutControl1;
            this.chbCostType.TabIndex = 18;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Location = new System.Drawing.Point(398, 12);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBoxEdit2.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            "",
            "分理处",
            "分公司"});
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit2.Size = new System.Drawing.Size(83, 26);
            this.comboBoxEdit2.StyleController = this.layoutControl1;
            this.comboBoxEdit2.TabIndex = 17;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(862, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.txtSendDate1.Size = new System.Drawing.Size(139, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(1035, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.txtSendDate2.Size = new System.Drawing.Size(146, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1207, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(813, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "  日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(32, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(993, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(180, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(180, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(180, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "  ~  ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(25, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1173, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(14, 31);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.comboBoxEdit2;
            this.layoutControlItem2.CustomizationFormText = "网点类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(334, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(139, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(139, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(139, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "网点类型";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chbCostType;
            this.layoutControlItem6.CustomizationFormText = "费用类型";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(149, 31);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(149, 31);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(149, 31);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "费用类型";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Location = new System.Drawing.Point(1073, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.Location = new System.Drawing.Point(1149, 65);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 22);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtBelongHQ
            // 
            this.txtBelongHQ.BackColor = System.Drawing.Color.Transparent;
            this.txtBelongHQ.CustomBelongHQ = null;
            this.txtBelongHQ.CustomIsValid = null;
            this.txtBelongHQ.CustomStationValue = "";
            this.txtBelongHQ.CustomSType = null;
            this.txtBelongHQ.Location = new System.Drawing.Point(214, 12);
            this.txtBelongHQ.Margin = new System.Windows.Forms.Padding(0);
            this.txtBelongHQ.Name = "txtBelongHQ";
            this.txtBelongHQ.Size = new System.Drawing.Size(128, 27);
            this.txtBelongHQ.TabIndex = 20;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBelongHQ;
            this.layoutControlItem1.CustomizationFormText = "分拣中心";
            this.layoutControlItem1.Location = new System.Drawing.Point(149, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 31);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "分拣中心";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // txtStartStation
            // 
            this.txtStartStation.BackColor = System.Drawing.Color.Transparent;
            this.txtStartStation.CustomBelongHQ = null;
            this.txtStartStation.CustomIsValid = null;
            this.txtStartStation.CustomStationValue = "";
            this.txtStartStation.CustomSType = null;
            this.txtStartStation.Location = new System.Drawing.Point(526, 12);
            this.txtStartStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStartStation.Name = "txtStartStation";
            this.txtStartStation.Size = new System.Drawing.Size(125, 27);
            this.txtStartStation.TabIndex = 21;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtStartStation;
            this.layoutControlItem5.CustomizationFormText = "起运站";
            this.layoutControlItem5.Location = new System.Drawing.Point(473, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(170, 31);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(170, 31);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(170, 31);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "起运站";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // txtEndstation
            // 
            this.txtEndstation.BackColor = System.Drawing.Color.Transparent;
            this.txtEndstation.CustomBelongHQ = null;
            this.txtEndstation.CustomIsValid = null;
            this.txtEndstation.CustomStationValue = "";
            this.txtEndstation.CustomSType = null;
            this.txtEndstation.Location = new System.Drawing.Point(696, 12);
            this.txtEndstation.Margin = new System.Windows.Forms.Padding(0);
            this.txtEndstation.Name = "txtEndstation";
            this.txtEndstation.Size = new System.Drawing.Size(125, 27);
            this.txtEndstation.TabIndex = 22;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtEndstation;
            this.layoutControlItem7.CustomizationFormText = "到达站";
            this.layoutControlItem7.Location = new System.Drawing.Point(643, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(170, 31);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(170, 31);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(170, 31);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "到达站";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // FrmFreightCostList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1231, 680);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmFreightCostList";
            this.Text = "运单费用明细";
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.chbCostType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.comboBoxEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSendDate1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSendDate1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSendDate2.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSendDate2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem7).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
