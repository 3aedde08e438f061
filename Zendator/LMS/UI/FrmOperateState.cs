/*
 * Shows a report of freight volume per station and also exports and imports freight bills. The
 * constructor binds the filter controls and wires grid events. Each search clears advanceCondition
 * and calls BindData, which passes the sorting centre, station type, station and date text to the
 * state report service and shows the table it returns. The Excel export takes its own path:
 * GetConditionSql turns the same filters, or a condition from the advanced search dialog, into a
 * bare condition, and each freight bill matching it becomes a row in the chosen file. The import
 * maps each spreadsheet row to a freight bill and inserts it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{ 
    public partial class FrmOperateState : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region 变量
        /// <summary>
        /// Holds the last table returned by the report service; BindData replaces it on every call.
        /// btnExport_Click declares its own local table of the same name, so export does not touch
        /// this field.
        /// </summary>
        DataTable dt =null;
        /// <summary>
        /// Set by the advanced search dialog. While it is non-null, GetConditionSql uses it in
        /// place of the filter controls. btnSearch_Click resets it to null.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first btnAdvanceSearch_Click and reused afterwards, so its
        /// ConditionChanged handler is subscribed only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// Used to build the default export file name "到货统计.xls" and the import template name
        /// "到货统计-模板.xls".
        /// </summary>
        private string moduleName = "到货统计";
        #endregion
        #region 构造
        public FrmOperateState()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because TxtBind calls into txtBelong, txtSType and
            // the date editors, which the designer code creates.
            InitDictItem();

            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew +=new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Fires each time BindData assigns a new table, so the column widths are reset after
            // every search.
            winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // These override the designer's true values, so the grid's menu offers no add, edit or
            // delete entries.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // Covers every control hosted in layoutControl1: both station pickers, the two
            // disabled time boxes, both date editors and the type lookup. Pressing Enter in any of
            // them runs a search. The buttons and the grid sit outside the layout and are not
            // included.
            foreach (Control control in layoutControl1.Controls)
            {
                control.KeyUp += SearchControl_KeyUp;
            }
        }
      
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
        #region 格式化时间格式
        /// <summary>
        /// Only DateTime and nullable DateTime columns are touched, and null values keep their
        /// default text. DBNull and dates on or before 1900-01-01 show as blank. Any other date is
        /// shown to the minute, so 2014-06-26 08:05:33 displays as "2014-06-26 08:05".
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime)
                   || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
                    // The DBNull test comes first, and || stops evaluation there, because
                    // Convert.ToDateTime throws an InvalidCastException for DBNull.Value.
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
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // The guard skips a grid with no columns. Every column is set to 120 first, so the
            // Memo override that follows is the one that sticks.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gridColumn in winGridView1.gridView1.Columns)
                {
                    gridColumn.Width = 120;
                }

                SetGridColumWidth("Memo", 200);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when the field is not in the grid, so a missing
            // column is silently skipped.
            GridColumn gridColumn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }
        #endregion

        #endregion

        #region 窗体加载事件
        /// <summary>
        /// Left empty: nothing loads when the form opens, and the grid stays blank until a search,
        /// refresh or advanced search calls BindData.
        /// </summary>
        public override void FormOnLoad()
        {
        }
        #endregion
        #region 默认下拉菜单项的数据绑定
        /// <summary>
        /// 绑定列表数据
        /// </summary>
        private void InitDictItem()
        {
            TxtBind();
        }
        private void TxtBind()
        {
            // The sorting centre picker gets this type filter before BindData, so it loads with
            // the filter already applied.
            txtBelong.CustomSType = "-1";
            txtBelong.BindData();

            // The display names map to the codes "0" and "1"; those codes become the station type
            // passed to the report service and the SType value in GetConditionSql.
            CListItem[] listItem = new CListItem[2];
            listItem[0] = new CListItem("分理处", "0");
            listItem[1] = new CListItem("分公司", "1");       
            // If this binding sets an edit value, txtSType_EditValueChanged fires and rebinds
            // txtStation using txtBelong's current value. txtBelong has already been bound by this
            // point.
            txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, listItem, null, "", "", "网点类型", false, "", true, "0", null);     
            // Replaces the fixed designer date with today in yyyy-MM-dd form on both editors, so
            // the default search covers a single day.
            txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }
        #endregion

        #region 工具栏事件

        /// <summary>
        /// 触发刷新按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Re-runs the report with the current filter controls; advanceCondition plays no part
            // in BindData.
            this.BindData();
        }

        /// <summary>
        /// 触发DataGridView删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Returns before deleting anything if the user answers No. Otherwise each selected
            // row's "ID" display text is passed to the freight bill service Delete, one call per
            // row, and the grid is rebuilt once at the end.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) return;
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rows)
            {
                string primaryKey = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(primaryKey);
            }

            BindData();
        }

        /// <summary>
        /// 触发表格编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 数据保存成功事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
           
            BindData();
        }
     
        /// <summary>
        /// 新增按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// Runs when the grid starts an export.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The grid export receives the report rows on screen.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 数据绑定事件
        /// <summary>
        /// 获取查询语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // The dialog's condition, when present, is used unchanged and the filter controls are
            // ignored.
            SearchCondition codition = advanceCondition;

            if (codition == null)
            {
                codition = new SearchCondition();
                // The centre and the station type filter the bills sent by their stations.
                string stype = txtSType.EditValue == null ? "" : txtSType.EditValue.ToString();
                // The parameters use '' to mean "no filter". For example, a centre "A" with no
                // type makes the second clause true and selects every StationID whose BelongHQ is
                // A. If that yields 101 and 102, the condition becomes StartStation In "101,102".
                // The IN condition is added only when a centre or a type is set.
                if (txtBelong.CustomStationValue != "" || stype != "")
                    codition.AddCondition("StartStation", string.Join(",", CallerFactory<ICityListService>.Instance.SqlTableByValues("select StationID from TM_CityList where (@p0='' or BelongHQ=@p0) and (@p1='' or SType=@p1)", txtBelong.CustomStationValue, stype).Rows.Cast<DataRow>().Select(r => r[0])), SqlOperator.In, false);
                // Adds the SendDate range taken from the two date editors.
                codition.AddDateCondition("SendDate", txtSendDate1, txtSendDate2);
                // Adds a second StartStation condition, an equality on the single picked station,
                // alongside the IN list above.
                codition.AddCondition("StartStation", txtStation.CustomStationValue, SqlOperator.Equal);

            }

            // Strips the keyword "Where" from the built text so Find receives a bare condition.
            // string.Replace is case-sensitive and removes every occurrence, including any inside
            // a value.
            string sql = codition.BuildConditionSql().Replace("Where", "");
            return sql;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Columns and Chinese aliases are set again on every call, before the new table is
            // bound.
            winGridView1.DisplayColumns = "StationName,CreateTime,SReceiveAmount,SCarAmount,SLeftAmount,DStoreAmount,DOutAmount,DLeftAmount";
            winGridView1.AddColumnAlias("StationName", "网点");
            winGridView1.AddColumnAlias("CreateTime", "日期");
            winGridView1.AddColumnAlias("SReceiveAmount", "收货量(收货)");
            winGridView1.AddColumnAlias("SCarAmount", "装车量(收货)");
            winGridView1.AddColumnAlias("SLeftAmount", "网点余货量(收货)");
            winGridView1.AddColumnAlias("DStoreAmount", "总部库存量(到货)");
            winGridView1.AddColumnAlias("DOutAmount", "总部出库(到货)");
            winGridView1.AddColumnAlias("DLeftAmount", "总部余货量(到货)");


            string belong;
            string state= "";
            string station = "";

            belong = this.txtBelong.CustomStationValue;
            // state stays "" when the lookup is null or holds an empty value.
            if (txtSType.EditValue != null)
            {
                if (txtSType.EditValue.ToString() != "")
                {
                    state = txtSType.EditValue.ToString();
                }
            }
            if (txtStation.CustomStationValue != "")
            {
                station = txtStation.CustomStationValue;
            }
            // The dates are passed as trimmed display text in yyyy-MM-dd form, not as DateTime
            // values.
            string stime = txtSendDate1.Text.Trim();
            string etime = txtSendDate2.Text.Trim();
            // period is always passed as 0 from this form.
            int period = 0;
            // The report rows come from the state report service. The Excel export instead
            // queries freight bills through GetConditionSql: the bills the chosen centre, type and
            // station sent in the period.
            dt = CallerFactory<IStateReportService>.Instance.GetNetGoodState(belong, state, station, stime,etime, period);
                // An empty result still replaces the grid's data source before the message is
                // shown. PrintTitle is set only when rows come back.
                winGridView1.DataSource = dt;
                if (dt.Rows.Count <= 0)
                MessageDxUtil.ShowTips("无查询记录！");
                else
                    winGridView1.PrintTitle = "网点货量运行统计";
        }
        #endregion


        #region 控件事件

        /// <summary>
        /// 查询按钮事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the dialog's condition makes the next export use the on-screen filters
            // again.
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// 新增按钮事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {


        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Lets Enter in any filter control start a search through the same path as the search
            // button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }
        #endregion

        #region 导入Excel

        private void btnImport_Click(object sender, EventArgs e)
        {

            // The template is looked up in the application's startup folder under the module name.
            string templateFile = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(templateFile, System.IO.Path.Combine(Application.StartupPath, templateFile));
            // OnDataSave is called for each imported row, and OnRefreshData rebinds the report
            // after the import.
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        /// <summary>
        /// 导入成功事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 数据保存前事件
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            // dtNow is a 1900-01-01 cutoff: parsed dates on or before it, and unparsable text,
            // leave SendDate and FillDate unassigned on the entity.
            bool isOk = false;
            DateTime dtNow = Convert.ToDateTime("1900-01-01");
            DateTime tmpTime;
            var entity = new FreightBillInfo();
            // DataRow's string indexer throws ArgumentException for an unknown column, so the
            // sheet headers must match these names exactly, including full-width commas and
            // colons.
            entity.BillID = dr["票号"].ToString();//票号
            entity.BillCode = dr["货号"].ToString();//货号
            entity.ExtBillID = dr["外联单号"].ToString();//外联单号
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tmpTime))
            {
                if (tmpTime > dtNow)
                    entity.SendDate = tmpTime;//发货日期
            }
            entity.StartStation = dr["起运站编号"].ToString();//起运站编号
            entity.EndStation = dr["到达站编号"].ToString();//到达站编号
            entity.SubCity = dr["终到站"].ToString();//终到站
            entity.TransType = dr["运输类别(普运/快运)"].ToString();//运输类别(普运/快运)
            entity.SCardNum = dr["会员卡"].ToString();//会员卡
            entity.ISBackTicket = dr["签回单"].ToString();//签回单
            entity.ISWaitInform = dr["等通知放货"].ToString();//等通知放货
            entity.SName = dr["发货人"].ToString();//发货人
            entity.SPhone = dr["发货电话"].ToString();//发货电话
            entity.EName = dr["收货人"].ToString();//收货人
            entity.EPhone = dr["收货电话"].ToString();//收货电话
            entity.FreightName = dr["货名"].ToString();//货名
            entity.Pack = dr["包装"].ToString();//包装
            // The numeric columns go through the ToInt32 and ToDecimal extensions, with 0 as the
            // argument.
            entity.FreightNum = dr["件数"].ToString().ToInt32(0);//件数
            entity.Weight = dr["重量"].ToString().ToDecimal(0);//重量
            entity.Bulk = dr["体积"].ToString().ToDecimal(0);//体积
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();//货物类型(取值3种:空，轻货，重货)
            entity.Memo = dr["备注"].ToString();//备注
            entity.State = dr["货物状态"].ToString();//货物状态
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32(0);//打印次数
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString();//票种:0手工1微机,2移动
            entity.RelationBillID = dr["相关联票号"].ToString();//相关联票号
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();//票据属性，0正常票，1返程票，2回单票
            entity.Carriage = dr["运费"].ToString().ToDecimal(0);//运费
            entity.Payment = dr["运费方式"].ToString();//运费方式

            entity.SHFValue = dr["送货费"].ToString().ToDecimal(0);//送货费
            entity.SHFPay = dr["送货费方式"].ToString();//送货费方式
            entity.FreightValue = dr["保价"].ToString().ToDecimal(0);//保价
            entity.BFRate = dr["保价率"].ToString().ToDecimal(0);//保价率
            entity.BFValue = dr["保费"].ToString().ToDecimal(0);//保费
            entity.Commision = dr["代收款"].ToString().ToDecimal(0);//代收款
            entity.XXFValue = dr["短途费"].ToString().ToDecimal(0);//短途费
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();//发票类型(取值3种: 空，普通，增值)
            entity.TaxValue = dr["税金"].ToString().ToDecimal(0);//税金
            entity.FillName = dr["制单员"].ToString();//制单员
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tmpTime))
            {
                if (tmpTime > dtNow)
                    entity.FillDate = tmpTime;//制单日期
            }

            entity.PrivateCode = dr["内部号"].ToString();//内部号
            entity.FillCorp = dr["开票公司"].ToString();//开票公司
            entity.FillDept = dr["开票部门"].ToString();//开票部门
            entity.FillStation = dr["开票网点"].ToString();//开票网点
            // The result of Insert is what this handler returns for the row.
            isOk = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return isOk;
        }


        #endregion
        #region 其他函数

        /// <summary>
        /// 打开高级查询对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The field types and column aliases come from the freight bill service, and only on
            // the first call.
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

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="condition"></param>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the condition for the export path, then reruns the report. BindData does not
            // read this condition.
            advanceCondition = condition;
            BindData();
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
        // Prints the grid as currently shown, with the title "到货统计".
        PrintDGV.Print_GridView(winGridView1.gridView1, "到货统计");
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            string filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            // An empty result from the save dialog means the user cancelled, and nothing is
            // queried or written.
            if (!string.IsNullOrEmpty(filename))
            {
                var sql = GetConditionSql();
                var list = CallerFactory<IFreightBillService>.Instance.Find(sql);
                // The "|int" suffix gives the 序号 column an int type.
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                // CreateTable splits on commas: merge "票种:0手工1微机" and "2移动" back into the one column (as FrmArriveGoodList does)
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");

                DataRow dr;
                // seq runs from 1, so each row's number equals its list index plus one.
                int seq = 1;
                for (int i = 0; i < list.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["序号"] = seq++;
                    dr["票号"] = list[i].BillID;
                    dr["货号"] = list[i].BillCode;
                    dr["外联单号"] = list[i].ExtBillID;
                    dr["发货日期"] = list[i].SendDate;
                    dr["起运站编号"] = list[i].StartStation;
                    dr["到达站编号"] = list[i].EndStation;
                    dr["终到站"] = list[i].SubCity;
                    dr["运输类别(普运/快运)"] = list[i].TransType;
                    dr["会员卡"] = list[i].SCardNum;
                    dr["签回单"] = list[i].ISBackTicket;
                    dr["等通知放货"] = list[i].ISWaitInform;
                    dr["发货人"] = list[i].SName;
                    dr["发货电话"] = list[i].SPhone;
                    dr["收货人"] = list[i].EName;
                    dr["收货电话"] = list[i].EPhone;
                    dr["货名"] = list[i].FreightName;
                    dr["包装"] = list[i].Pack;
                    dr["件数"] = list[i].FreightNum;
                    dr["重量"] = list[i].Weight;
                    dr["体积"] = list[i].Bulk;
                    dr["货物类型(取值3种:空，轻货，重货)"] = list[i].GoodsType;
                    dr["备注"] = list[i].Memo;
                    dr["货物状态"] = list[i].State;
                    dr["打印次数"] = list[i].PrintTimes;
                    dr["票种:0手工1微机,2移动"] = list[i].BillType;
                    dr["相关联票号"] = list[i].RelationBillID;
                    dr["票据属性，0正常票，1返程票，2回单票"] = list[i].BillProperty;
                    dr["运费"] = list[i].Carriage;
                    dr["运费方式"] = list[i].Payment;
                    dr["送货费"] = list[i].SHFValue;
                    dr["送货费方式"] = list[i].SHFPay;
                    dr["保价"] = list[i].FreightValue;
                    dr["保价率"] = list[i].BFRate;
                    dr["保费"] = list[i].BFValue;
                    dr["代收款"] = list[i].Commision;
                    dr["短途费"] = list[i].XXFValue;
                    dr["发票类型(取值3种: 空，普通，增值)"] = list[i].TaxType;
                    dr["税金"] = list[i].TaxValue;
                    dr["制单员"] = list[i].FillName;
                    dr["制单日期"] = list[i].FillDate;
                    dr["内部号"] = list[i].PrivateCode;
                    dr["开票公司"] = list[i].FillCorp;
                    dr["开票部门"] = list[i].FillDept;
                    dr["开票网点"] = list[i].FillStation;
                    dt.Rows.Add(dr);
                }

                // Errors can come back either through errorMessage or as an exception. Both are
                // shown to the user, and exceptions are also logged.
                try
                {
                    string errorMessage = "";
                    AsposeExcelTools.DataTableToExcel2(dt, filename, out errorMessage);
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMessage));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Process.Start on a file path opens it with the program the system
                            // associates with that file type.
                            System.Diagnostics.Process.Start(filename);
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




        private void txtSType_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A null value leaves the station picker as it is. Otherwise txtStation is restricted to
        /// the current centre and the chosen type, or to the list "0,1,3" when the type is empty,
        /// and then rebound. Selecting "分公司" sets CustomSType to "1". Changing txtBelong alone does
        /// not rebind txtStation here.
        /// </summary>
        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtSType.EditValue != null)
            {
                this.txtStation.CustomBelongHQ = txtBelong.CustomStationValue;
                if (txtSType.EditValue.ToString() != "")
                    this.txtStation.CustomSType = txtSType.EditValue.ToString();
                else
                    this.txtStation.CustomSType = "0,1,3";
                this.txtStation.BindData();
            }
        }
    }
}
