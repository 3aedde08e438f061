/*
 * Shows one worker's bank card records, taken from a backup table and the current table, in a
 * single grid ordered by operation time. The constructor stores the worker ID and wires the grid
 * events. FormOnLoad, the grid's refresh event and dlg_ConditionChanged all call BindData, which
 * rebuilds the query and replaces the grid's data source. While cells are painted, display
 * handlers format date columns and replace station IDs with station names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Pager.Entity.DynamicGetData;
using DevExpress.XtraEditors;

namespace Zendator.LMS.UI {    /// <summary>
	/// 银行卡修改明细
	/// </summary> 	
	public partial class FrmWBCEditDetail : MELNEMEX.Framework.BaseUI.BaseDock {

        /// <summary>
        /// Null until dlg_ConditionChanged stores a condition; GetConditionSql falls back to an
        /// empty SearchCondition while it is null.
        /// </summary>
        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;//记录查询条件
        /// <summary>
        /// Set once by the constructor and used by BindData as the filter value for both tables.
        /// </summary>
        string workerID = "";


        private List<CostCategroyInfo> catelist = new List<CostCategroyInfo>();
        private DataTable dttype = new DataTable();
        /// <summary>
        /// Holds the latest query result and is replaced on every BindData call.
        /// </summary>
        private DataTable dtsouce = new DataTable();
        private string PZSql = "";

		public FrmWBCEditDetail(string WorkerID) {
			InitializeComponent();
            workerID = WorkerID;


            InitDictItem();
            this.winGridView1.OnStartExport += new System.EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);
			winGridView1.AppendedMenu = this.contextMenuStrip1;
			winGridView1.ShowLineNumber = true;
			winGridView1.BestFitColumnWith = false; //设置列自适应 或 实际宽度显示

            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);

            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);

            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Turns off the checkbox column that the designer enables, so the grid shows no
            // checkboxes.
            winGridView1.ShowCheckBox = false;

        }
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            
        }
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string str;
            // Applies to both plain and nullable DateTime columns.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {

                str = e.Column.FieldName;
                if (e.Value != null)
                {

                    // DBNull is tested first because Convert.ToDateTime throws on DBNull. Any
                    // value on or before 1900-01-01 shows blank, so 1899-12-30 appears as an empty
                    // cell.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-01-01"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {

                        // A later date shows as "yyyy-MM-dd HH:mm", for example "2020-03-05
                        // 14:07".
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }

            }
            int i;
            // The names are compared in upper case, so a column only matches when its field name
            // is upper case, such as "STARTSTATIONNAME".
            if (e.Column.FieldName == "StartStationName".ToUpper() || e.Column.FieldName == "EndStationName".ToUpper() || e.Column.FieldName == "StationName".ToUpper() || e.Column.FieldName == "ArriveStationName".ToUpper() || e.Column.FieldName == "SendStationName".ToUpper() || e.Column.FieldName == "TakeStationName".ToUpper() || e.Column.FieldName == "PutStationName".ToUpper())
            {

                i = 0;

                // Scans CityListDataTable in order and uses the first row whose StationID text
                // equals the cell value. With no match, the default display text stays.
                for (; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if ((e.Value).ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {

                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }

            }


        }
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in this.winGridView1.gridView1.Columns)
                {

                    // Each column is reset to width 80 whenever the source changes. BindData calls
                    // BestFitColumns after setting the source.
                    column.Width = 80;
                }
            }
        }
        /// <summary>
        /// Does nothing when no column has the given field name.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        private void InitDictItem()
        {


        }

        public override void FormOnLoad()
        {

            BindData();
        }
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnStartExport(object sender, System.EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }
            
            // Removes each occurrence of the exact, case-sensitive text "Where", so the result can
            // be joined onto another clause.
            string conditionStr = condition.BuildConditionSql().Replace("Where", "");

            return conditionStr;
        }

        
        private void BindData()
        {
                       
            
            // Limits the visible grid columns to the eight that the query selects.
            winGridView1.DisplayColumns = "WorkerName,LinkPhone,BankName,CardName,BankCard,OperTime,OperName,Status";
            winGridView1.ColumnNameAlias = CallerFactory<IWorkerBankCardInfoService>.Instance.GetColumnNameAlias();
            
            
            // The backup table is filtered on WorkerID and the current table on ID, using the same
            // value. A null worker ID becomes empty, and single quotes are doubled, so a'b is sent
            // as a''b. UNION drops rows that are identical in all eight columns.
            string strSql = string.Format(@"select * from (
select WorkerName,LinkPhone,BankName,CardName,BankCard,OperTime,OperName,Status from TFin_WorkerBankCardInfo_Bak where WorkerID='{0}'
union 
select WorkerName,LinkPhone,BankName,CardName,BankCard,OperTime,OperName,Status from TFin_WorkerBankCardInfo where ID='{0}'
) a order by OperTime", (workerID ?? "").Replace("'", "''"));

            dtsouce = CallerFactory<IFreightBillService>.Instance.
                      SqlTable(strSql);


            winGridView1.DataSource = dtsouce;
            winGridView1.gridView1.BestFitColumns();
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Copies the grid's PrintTitle into the window title, replacing the designer's title.
            this.Text = winGridView1.PrintTitle;
        }
        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            // Stores the condition before reloading, so that later GetConditionSql calls see it.
            advanceCondition = condition;
            BindData();
        }

        private void FrmDailyReportDetail_Load(object sender, EventArgs e)
        {
            // Makes the window fixed-size, with no maximize or minimize buttons.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {

                // A negative handle means no data row has focus, so the handler returns.
                int index = winGridView1.gridView1.FocusedRowHandle;
                if (index < 0)
                {
                    return;
                }
                // Converts the screen mouse position to grid coordinates so that CalcHitInfo can
                // tell whether the click landed on a data cell.
                Point p = winGridView1.PointToClient(Control.MousePosition);
                GridHitInfo info = winGridView1.gridView1.CalcHitInfo(p);
                if (!info.InRowCell)
                {
                    return;
                }


            }
            catch (Exception)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        
    }
}
