/*
 * Lists freight bills chosen by the caller, who passes a comma-separated list of bill IDs and a
 * message that is shown in a red label. On form load or a grid refresh, BindData queries those
 * bills through the freight bill service into dtsouce, binds them to the grid and adds sum
 * footers. Grid handlers blank out early dates, show station names for EndStation IDs and set
 * column widths. Export hands the grid the same dtsouce, and double-clicking a bill-number cell
 * opens that bill in a FrmFreightBillDirects dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraGrid.Views.Grid;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 发车异常明细
    /// </summary>
    public partial class FrmSendtTruckExDetail : BaseDock
    {
        #region 成员属性
        /// <summary>
        /// Comma-separated bill IDs; BindData turns them into the SQL IN list, so an empty string
        /// yields an empty grid.
        /// </summary>
        private string strBillIDs = "";
        /// <summary>
        /// Text shown in lblmsg by InitDictItem.
        /// </summary>
        private string strMsg = "";
       
        private SearchCondition advanceCondition;
        private List<Zendator.LMS.Entity.CostCategroyInfo> catelist = new List<Zendator.LMS.Entity.CostCategroyInfo>();
        System.Data.DataTable dttype = new System.Data.DataTable();
        /// <summary>
        /// Replaced on each BindData and read again by the export handler, so the exported rows are
        /// the ones last loaded.
        /// </summary>
        System.Data.DataTable dtsouce = new System.Data.DataTable();
        private ContextMenuStrip contextMenuStrip1;

        private WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblmsg;

        #endregion 成员属性

        #region 构造与析构
        /// <summary>
        /// Initializes a new instance of the <see cref="FrmSendtTruckExDetail" /> class.
        /// </summary>
        public FrmSendtTruckExDetail(string billids,string msg)
        {
            // Must run first: it creates lblmsg, winGridView1 and contextMenuStrip1, which the
            // following lines use.
            InitializeComponent();
            this.strBillIDs = billids;
            this.strMsg = msg;
           
            // Runs after strMsg is assigned, because InitDictItem copies strMsg into the label.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            //统一加上行号
            winGridView1.ShowLineNumber = true;

            //是否自动调整列宽,两种方式（一、根据预设字段设置列宽，二、在画面的DataSourceChanged事件里面自己动态调整列宽）
            //如果为true,则自动调整列为固定宽度；否则根据列内容自动调整宽度
            winGridView1.BestFitColumnWith = false;
            //注册列表DataSource变化后的行为处理
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);

            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Overrides the designer's ShowCheckBox = true, so the grid shows no check-box column.
            winGridView1.ShowCheckBox = false;
        }

 

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
 

        /// <summary>
        /// 自定义单元格显示内容，比如格式化日期或数字金额等
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string columnName;
            // For DateTime and nullable DateTime columns, a null value keeps the default text,
            // while DBNull or anything on or before 1900-1-1 is shown as an empty string.
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Any other date is shown with both date and time down to the second.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
            else if (e.Column.FieldName == "EndStation".ToUpper())
            {
                // Only a non-empty station ID is looked up.
                if (e.Value.ToString() != "")
                {
                    // Single quotes in the ID are doubled so that the value stays a single string
                    // literal in the DataTable filter. If no row matches, the raw ID stays as the
                    // display text.
                    DataRow[] drs = CityListDataTable.Select("stationid='" + e.Value.ToString().Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        e.DisplayText = drs[0]["stationname"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 设置列宽的
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            // Sets every column to a width of 100. BindData calls BestFitColumns right after
            // assigning DataSource, so those widths are then refitted to the content.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in winGridView1.gridView1.Columns)
                {
                    gc.Width = 100;
                }
            }
        }

        /// <summary>
        /// 设置网格列宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // Does nothing when no column has this field name.
            DevExpress.XtraGrid.Columns.GridColumn gc = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gc != null)
            {
                gc.Width = width;
            }
        }

        /// <summary>
        /// 初始化各控件字典值
        /// </summary>
        private void InitDictItem()
        {

            lblmsg.Text = strMsg;
        }
        #endregion 构造与析构

        #region 功能操作

        /// <summary>
        /// 加载Dock窗体后的动作
        /// </summary>
        public override void FormOnLoad()
        {

            BindData();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 处理导出事件
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //使DataTable里数据与显现的数据一致
            string strSql = GetConditionSql();
            // The export uses the rows loaded into dtsouce, so exported rows match the bills
            // listed on screen.
            winGridView1.AllToExport = dtsouce;
        }

        /// <summary>
        /// Builds the filter from advanceCondition, or from an empty SearchCondition when it is
        /// null. string.Replace is case-sensitive and removes every "Where" in the text, not just
        /// the leading keyword.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition search = this.advanceCondition;
            if (search == null)
            {
                search = new SearchCondition();
            }

            string strWhere = search.BuildConditionSql().Replace("Where", "");
            return strWhere;
        }

        /// <summary>
        /// Binds the data.
        /// </summary>
        private void BindData()
        {
            // The column list and captions are set again on every refresh. The caption for BillID
            // is the one the double-click handler checks.
            winGridView1.DisplayColumns = "BillID,EndStation,SubCity,FreightName,FreightNum,Weight,Bulk";
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("EndStation", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("FreightName", "货名");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "体积");
            string strSql = "";
            // Quotes are doubled before the commas are replaced, so the quotes added for the list
            // stay unescaped. For example, "A1,B2" becomes BillID in ('A1','B2').
            strSql = "select BillID,EndStation,SubCity,FreightName,FreightNum,Weight,[Bulk] from TF_Freightbill where BillID in ('" + strBillIDs.Replace("'", "''").Replace(",","','") + "')";
            dtsouce = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);


            winGridView1.DataSource = dtsouce;
            winGridView1.gridView1.BestFitColumns();
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Footer sums are set for piece count, weight and volume. The indexer uses upper-case
            // field names.
            winGridView1.gridView1.Columns[("FreightNum").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("Weight").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("Bulk").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The window caption follows the grid's PrintTitle and replaces the designer text.
            this.Text = winGridView1.PrintTitle;
        }

        #endregion 功能操作
              

        #region 窗体事件
        private void FrmClaimStatDetail_Load(object sender, EventArgs e)
        {
            // A fixed border with no maximize or minimize buttons keeps the dialog at the size set
            // in the designer.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            
        }
        #endregion


        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                var index = this.winGridView1.gridView1.FocusedRowHandle;
                // A negative handle means no data row has focus, so nothing opens.
                if (index < 0) return;
                Point pt = winGridView1.PointToClient(System.Windows.Forms.Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = winGridView1.gridView1.CalcHitInfo(pt);
                // The hit test at the mouse position keeps clicks on headers or empty space from
                // opening a bill.
                if (!hInfo.InRowCell) return;
                var row = winGridView1.gridView1.GetDataRow(index);
                string id = row["BillID"].ToString();
              
                // Only a double-click in the bill-number column opens the bill; other columns do
                // nothing.
                if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (id != "")
                    {
                           // The bill is shown modally, so this form waits until that dialog
                           // closes.
                           FrmFreightBillDirects formDock = new FrmFreightBillDirects() { billid =  id};
                        formDock.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
