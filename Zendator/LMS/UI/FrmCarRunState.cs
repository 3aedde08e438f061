/*
 * Shows a paged grid of truck records fetched through ITruckInfoService, filtered by an optional
 * advanced search condition, with display-text hooks that format dates and map station IDs to
 * names. Page changes, refreshes, simple and advanced searches, saves in the edit or add dialog,
 * deletes and Excel refreshes all funnel into BindData, which rebuilds the WHERE text from
 * advanceCondition and reloads the current page. advanceCondition is the shared state: the
 * advanced search dialog sets it and the simple search clears it. Export runs the same condition
 * without paging to fill the export table.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 车辆运行状态
    /// </summary>
    public class FrmCarRunState : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// 网点
        /// </summary>
        private List<CListItem> ListStation;
        /// <summary>
        /// 分拣中心
        /// </summary>
        private List<CListItem> ListHQStation;
     
        /// <summary>
        ///高级条件查询用到的类。
        /// </summary>
        private SearchCondition advanceCondition;

        /// <summary>
        /// Created on the first advanced-search click and reused afterwards, so its settings and
        /// its ConditionChanged subscription carry over between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private WinGridViewPager winGridViewPager1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pager and grid events are wired only after InitializeComponent has created
        /// winGridViewPager1, since the control does not exist before that call.
        /// </summary>
        public FrmCarRunState()
        {
            InitializeComponent();

            InitDictItem();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnDeleteSelected += winGridViewPager1_OnDeleteSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.AppendedMenu = contextMenuStrip1;

            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            winGridViewPager1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridViewPager1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridViewPager1.gridView1.RowCellStyle += gridView1_RowCellStyle;


            // Hides the pager's built-in add, edit and delete menu items, but the handlers stay
            // subscribed, and the button methods still call them directly.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            
        }
        
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Changes only the text shown in a cell, never the underlying value.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime)||e.Column.ColumnType ==typeof(DateTime?))
            { 
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any date on or before the 1900-1-1 constant show as blank; any
                    // other date is cut to minutes, so its seconds are not displayed.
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
            else if (e.Column.FieldName == "HQStationID")
            {
               
                // Linear search comparing the value's string form to each item's Value. The first
                // match supplies the text. If nothing matches, or the list is null, the default
                // text stays.
                if (ListHQStation != null && e.Value != null)
                {
                    foreach (var station in ListHQStation)
                    {
                        CListItem EachStation = station;
                        if (e.Value.ToString() == EachStation.Value)
                        {
                            e.DisplayText = EachStation.Text;
                            break;
                        }
                    }
                }
                
            }
            else if (e.Column.FieldName == "StationID")
            {

                // Same lookup as for HQStationID, but against ListStation.
                if (ListStation != null && e.Value != null)
                {
                    foreach (var station in ListStation)
                    {
                        CListItem EachStation = station;
                        if (e.Value.ToString() == EachStation.Value)
                        {
                            e.DisplayText = EachStation.Text;
                            break;
                        }
                    }
                }
            
            }
        }

        /// <summary>
        /// Sets every column to 100 pixels whenever the grid's data source changes, so widths a
        /// user dragged are reset on reload. BestFitColumnWith is turned off in the constructor.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in this.winGridViewPager1.gridView1.Columns)
                {
                    item.Width = 100;
                }
            }
        }

        /// <summary>
        /// Looks up a column by field name and silently skips names that are not in the grid.
        /// </summary>
        void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// Loads the first page when the dock form loads.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        private void InitDictItem()
        {
        }
        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// After confirmation, deletes each selected row with one service call per row. The grid is
        /// reloaded once, after all the calls.
        /// </summary>
        void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] indexs = winGridViewPager1.GridView1.GetSelectedRows();
            foreach (int i in indexs)
            {
                // The key passed to Delete is the cell's display text, so the ID column's shown
                // text must equal the key the service expects.
                var id = winGridViewPager1.GridView1.GetRowCellDisplayText(i, "ID");

                CallerFactory<ITruckInfoService>.Instance.Delete(id);
            }
            BindData();
        }
        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // With no focused row or an empty ID, nothing happens.
            var id = this.winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (string.IsNullOrEmpty(id))
            {
                return;
            }

            FrmEditTruckInfo frm = new FrmEditTruckInfo();
            frm.ID = id;
            // BindData can run twice here: once when the dialog raises OnDataSaved and again if it
            // closes with OK.
            frm.OnDataSaved += dlg_OnDataSaved;
            frm.InitFunction(base.LoginUserInfo, base.FunctionDict);

            if (DialogResult.OK == frm.ShowDialog())
            {
                BindData();
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Passes nulls, which btnAddNew_Click does not read.
            btnAddNew_Click(null, null);
        }

        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            string sql = GetConditionSql();
            // Fills AllToExport with every row matching the current condition from
            // FindToDataTable, not just the visible page.
            winGridViewPager1.AllToExport = CallerFactory<ITruckInfoService>.Instance.FindToDataTable(sql);
        }

        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 生成查询语句的WHERE部分（不包括"WHERE")。
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            SearchCondition conditon = this.advanceCondition;
            // A null advanceCondition is replaced by an empty SearchCondition, so the first load
            // and the simple search query without the advanced filter.
            if (conditon == null)
            {
                conditon = new SearchCondition();
            }
            // Strips the word Where from the built text. Replace is case-sensitive and affects
            // every occurrence of that exact spelling.
            string sql = conditon.BuildConditionSql().Replace("Where", "");
            return sql;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // The column list and aliases are set again on every bind, before the query runs.
            winGridViewPager1.DisplayColumns = "TruckCode,Owner,TruckModel,StationID,HQStationID,TruckType ";

            winGridViewPager1.AddColumnAlias("TruckCode", "车牌号");
            winGridViewPager1.AddColumnAlias("Owner", "司机");
            winGridViewPager1.AddColumnAlias("TruckModel", "停止");
            winGridViewPager1.AddColumnAlias("StationID", "运行");
            winGridViewPager1.AddColumnAlias("HQStationID", "维修");
            winGridViewPager1.AddColumnAlias("TruckType", "出勤次数");
            
            string sql = GetConditionSql();
            // PagerInfo goes in by ref so the service can write back the total record count, which
            // is then copied onto the pager for its page navigation.
            PagerInfo pagerinfo = winGridViewPager1.PagerInfo;
            List<TruckInfoInfo> list = CallerFactory<ITruckInfoService>.Instance.FindWithPager(sql, ref pagerinfo);
            winGridViewPager1.PagerInfo.RecordCount = pagerinfo.RecordCount;
            winGridViewPager1.DataSource = new SortableBindingList<TruckInfoInfo>(list);
            
            // An empty result only shows a tip; the print title is set only when rows came back.
            if (list.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                
            }else
                winGridViewPager1.PrintTitle = "车辆运行";
        }
        #region 查询事件

        /// <summary>
        /// 按简单条件查询。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing advanceCondition makes BindData fall back to an empty condition.
            advanceCondition = null;

            BindData();
        }

        #endregion

        #region 新增事件
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditTruckInfo frm = new FrmEditTruckInfo();
            frm.OnDataSaved += dlg_OnDataSaved;
            frm.InitFunction(base.LoginUserInfo, base.FunctionDict);
            if (DialogResult.OK == frm.ShowDialog())
            {
                BindData();
            }
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search control acts like clicking the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        #endregion

        /// <summary>
        /// Reloads the grid when the Excel import asks for a refresh.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported row, keyed by its header text, to a TruckInfoInfo and inserts it,
        /// returning the service's result. If a header column is missing, the DataRow indexer
        /// throws.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool inserted = false;



            bool done = false;
            DateTime minstartTime = Convert.ToDateTime("1900-01-01");


            DateTime time;
            TruckInfoInfo info = new TruckInfoInfo();

            info.HQStationID = dr["所属分拣中心"].ToString();
            info.StationID = dr["所属网点"].ToString();
            // The header lookup must match exactly, including the trailing space inside this
            // column name.
            info.TruckType = dr["类型[所有人](公司/网点/社会) "].ToString();
            info.Brand = dr["车辆品牌"].ToString();
            info.TruckModel = dr["车型"].ToString();
            info.TruckCode = dr["车牌号"].ToString();
            info.TruckLength = dr["车长"].ToString();
            info.Squares = dr["方数"].ToString().ToDecimal();
            info.Load = dr["载重"].ToString().ToDecimal();
            info.EnqineNum = dr["发动机号"].ToString();
            info.FrameNum = dr["车架号"].ToString();
            info.YYZCode = dr["营运证"].ToString();
            // Each date is set only if it parses and is later than 1900-01-01; otherwise the
            // property keeps its default. The same rule applies to every date below.
            if (DateTime.TryParse(dr["购入日期"].ToString(), out time) && time > minstartTime)
            {
                info.BuyDate = time;
            }
            info.Owner = dr["车主"].ToString();
            info.Remark = dr["备注"].ToString();
            if (DateTime.TryParse(dr["交强险到期"].ToString(), out time) && time > minstartTime)
            {
                info.JQXDate = time;
            }
            if (DateTime.TryParse(dr["机动车辆险到期"].ToString(), out time) && time > minstartTime)
            {
                info.JDCLXDate = time;
            }
            if (DateTime.TryParse(dr["年审到期"].ToString(), out time) && time > minstartTime)
            {
                info.NSDate = time;
            }
            if (DateTime.TryParse(dr["营运证到期"].ToString(), out time) && time > minstartTime)
            {
                info.YYZDate = time;
            }
            if (DateTime.TryParse(dr["二级维护到期"].ToString(), out time) && time > minstartTime)
            {
                info.EJWHDate = time;
            }
            if (DateTime.TryParse(dr["技术评定到期"].ToString(), out time) && time > minstartTime)
            {
                info.JSPDDate = time;
            }
            if (DateTime.TryParse(dr["货运险到期"].ToString(), out time) && time > minstartTime)
            {
                info.HYXDate = time;
            }
            // Only this insert's outcome decides the return value; the grid is not reloaded here.
            inserted = CallerFactory<ITruckInfoService>.Instance.Insert(info);

            return inserted;
        }

        #region 高级查询按钮事件
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is configured once, with the service's field types, aliases and the list
            // of searchable columns.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<ITruckInfoService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ITruckInfoService>.Instance.GetColumnNameAlias();
               dlg.DisplayColumns = "HQStationID,StationID,TruckType,Brand,TruckModel,TruckCode,TruckLength,Squares,Load,EnqineNum,FrameNum,YYZCode,BuyDate,Owner,Remark,JQXDate,JDCLXDate,NSDate,YYZDate,EJWHDate,JSPDDate,HYXDate";
               // Subscribed only when the dialog is created, so the handler is not added twice on
               // later clicks.
               dlg.ConditionChanged += dlg_ConditionChanged;
            }


            dlg.ShowDialog();
        }

        /// <summary>
        /// 高级查询对话框确认查询。
        /// </summary>
        /// <param name="condition"></param>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Keeps the confirmed condition so later page changes, refreshes and exports apply it
            // until a simple search clears it.
            advanceCondition = condition;
            BindData();
        }
        #endregion

        #region 编辑事件
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Reuses the pager's edit handler with nulls, which it does not read.
            winGridViewPager1_OnEditSelected(null, null);
        }
        #endregion

        #region 删除事件
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Reuses the pager's delete handler, so the same confirmation prompt applies.
            winGridViewPager1_OnDeleteSelected(null, null);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ColumnNameAlias is loaded from the form's resources. The add, edit and delete menu flags
        /// set here are overridden to false in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCarRunState));
            this.winGridViewPager1 = new WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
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
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Form_RegeditKey = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 12);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(980, 663);
            this.winGridViewPager1.TabIndex = 11;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // FrmCarRunState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridViewPager1);
            this.Name = "FrmCarRunState";
            this.Text = "车辆运行状态";
            this.ResumeLayout(false);
        }

    }
}
