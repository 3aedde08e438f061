/*
 * Queries freight bill records through IFreightBillService and shows them, one page at a time, in
 * a grid with export, import and advanced-search helpers. Every query path (search button, Enter
 * in a filter control, page change, refresh, advanced-search result) ends in BindData. BindData
 * builds its filter with GetConditionSql, asks the service for one page and binds the result,
 * which in turn fires the grid's width and date-format handlers. The field advanceCondition is the
 * state these paths share: the advanced-search dialog sets it, and the search button clears it so
 * that the date range applies again. Excel export loads every matching record into a DataTable,
 * and Excel import maps each sheet row to a FreightBillInfo and inserts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightStatReport : BaseDock
    {
        /// <summary>
        /// Condition returned by the advanced-search dialog. While it is non-null, GetConditionSql
        /// uses it instead of the send-date range, including across page changes and refreshes.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and kept afterwards, so its
        /// ConditionChanged handler is subscribed only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// Base name for the import template ("&lt;name&gt;-模板.xls") and for the default export
        /// file name ("&lt;name&gt;.xls").
        /// </summary>
        string moduleName = "货物平衡表";
        public FrmFreightStatReport()
        {
            // Must run first, because InitDictItem and the event wiring below use txtStation and
            // winGridViewPager1, which are created here.
            InitializeComponent();
            InitDictItem();
            // Page changes and refresh reload through BindData, and export asks for the full
            // unpaged result.
            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            // Each DataSource assignment in BindData fires this handler, so column widths are
            // reset after every reload.
            winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            
            // These override the designer's true values, so the add, edit and delete menu items
            // are hidden even though their handlers stay subscribed.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            //装载radpanel事件
            foreach (Control ctl in this.layoutControl1.Controls)
            {
                // Every editor inside the layout (the station picker and both date editors) gets
                // the Enter-to-search handler.
                ctl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
            
        }

        /// <summary>
        /// Subscribed in the constructor but sets no style, so cells keep their default appearance.
        /// </summary>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //转日期时间为string
            if (e.Column.ColumnType == typeof(DateTime)
                || e.Column.ColumnType == typeof(DateTime?))
            {
                string colname = e.Column.FieldName;
                // A null value leaves the grid's default display text unchanged.
                if (e.Value != null)
                {
                    //如果日期有问题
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

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Nothing is done while the grid has no columns yet.
            if (winGridViewPager1.gridView1.Columns.Count > 0)
            {
                //先将所有列都设置为65宽度
                foreach (var item in winGridViewPager1.gridView1.Columns)
                {
                    // Every column starts at 65 pixels, and the two calls below then widen the
                    // named columns to 120.
                    item.Width = 65;
                }
                //对特殊列进行调整
                SetGridColumWidth("BillCode", 120);
                SetGridColumWidth("Weight", 120);
            }
        }
        /// <summary>
        /// 设置列表控件显示宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            //获取指定列
            var selectColumn = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            // ColumnByFieldName returns null when the field is not displayed, so a missing column
            // is skipped without error.
            if (selectColumn != null)
            {
                selectColumn.Width = width;
            }
        }
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// 初始化字典项
        /// </summary>
        private void InitDictItem()
        {
            // The station type filter is assigned before the picker's BindData is called.
            txtStation.CustomSType = "0,1,3";
            txtStation.BindData();
        }

        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No does nothing. Yes deletes each selected row and then reloads once.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
            }
            else
            {
                //删除选定
                int[] rows = winGridViewPager1.GridView1.GetSelectedRows();
                foreach (var rowHandle in rows)
                {
                    // The key is read as the display text of the "ID" cell in each selected row,
                    // and each row is deleted through its own service call.
                    string vID = winGridViewPager1.GridView1.GetRowCellDisplayText(rowHandle, "ID");
                    CallerFactory<IFreightBillService>.Instance.Delete(vID);

                }
                BindData();
            }
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Forwards to btnAddNew_Click, which has an empty body.
            btnAddNew_Click(null, null);
        }
        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            //取所有的数据

            string condition = GetConditionSql();
            // Export gets every record matching the current condition, not only the visible page.
            winGridViewPager1.AllToExport = CallerFactory<IFreightBillService>.Instance.FindToDataTable(condition);
        }
        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Returns the filter as a bare condition: every "Where" in the string built by
        /// SearchCondition is removed before the text is passed to the service's Find methods.
        /// </summary>
        string GetConditionSql() 
        {
            //查询条件
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                // The default filter is a SendDate range read from the two date editors. The
                // designer gives both the same initial date.
                condition.AddDateCondition("SendDate", txtSendDate1, txtSendDate2);
            }
            string sql = condition.BuildConditionSql().Replace("Where", "");
            return sql;
        }
        private void BindData()
        {
            // Picks and orders the FreightBillInfo properties shown. The service's alias table is
            // loaded first, and the AddColumnAlias calls that follow then override the header text
            // for these fields.
            winGridViewPager1.DisplayColumns = "BillID,BillCode,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID";
            winGridViewPager1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            winGridViewPager1.AddColumnAlias("BillID", "起运站");
            winGridViewPager1.AddColumnAlias("BillCode", "总货量(合)");
            winGridViewPager1.AddColumnAlias("SendDate", "待运");
            winGridViewPager1.AddColumnAlias("StartStation", "网点配载");
            winGridViewPager1.AddColumnAlias("EndStation", "发往分拣中心");
            winGridViewPager1.AddColumnAlias("SubCity", "在分拣中心");
            winGridViewPager1.AddColumnAlias("TransType", "分拣配载");
            winGridViewPager1.AddColumnAlias("SCardNum", "发往到达站");
            winGridViewPager1.AddColumnAlias("ISBackTicket", "在到达站");
            winGridViewPager1.AddColumnAlias("ISWaitInform", "已派送");
            winGridViewPager1.AddColumnAlias("SName", "已提");
            winGridViewPager1.AddColumnAlias("SPhone", "原返");
            winGridViewPager1.AddColumnAlias("EName", "退沉淀库");
            winGridViewPager1.AddColumnAlias("EPhone", "在沉淀库");
            winGridViewPager1.AddColumnAlias("FreightName", "取消发货");
            winGridViewPager1.AddColumnAlias("Pack", "财务处理");
            winGridViewPager1.AddColumnAlias("FreightNum", "作废");
            winGridViewPager1.AddColumnAlias("Weight", "货款总额(合)");
            winGridViewPager1.AddColumnAlias("Bulk", "未提");
            winGridViewPager1.AddColumnAlias("GoodsType", "已提");
            winGridViewPager1.AddColumnAlias("Memo", "冻结");
            winGridViewPager1.AddColumnAlias("State", "有卡下载");
            winGridViewPager1.AddColumnAlias("PrintTimes", "无卡发放");
            winGridViewPager1.AddColumnAlias("BillType", "有卡回签");
            winGridViewPager1.AddColumnAlias("RelationBillID", "无卡回签");
            string condition = GetConditionSql();
            // The pager's PagerInfo is passed by ref. The service reads the page position from it
            // and sets the total count, which is copied back so the pager can show the number of
            // pages.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<FreightBillInfo> listFreight = CallerFactory<IFreightBillService>.Instance.FindWithPager(condition, ref pagerInfo);
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;

            // Wrapping the list in SortableBindingList lets grid columns be sorted by clicking.
            // The assignment also triggers gridView1_DataSourceChanged.
            winGridViewPager1.DataSource = new SortableBindingList<FreightBillInfo>(listFreight);
            // An empty result is still bound, which clears the grid, and then the "no records" tip
            // is shown.
            if (listFreight.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                winGridViewPager1.PrintTitle = "货物平衡报表";
            }
        }



        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced condition so the date editors drive the query again.
            advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 查询回车键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in any filter editor runs the same query as the search button.
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            //显示导入对话框
            string tempFileName = string.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            // The template is expected in the application's startup folder under the same name.
            dlg.SetTemplate(tempFileName, Path.Combine(Application.StartupPath, tempFileName));
            // OnDataSave is called once for each sheet row, and OnRefreshData reloads the grid
            // after the import.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            //数据导入后，要刷新当前数据
            BindData();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one imported row to a FreightBillInfo by exact column header text. A header
            // missing from the sheet makes the DataRow indexer throw. The return value is the
            // service's Insert result.
            bool result = false;
            //保存数据
            bool isError = false;

            // Marker date. Parsed dates are kept only when they are strictly later, so
            // "1900-01-01" or unparseable text leaves the entity's SendDate or FillDate unset.
            DateTime nullTime = Convert.ToDateTime("1900-01-01");
            DateTime parseDateTime;
            FreightBillInfo entity = new FreightBillInfo();
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out parseDateTime))
            {
                if (parseDateTime > nullTime)
                {
                    entity.SendDate = parseDateTime;
                }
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
            // Counts and amounts are converted from text with the ToInt32 and ToDecimal helpers,
            // each given an argument of 0.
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
            if (DateTime.TryParse(dr["制单日期"].ToString(), out parseDateTime))
            {
                if (parseDateTime > nullTime)
                {
                    entity.FillDate = parseDateTime;
                }
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();

            result = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return result;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            //一次加载所有记录到内存在
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                string condition = GetConditionSql();
                // Loads every matching record into memory at once, with no paging.
                List<FreightBillInfo> list = CallerFactory<IFreightBillService>.Instance.Find(condition);
                // The spec is split on commas, with "|int" typing the 序号 column. The header
                // "票种:0手工1微机,2移动" therefore comes out as two columns, and the next two lines
                // rename the first part to the full header and drop the stray "2移动" column.
                DataTable dt = DataTableHelper.CreateTable(@"序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");
                DataRow livedr;
                // 1-based serial number written into the 序号 column.
                int i = 1;
                for (int index = 0; index < list.Count; index++)
                {
                    livedr = dt.NewRow();
                    livedr["序号"] = i++;
                    livedr["票号"] = list[index].BillID;
                    livedr["货号"] = list[index].BillCode;
                    livedr["外联单号"] = list[index].ExtBillID;
                    livedr["发货日期"] = list[index].SendDate;
                    livedr["起运站编号"] = list[index].StartStation;
                    livedr["到达站编号"] = list[index].EndStation;
                    livedr["终到站"] = list[index].SubCity;
                    livedr["运输类别(普运/快运)"] = list[index].TransType;
                    livedr["会员卡"] = list[index].SCardNum;
                    livedr["签回单"] = list[index].ISBackTicket;
                    livedr["等通知放货"] = list[index].ISWaitInform;
                    livedr["发货人"] = list[index].SName;
                    livedr["发货电话"] = list[index].SPhone;
                    livedr["收货人"] = list[index].EName;
                    livedr["收货电话"] = list[index].EPhone;
                    livedr["货名"] = list[index].FreightName;
                    livedr["包装"] = list[index].Pack;
                    livedr["件数"] = list[index].FreightNum;
                    livedr["重量"] = list[index].Weight;
                    livedr["体积"] = list[index].Bulk;
                    livedr["货物类型(取值3种:空，轻货，重货)"] = list[index].GoodsType;
                    livedr["备注"] = list[index].Memo;
                    livedr["货物状态"] = list[index].State;
                    livedr["打印次数"] = list[index].PrintTimes;
                    livedr["票种:0手工1微机,2移动"] = list[index].BillType;
                    livedr["相关联票号"] = list[index].RelationBillID;
                    livedr["票据属性，0正常票，1返程票，2回单票"] = list[index].BillProperty;
                    livedr["运费"] = list[index].Carriage;
                    livedr["运费方式"] = list[index].Payment;
                    livedr["送货费"] = list[index].SHFValue;
                    livedr["送货费方式"] = list[index].SHFPay;
                    livedr["保价"] = list[index].FreightValue;
                    livedr["保价率"] = list[index].BFRate;
                    livedr["保费"] = list[index].BFValue;
                    livedr["代收款"] = list[index].Commision;
                    livedr["短途费"] = list[index].XXFValue;
                    livedr["发票类型(取值3种: 空，普通，增值)"] = list[index].TaxType;
                    livedr["税金"] = list[index].TaxValue;
                    livedr["制单员"] = list[index].FillName;
                    livedr["制单日期"] = list[index].FillDate;
                    livedr["内部号"] = list[index].PrivateCode;
                    livedr["开票公司"] = list[index].FillCorp;
                    livedr["开票部门"] = list[index].FillDept;
                    livedr["开票网点"] = list[index].FillStation;
                    dt.Rows.Add(livedr);
                }

                try
                {
                    string strErr = "";
                    // The helper reports failure through strErr. A non-empty message is shown and
                    // the method returns without offering to open the file.
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out strErr);
                    if (!string.IsNullOrEmpty(strErr))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strErr));
                        return;
                    }
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Opens the exported file with the application associated with its file
                        // type.
                        System.Diagnostics.Process.Start(fileName);
                    }
                }
                catch (Exception exp)
                {
                    // Any exception from writing or opening the file is logged and its message
                    // shown, so the form stays open.
                    LogTextHelper.Error(exp);
                    MessageDxUtil.ShowError(exp.Message);
                }
            }
        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The dialog gets field types and aliases from the same service that the grid
                // queries.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

                // The advanced search offers more fields than the grid displays, such as
                // ExtBillID, Carriage and the Fill* fields.
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The chosen condition replaces the date filter until the search button clears it, and
            // the grid reloads immediately.
            advanceCondition = condition;
            BindData();
        }
    }
}
