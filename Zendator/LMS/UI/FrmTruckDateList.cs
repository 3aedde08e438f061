/*
 * Shows vehicles that have a reminder date coming due within configured look-ahead windows, in a
 * paged grid, and marks dates that are already due. The seven reminder config rows are read once
 * when the form is built; GetConditionSql turns them into one SQL filter and adds any
 * advanced-search condition. BindData runs that filter through the paged service call and is
 * reached from load, refresh, page change, search and advanced search, while export runs the same
 * filter without paging. Grid handlers format date cells and colour them red, and
 * ExcelData_OnDataSave builds and inserts one vehicle from one imported row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using System.Data.OleDb;
using MELNEMEX.Pager.Entity;



namespace Zendator.LMS.UI
{
    public partial class FrmTruckDateList : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Set by dlg_ConditionChanged and cleared by btnSearch_Click; while null, GetConditionSql
        /// adds an empty SearchCondition.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced-search click and reused, so its field list is fetched once
        /// and ConditionChanged is subscribed once.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// These lookups run as field initializers, before the constructor body, so config edits
        /// made while the form is open are not seen. A row that is missing or not in use leaves its
        /// window at 0 days.
        /// </summary>
        private Zendator.LMS.Entity.SysConfigInfo config = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckAlert' and IsUse='1'");
        /// <summary>
        /// Each config feeds one date column in GetConditionSql: config is JDCLXDate, config2
        /// JQXDate, config3 YYZDate, config4 NSDate, config5 JSPDDate, config6 EJWHDate and config7
        /// HYXDate.
        /// </summary>
        private Zendator.LMS.Entity.SysConfigInfo config2 = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckAlert2' and IsUse='1'");
        private Zendator.LMS.Entity.SysConfigInfo config3 = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckAlert3' and IsUse='1'");
        private Zendator.LMS.Entity.SysConfigInfo config4 = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckAlert4' and IsUse='1'");
        private Zendator.LMS.Entity.SysConfigInfo config5 = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckAlert5' and IsUse='1'");
        private Zendator.LMS.Entity.SysConfigInfo config6 = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckAlert6' and IsUse='1'");
        private Zendator.LMS.Entity.SysConfigInfo config7 = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckAlert7' and IsUse='1'");
        public FrmTruckDateList()
        {
            InitializeComponent();
            InitDictItem();
            //绑定分页控件的事件
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            // Page change and refresh both rebuild from the current PagerInfo through BindData;
            // the export handler supplies the full unpaged result.
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnDeleteSelected += winGridViewPager1_OnDeleteSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            //添加右键菜单
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            // BindData assigns a new DataSource on every call, so this handler resets all column
            // widths to 100 after each rebind.
            this.winGridViewPager1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridViewPager1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            //红色标记到期
            winGridViewPager1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            //不需要用户自己添加、修改和删除的
            winGridViewPager1.ShowAddMenu = false;
            // The add, edit and delete handlers have no body, so hiding these menus leaves the
            // grid as a read-only list.
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
        }
        #region 界面上GRID控件的事件
        /// <summary>
        /// Runs for each cell drawn, but only acts on DateTime or nullable DateTime columns.
        /// </summary>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
             if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(Nullable<DateTime>))
            {
                 if (e.CellValue != null && !string.IsNullOrEmpty((e.CellValue).ToString()))
                 {
                     DateTime d;
                     bool IsDate = DateTime.TryParse((e.CellValue).ToString(), out d);
                     // Unparsable values and dates on or before 1900-1-1 are left unmarked. The
                     // comparison includes the current moment, so a date earlier today is already
                     // shown as due.
                     if (IsDate && d > Convert.ToDateTime("1900-1-1") && d <= DateTime.Now)
                     {
                         e.Appearance.BackColor = Color.Red;
                     }
                 }
             }
         }
        /// <summary>
        /// 格式化日期类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Dates on or before 1900-1-1 show as blank and other dates as yyyy-MM-dd, so a value
            // at 14:30 shows only its date part.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(Nullable<DateTime>))
            {
                string columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull is tested first because the || short-circuits, and Convert.ToDateTime
                    // would throw on DBNull.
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
        }
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gc in this.winGridViewPager1.gridView1.Columns)
                {
                    gc.Width =100;
                }
            }
        }
        /// <summary>
        /// 设置指定列的宽度
        /// </summary>
        /// <param name="columnName">列的FeildName</param>
        /// <param name="width">新的宽度</param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName gives null for an unknown field name, so an unknown name changes
            // nothing.
            GridColumn gc = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gc != null)
            {
                gc.Width = width;
            }
        }
        #endregion
        /// <summary>
        /// The first query runs here rather than in the constructor.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }
        /// <summary>
        /// 初始化字典项
        /// </summary>
        private void InitDictItem()
        {
        }
        #region 界面上的操作方法
        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {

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
        }
        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // The same filter as BindData but without PagerInfo, so AllToExport holds every
            // matching row, not just the current page.
            string strWhere = this.GetConditionSql();
            winGridViewPager1.AllToExport = CallerFactory<ITruckInfoService>.Instance.FindToDataTable(strWhere);
        }
        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion

        private string GetConditionSql()
        {
            // The advanced condition, if any, is added to the reminder filter, so advanced search
            // narrows the listed vehicles.
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();

            }
            double configValue = 0;
            double configValue2 = 0;
            double configValue3 = 0;
            double configValue4 = 0;
            double configValue5 = 0;
            double configValue6 = 0;
            double configValue7 = 0;
            if(config!=null)
            {
                configValue = config.ConValue.ToDouble(0);
            }
            if(config2!=null)
            {
                configValue2 = config2.ConValue.ToDouble(0);
            }
            if (config3 != null)
            {
                configValue3 = config3.ConValue.ToDouble(0);
            }
            if (config4 != null)
            {
                configValue4 = config4.ConValue.ToDouble(0);
            }
            if (config5 != null)
            {
                configValue5 = config5.ConValue.ToDouble(0);
            }
            if (config6 != null)
            {
                configValue6 = config6.ConValue.ToDouble(0);
            }
            if (config7 != null)
            {
                configValue7 = config7.ConValue.ToDouble(0);
            }
             // With ConValue "30", a JDCLXDate within the next 30 days matches. isnull(col,'')
             // turns NULL into '', which SQL Server reads as 1900-01-01, outside the range, so a
             // missing date never matches. Dates already past are not matched either, so red cells
             // only show on rows that another column brings in.
             string whereClause = " (isnull(JDCLXDate,'') between getdate() and dateadd(d," + configValue + ",getdate()) ";
             whereClause = whereClause + " or isnull(JQXDate,'') between getdate() and dateadd(d," + configValue2 + ",getdate()) ";
            whereClause = whereClause + " or isnull(YYZDate,'') between getdate() and dateadd(d," + configValue3 + ",getdate()) ";
            whereClause = whereClause + " or isnull(NSDate,'') between getdate() and dateadd(d," + configValue4 + ",getdate()) ";
            whereClause = whereClause + " or isnull(JSPDDate,'') between getdate() and dateadd(d," + configValue5 + ",getdate()) ";
            whereClause = whereClause + " or isnull(EJWHDate,'') between getdate() and dateadd(d," + configValue6 + ",getdate()) ";
            whereClause = whereClause + " or isnull(HYXDate,'') between getdate() and dateadd(d," + configValue7 + ",getdate()) ";
            // The OR chain is closed here so that isremind='1' holds for every alternative.
            whereClause = whereClause + ") and isremind='1'";
            // Removing the keyword "Where" (case-sensitive) lets the advanced condition text
            // follow " and ".
            return whereClause + " and " + condition.BuildConditionSql().Replace("Where", "");
            
        }
        private void BindData()
        {
            // Columns and their headers are set again on each call, before the data is assigned.
            this.winGridViewPager1.DisplayColumns = "ID,TruckCode,JQXDate,JDCLXDate,NSDate,YYZDate,EJWHDate,JSPDDate,HYXDate";
            winGridViewPager1.AddColumnAlias("ID", "车辆编号");
            winGridViewPager1.AddColumnAlias("TruckCode", "车牌号");
            winGridViewPager1.AddColumnAlias("JQXDate", "交强险到期");
            winGridViewPager1.AddColumnAlias("JDCLXDate", "机动车辆险到期");
            winGridViewPager1.AddColumnAlias("NSDate", "年审到期");
            winGridViewPager1.AddColumnAlias("YYZDate", "营运证到期");
            winGridViewPager1.AddColumnAlias("EJWHDate", "二级维护到期");
            winGridViewPager1.AddColumnAlias("JSPDDate", "技术评定到期");
            winGridViewPager1.AddColumnAlias("HYXDate", "货运险到期");
            string strWhere = GetConditionSql();
            // The pager's PagerInfo carries the page index and size in; the total match count from
            // the service is written back so page navigation reflects it.
            PagerInfo info = this.winGridViewPager1.PagerInfo;
            List<TruckInfoInfo> customerGrouplist = CallerFactory<ITruckInfoService>.Instance.FindWithPager(strWhere, ref info);
            this.winGridViewPager1.PagerInfo.RecordCount = info.RecordCount;

            // The wrapper lets the grid sort the rows of the current page.
            winGridViewPager1.DataSource = new SortableBindingList<TruckInfoInfo>(customerGrouplist);

            this.winGridViewPager1.PrintTitle = "车辆到期提醒报表";//这个是打印时显示的标题

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;//简单搜索时，清除高级搜索记录，否则这两个功能会同时起作用。
            BindData();
        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a search field does the same as the search button, including clearing the
            // advanced condition.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 接收导入窗口的刷新消息，刷新本窗口的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            // Re-runs the current filter so imported vehicles that fall in a reminder window
            // appear.
            BindData();
        }
        /// <summary>
        /// 导入车辆数据后的保存动作
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool inserted = false;
            bool isNull = false;
            // Lower bound for imported dates; a date that parses to 1900-01-01 or earlier leaves
            // the field unset, matching the blanking in the display handler.
            DateTime date = Convert.ToDateTime("1900-01-01");
            DateTime tmDate;
            //按名称取值，有利于设计,和最终导入用户选择的对应列无关
            TruckInfoInfo entity = new TruckInfoInfo();
            // Values are read by header text, so a missing header makes the DataRow indexer throw.
            // The type header below ends in a space, and the sheet header must match it exactly.
            entity.HQStationID = dr["所属分拣中心"].ToString();
            entity.StationID = dr["所属网点"].ToString();
            entity.TruckType = dr["类型[所有人](公司/网点/社会) "].ToString();
            entity.Brand = dr["车辆品牌"].ToString();
            entity.TruckModel = dr["车型"].ToString();
            entity.TruckCode = dr["车牌号"].ToString();
            entity.TruckLength = dr["车长"].ToString();
            // Non-numeric volume or load text becomes 0 rather than failing the row.
            entity.Squares = dr["方数"].ToString().ToDecimal(0);
            entity.Load = dr["载重"].ToString().ToDecimal(0);
            entity.EnqineNum = dr["发动机号"].ToString();
            entity.FrameNum = dr["车架号"].ToString();
            entity.YYZCode = dr["营运证"].ToString();
            // tmDate is reused for every date column; each TryParse overwrites it, and a failed
            // parse leaves that field unset.
            if (DateTime.TryParse(dr["购入日期"].ToString(), out tmDate))
            {
                if (tmDate > date)
                    entity.BuyDate = tmDate;
            }
            entity.Owner = dr["车主"].ToString();
            entity.Remark = dr["备注"].ToString();
            if (DateTime.TryParse(dr["交强险到期"].ToString(), out tmDate))
            {
                if (tmDate > date)
                    entity.JQXDate = tmDate;
            }
            if (DateTime.TryParse(dr["机动车辆险到期"].ToString(), out tmDate))
            {
                if (tmDate > date)
                    entity.JDCLXDate = tmDate;
            }
            if (DateTime.TryParse(dr["年审到期"].ToString(), out tmDate))
            {
                if (tmDate > date)
                    entity.NSDate = tmDate;
            }
            if (DateTime.TryParse(dr["营运证到期"].ToString(), out tmDate))
            {
                if (tmDate > date)
                    entity.YYZDate = tmDate;
            }
            if (DateTime.TryParse(dr["二级维护到期"].ToString(), out tmDate))
            {
                if (tmDate > date)
                    entity.EJWHDate = tmDate;
            }
            if (DateTime.TryParse(dr["技术评定到期"].ToString(), out tmDate))
            {
                if (tmDate > date)
                    entity.JSPDDate = tmDate;
            }
            if (DateTime.TryParse(dr["货运险到期"].ToString(), out tmDate))
            {
                if (tmDate > date)
                    entity.HYXDate = tmDate;
            }
            // The service's insert result is the row's result, so a row that fails to insert is
            // reported as not saved.
            inserted = CallerFactory<ITruckInfoService>.Instance.Insert(entity);
            return inserted;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The field type table and column aliases are fetched only when the dialog is first
            // created.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<ITruckInfoService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ITruckInfoService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "HQStationID,StationID,TruckType,Brand,TruckModel,TruckCode,TruckLength,Squares,Load,EnqineNum,FrameNum,YYZCode,BuyDate,Owner,Remark,JQXDate,JDCLXDate,NSDate,YYZDate,EJWHDate,JSPDDate,HYXDate";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Kept so that later page changes and refreshes go on applying the advanced condition
            // until a simple search clears it.
            advanceCondition = condition;
            BindData();
        }
    }
}
