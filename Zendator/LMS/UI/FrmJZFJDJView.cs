/*
 * Lists the cargo lines of one or more trucks, lets the user tick eligible bills, and sends their
 * bill IDs to a marking dialog. The constructor turns the truck numbers into a quoted SQL list,
 * and BindData and BindGrid load a joined query into the grid, filtered by that list, platform
 * code B5 and any advanced-search condition. Grid events work together: rows not in the 发往郑州分拣
 * state are drawn blue, and the check handlers untick those rows and any row already marked. The
 * Mark button collects the ticked BillIDs, opens FrmJZFJMark and then reloads the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;


namespace Zendator.LMS.UI
{
    public partial class FrmJZFJDJView : BaseDock
    {

        private string StruckID; private string TRUCKNUMs; private string STATE; private string TYPE;
        private SearchCondition advanceCondition;
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Errcount is added to the checked count in the checkbox handler when comparing it with
        /// the row count; BindData and the clear-all branch set it back to 0.
        /// </summary>
        private DataTable dtLeft = null; private DataTable dtRight = null; private int Errcount = 0;
        public FrmJZFJDJView(StationTruckInfo objInfo, int type)
        {
            TYPE = type.ToString();
            InitializeComponent();
            try
            {
                // Builds the body of a SQL IN list: quotes are doubled and each comma becomes a
                // quote-comma-quote, so "T1,T2" gives 'T1','T2' and O'B gives 'O''B'. If this
                // throws, the catch leaves both fields empty.
                TRUCKNUMs = "'" + objInfo.TruckNum.Replace("'", "''").Replace(",", "','") + "'";
                STATE = objInfo.IsSend;
            }
            catch { TRUCKNUMs = ""; STATE = ""; }
            InitDictItem();
            // These handlers are attached after InitializeComponent because winGridView1 is
            // created there.
            this.winGridView1.gridView1.CellValueChanged += new CellValueChangedEventHandler(gridView1_CellValueChanged);
            winGridView1.OnCheckBoxSelectionChanged += new GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
            this.winGridView1.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);
        }
        /// <summary>
        /// 非【发往郑州分拣】状态的货物设置为蓝色标识
        /// </summary>  
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            int _rowHandle = e.RowHandle;
            // Negative handles are not data rows, so they keep their default style.
            if (_rowHandle < 0) return;
            string State = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, ("State").ToUpper()).ToString().ToUpper();
            // The comparison is against the exact state text; any other value, including an empty
            // one, colours the row blue.
            if (State!= "发往郑州分拣")
            {
                e.Appearance.ForeColor = Color.Blue;
            }
        }
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Formats only DateTime and nullable DateTime columns; other columns keep their
            // default text.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string _fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and dates on or before 1900-01-01 show as blank; any other date shows
                    // as yyyy-MM-dd HH:mm, e.g. 2020-03-05 14:30.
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
        /// <summary>
        /// 选中货物为锁定货物的取消选择
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Field names are compared in upper case; BindGrid also looks up WEIGHT and BULK in
            // upper case.
            if (e.Column.FieldName == ("State").ToUpper())
            {
                // Reacts only when the changed column is the focused one, so the focused row is
                // the row that changed.
                if (this.winGridView1.gridView1.FocusedColumn == e.Column)
                {
                    DataRow dr = this.winGridView1.gridView1.GetDataRow(this.winGridView1.gridView1.FocusedRowHandle);
                    string state = dr["State"].ToString().ToUpper(); string mark = dr["Mark"].ToString().ToUpper();
                    // A row may stay ticked only when its state is 发往郑州分拣 and its Mark is empty;
                    // BindGrid sets Mark to 已标 for rows already marked.
                    if (state != "发往郑州分拣"||mark!="")
                    {
                        // Throughout this form the grid's last column is treated as the tick
                        // column, read as "True" or set to false.
                        this.winGridView1.gridView1.SetRowCellValue(e.RowHandle, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1], false);
                    }
                }
            }
        }
        /// <summary>
        /// CheckBox变动
        /// </summary>  
        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            System.Collections.Generic.List<int> lst = winGridView1.GetCheckedRows();
            int jsCount = lst.Count;
            int zsCount = winGridView1.GridView1.RowCount;
            // Picks one of three cases by the number of ticked rows. With 5 rows and Errcount 0,
            // ticking all 5 scans every row, ticking 2 checks only the focused row, and 0 ticked
            // clears every row.
            if (jsCount + Errcount == zsCount)
            {
                // The all-ticked case, e.g. select-all: every ticked row that is not eligible is
                // unticked, leaving only eligible rows.
                for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                {
                    DataRow _PltData = this.winGridView1.gridView1.GetDataRow(i);
                    string select = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    string state = _PltData["State"].ToString().ToUpper();string mark = _PltData["Mark"].ToString().ToUpper();
                    if (select == "True")
                    {
                        if (state != "发往郑州分拣" || mark != "")
                        {
                            this.winGridView1.gridView1.SetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1], false);
                        }
                    }
                }
            }
            else if (jsCount != zsCount && jsCount != 0)
            {
                // Part-ticked case: only the focused row is checked, since it is taken to be the
                // one just clicked.
                DataRow _PltData = this.winGridView1.gridView1.GetDataRow(this.winGridView1.gridView1.FocusedRowHandle);
                string select = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(this.winGridView1.gridView1.FocusedRowHandle, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                string state = _PltData["State"].ToString().ToUpper(); string mark = _PltData["Mark"].ToString().ToUpper();
                if (select == "True")
                {
                    if (state != "发往郑州分拣" || mark != "")
                    {
                        this.winGridView1.gridView1.SetRowCellValue(this.winGridView1.gridView1.FocusedRowHandle, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1], false);
                    }
                }
            }
            else
            {
                // Reached when nothing is ticked, or when all rows are ticked but Errcount is not
                // 0; every row is unticked.
                Errcount = 0;
               for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                {
                    this.winGridView1.gridView1.SetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1], false);
                  
                }
            }
        }

        /// <summary>
        /// Loading is done here rather than in the constructor, so the grid is filled by this
        /// override.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        //初始化数据
        private void InitDictItem()
        {
        }

        /// <summary>
        /// 绑定到报表控件
        /// </summary>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            // Saving in the dialog reloads the whole grid, aliases included.
            BindData();
        }

        #region BindData

        /// <summary>
        /// 构造查询条件
        /// </summary>
        private string GetConditionSql()
        {
            // Without an advanced condition, an empty SearchCondition is used.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }

            // This strips the literal "Where" keyword, so BindGrid can add the condition to its
            // own where clause.
            string whereClause = condition.BuildConditionSql().Replace("Where", "");

            return whereClause;
        }

        #endregion BindData

        #region private void BindData()
        /// <summary>
        /// 绑定到报表控件
        /// </summary>
        /// 
        private void BindData()
        {
            // Errcount is reset because the rows it was counted against are replaced.
            Errcount = 0;
            // DisplayColumns sets which columns show and in what order; the aliases give their
            // captions, and the double-click handler depends on BillID being captioned 票号.
            this.winGridView1.DisplayColumns = "SAddress,EAddress,SubCity,BillCode,FreightName,Mark,State,TruckNum,TruckCard,BillID,Pack,Weight,bulk,MarkOper";
            this.winGridView1.AddColumnAlias("Mark", "标识");
            this.winGridView1.AddColumnAlias("State", "货物状态");
            this.winGridView1.AddColumnAlias("EAddress", "到达网点");
            this.winGridView1.AddColumnAlias("SubCity", "到达站");
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("BillCode", "货号");
            this.winGridView1.AddColumnAlias("FreightName", "货名");
            this.winGridView1.AddColumnAlias("Pack", "包装");
            this.winGridView1.AddColumnAlias("Weight", "重量");
            this.winGridView1.AddColumnAlias("bulk", "体积");
            this.winGridView1.AddColumnAlias("MarkOper", "标识人");
            this.winGridView1.AddColumnAlias("TruckNum", "车次");
            this.winGridView1.AddColumnAlias("TruckCard", "车号");
            this.winGridView1.AddColumnAlias("SAddress", "起运站");
            BindGrid();

            //设置货物只读
            for (int i = 0; i < this.dtRight.Columns.Count; i++)
            {
                // Only as many grid columns as the table has are locked, so a column past them,
                // such as the last one read as the tick value, can still be edited.
                this.winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
        }
        /// <summary>
        /// 绑定grid
        /// </summary>
        private void BindGrid()
        {
            // Mark reads 已标 when TF_TmpHQInStock has a row with the same truck number and BillID.
            // SubCity is blanked when it equals the arrival station name.
            string sql = "select case when d.BillID is null then '' else '已标' end Mark,State,b.TruckNum,TruckCard,g.StationName SAddress,e.StationName EAddress,Case when e.StationName=SubCity then '' else SubCity end SubCity,c.BillID,BillCode,FreightName,Pack,Weight,[bulk],MarkOper" +
                " from TF_StationTruckDetail a left join TF_StationTruck b on a.mpkid=b.ID left join TF_FreightBill c on a.billpkid=c.ID left join TF_TmpHQInStock d on b.TruckNum=d.TruckNum and c.BillID=d.BillID left join TM_Citylist e on a.EAddress=e.StationID" +
                " left join TT_LineMain f on e.LineID=f.ID left join TM_Citylist g on c.StartStation=g.StationID ";
            // The condition from GetConditionSql is placed after a trailing "and", so it joins the
            // truck-number and platform filters.
            sql = sql + " where b.TruckNum in (" + TRUCKNUMs + ") and f.PlatCode='B5' and " + GetConditionSql();
            dtRight = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtRight;
            this.winGridView1.gridView1.BestFitColumns();
            // The footer sums for WEIGHT and BULK are only set up when the query returns rows.
            if (dtRight.Rows.Count > 0)
            {
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                this.winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
        }
        #endregion

        #region 查询事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search drops any advanced condition before reloading.
            advanceCondition = null;
            BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same plain search as the Search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion 查询事件

        #region 高级查询事件
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so the ConditionChanged handler is attached
            // only once.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();

                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,EndCityID,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,DeliverType,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,HaveBalance,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }

            // Modal; a chosen condition comes back through dlg_ConditionChanged, which reloads the
            // grid.
            dlg.ShowDialog();
        }
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition is kept so later reloads from dlg_OnDataSaved or
            // ExcelData_OnRefreshData reuse it; only btnSearch_Click clears it.
            advanceCondition = condition;
            BindData();
        }


        #endregion 高级查询事件


        #region checkbox
        private void FrmStationLoad_Load(object sender, EventArgs e)
        {
            // The window has a fixed border and no maximize or minimize buttons.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // The focused row is read first; a negative handle means no data row is focused.
            int _focusedRowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (_focusedRowHandle < 0) return;
            Point point = winGridView1.PointToClient(Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = winGridView1.gridView1.CalcHitInfo(point);
            // Clicks on headers, the footer or empty space are ignored.
            if (!gridHitInfo.InRowCell) return;

            DataRow _PltData = winGridView1.gridView1.GetDataRow(_focusedRowHandle);
            string billid = _PltData["BillID"].ToString();
            // Only a double-click on the column captioned 票号 (BillID) with a non-empty value opens
            // the bill window.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    // The bill window gets the BillID and is shown modally.
                    FrmFreightBillDirects fw = new FrmFreightBillDirects();
                    fw.billid = billid;
                    fw.ShowDialog();
                }
            }
        }
        #region 标识
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // IDS collects ticked BillIDs and ccount counts them; a count of 0 shows a tip instead
            // of the dialog.
            string IDS = ""; int ccount = 0;

            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++) //遍历grid所有行
            {
                // A row counts as ticked only when its tick column converts to the string "True".
                string select = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (select == "True")
                {
                    DataRow _PltData = winGridView1.gridView1.GetDataRow(i);
                    // Each BillID is appended with a comma, so rows 1001 and 1002 give
                    // "1001,1002," before the trim below.
                    IDS = IDS + _PltData["BillID"].ToString() + ",";
                    ccount++;
                }
            }
            IDS = IDS.TrimEnd(',');
            if (ccount > 0)
            {
                FrmJZFJMark p = new FrmJZFJMark();
                // The dialog gets the quoted truck list built in the constructor, e.g. 'T1','T2',
                // not the raw truck numbers.
                p.IDS = IDS; p.trucknum = TRUCKNUMs;
                p.ShowDialog();
                // After the modal dialog closes, only BindGrid runs, so captions stay, Errcount is
                // not reset, and the columns are locked again below.
                BindGrid();
                //设置货物只读
                for (int i = 0; i < this.dtRight.Columns.Count; i++)
                {
                    this.winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
            }
            else
            {
                // Shown when no row is ticked.
                MessageDxUtil.ShowTips("请选择要标识的票号");
            }
        }

        #endregion
    }
}
