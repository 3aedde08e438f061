/*
 * Lists freight bills held at, or headed to, destination stations, and totals the money still owed
 * on them. GetConditionSql turns the filter controls into a WHERE fragment. BindData wraps that
 * fragment in either a per-bill query (明细) or a per-station grouped query (汇总), runs it through
 * IFreightBillService.SqlTable and binds the result to winGridView1 with footer sums.
 * btnSearch_Click must run first on a normal search, because it clears advanceCondition and sets
 * schStationIsOutSide, which GetConditionSql reads. The grid handlers, the checked-row totals and
 * btnExport_Click all read the shared dtinfo and SearchType values that BindData last stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraGrid;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
namespace Zendator.LMS.UI
{
    public partial class FrmNetLeftGood : BaseDock
    {
        #region 私用变量

        /// <summary>
        /// Age threshold in days, read in InitDictItem from the DtColorSet row whose Memo is '5'.
        /// Detail rows whose HQOutDate is older than this, but newer than redDay allows, are drawn
        /// blue.
        /// </summary>
        private int blueDay = 0;
        /// <summary>
        /// Age threshold in days, read from the DtColorSet row whose Memo is '10'. Detail rows
        /// whose HQOutDate is this many days old or older are drawn red.
        /// </summary>
        private int redDay = 0;
        /// <summary>
        /// When this is non-null, GetConditionSql uses it in place of the station, station-type and
        /// inspector filters. dlg_ConditionChanged sets it, and btnSearch_Click resets it to null.
        /// OnRefresh keeps whatever value it holds.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Result of the last BindData query. It is bound to the grid and read again by the export.
        /// It stays null until the first query, so btnExport_Click tests for null.
        /// </summary>
        DataTable dtinfo = null;
        /// <summary>
        /// Advanced-search dialog. It is created on first use, then reused with its event already
        /// attached.
        /// </summary>
        FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Set to "keyDown" by the bill-number and bill-code lookups, so that
        /// gridView1_OnCheckBoxSelectionChanged takes seletRow instead of the focused row. That
        /// handler sets it back to "check" each time it runs.
        /// </summary>
        string KeySelect = "check";
        /// <summary>
        /// Row index of the last row matched by a bill-number or bill-code lookup.
        /// </summary>
        int seletRow = 0;
        /// <summary>
        /// Row the checkbox handler last worked on. Each lookup unselects it before selecting its
        /// own match, so only one row stays highlighted.
        /// </summary>
        int clickedRow = 0;
        /// <summary>
        /// Copied from txtSearchType in BindData. The row colouring, the checkbox handler, the
        /// double-click and the export follow the layout of the grid on screen, even if the combo
        /// has changed since the query ran.
        /// </summary>
        private string SearchType = "";
        /// <summary>
        /// "1" when the searched station, or station type "6", is out-of-side. GetConditionSql then
        /// also lets in picked-up bills whose commission has not been written off.
        /// </summary>
        private string schStationIsOutSide = "";
        /// <summary>
        /// Used as the print title, the export file-name prefix and the import template name.
        /// </summary>
        private string moduleName = "网点未提";

        #endregion

        #region 窗体加载
        public FrmNetLeftGood()
        {
            // InitializeComponent must run first, because InitDictItem and all the wiring below
            // touch the controls it creates.
            InitializeComponent();
            // Needs LoginUserInfo and DtColorSet to be ready already, since it reads both during
            // construction.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            // Turns on row numbering and turns off the grid's own column best-fit. BindData calls
            // BestFitColumns itself after each bind.
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            //当修改网格数据源时设置每字段列宽
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            //当单元格显示值时触发
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            // Handler that colours detail rows by how long ago they left HQ.
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // The add, edit and delete menus are hidden, although their handlers are still
            // attached above.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = true;
            // Each checkbox change recomputes the checked-row totals shown in groupBox1.
            winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
            // The key joins the form name with the login user ID, so each user gets a separate
            // grid settings key.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID;
            // Pressing Enter in any filter control inside layoutControl1 starts a search, through
            // SearchControl_KeyUp.
            foreach (Control ctrl in layoutControl1.Controls)
            {
                ctrl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
            
        }

        //表格加载数据后（重绘）
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Runs only in 明细 mode, because only the detail query returns HQOutDate.
            if (SearchType == "明细")
            {
                // HQOutDate comes back as yyyy-MM-dd text. It is parsed and written as yyyyMMdd,
                // so comparing whole numbers compares calendar days and ignores the time of day.
                string hqoutdate = Convert.ToDateTime(this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "HQOUTDATE").ToString()).ToString("yyyyMMdd");
                string bluedate = DateTime.Now.AddDays(0 - blueDay).ToString("yyyyMMdd");
                string reddate = DateTime.Now.AddDays(0 - redDay).ToString("yyyyMMdd");
                // The two ranges do not overlap. With blueDay 5 and redDay 10, a bill sent 5 days
                // ago keeps the default colour. One sent 6 to 9 days ago turns blue. One sent 10
                // or more days ago turns red.
                if (Convert.ToInt32(hqoutdate) < Convert.ToInt32(bluedate) && Convert.ToInt32(hqoutdate) > Convert.ToInt32(reddate))
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
                if (Convert.ToInt32(hqoutdate) <= Convert.ToInt32(reddate))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            // Only columns typed as DateTime get here. The detail query converts its date columns
            // to varchar, so those columns skip this branch.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // 1900-01-01 is the value the queries use in place of NULL, so that value and
                    // anything earlier show as blank.
                    if (e.Value == DBNull.Value
                        || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // Replaces a station ID with its name by scanning CityListDataTable row by row. The
            // first match wins, and an ID with no match stays as it is.
            if (e.Column.FieldName == "EndStation" || e.Column.FieldName == "StartStation")
            {
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Sets every column to 100 pixels, then widens Memo. BindData's BestFitColumns call,
            // made right after binding, sizes the columns again.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }
                SetGridColumWidth("Memo", 200);
            }
        }

        /// <summary>
        /// Does nothing when the column is missing, as Memo is in the 汇总 result.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
        }
        #endregion

        private void InitDictItem()
        {
            // The default range runs from 31 days ago through today, written as yyyy-MM-dd text.
            // GetConditionSql pastes that text straight into its date comparisons.
            this.txtSendDate1.Text = DateTime.Now.AddDays(-31).ToString("yyyy-MM-dd");
            this.txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // The HQ picker is fixed to the user's BelongHQ and disabled. txtStype gets its items
            // only in txtHQStation_OnEditValueChanged, which this control's value change is wired
            // to.
            this.txtHQStation.CustomSType = "-1";
            this.txtHQStation.BindData();
            this.txtHQStation.CustomStationValue = this.LoginUserInfo.BelongHQ;
            this.txtHQStation.Enabled = false;
            //设置蓝色和红色时间
            DataRow[] dr1 = this.DtColorSet.Select("Memo='5'");
            blueDay = dr1[0]["ConValue"].ToString().ToInt32();
            DataRow[] dr2 = this.DtColorSet.Select("Memo='10'");
            redDay = dr2[0]["ConValue"].ToString().ToInt32();

            //结果类型
            txtType.SelectedIndex = 0;
            // An empty value means no filter. "0" and "1" make GetConditionSql compare SubCity
            // with the destination station's name, equal for "0" and different for "1".
            CListItem[] cItems = new CListItem[3];
            cItems[0] = new CListItem("全部", "");
            cItems[1] = new CListItem("直达", "0");
            cItems[2] = new CListItem("中转", "1");
            this.selFType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, cItems, null, "", "", "类型");
            lblWTHJ.Text = "";
            // Only users in the "监察部" department see the inspector filter. GetConditionSql checks
            // this same visibility before it filters on e.JCYName.
            if (this.LoginUserInfo.DeptName == "监察部")
            {
                layoutJCY.Visibility = LayoutVisibility.Always;
                string sql = "select distinct JCYName from TM_CityList where isnull(JCYName,'')<>'' and IsValid='1'";
                DataTable dt = new DataTable();
                dt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
                // A blank row is appended so the user can choose "no inspector". An EditValue of
                // "" then adds no condition.
                DataRow dr = dt.NewRow();
                dr["JCYName"] = "";
                dt.Rows.Add(dr);
                List<CListItem> cListStation = new List<CListItem>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cListStation.Add(new CListItem(dt.Rows[i]["JCYName"].ToString(), dt.Rows[i]["JCYName"].ToString()));
                }
                this.txtUser.BindDictItems(cListStation);
                txtUser.EditValue = "";
            }

        }

        #region 数据表格事件
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Runs the query again with the current filters. Any stored advanceCondition still
            // applies.
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            // Deletes each selected row by the display text of its ID cell, one service call per
            // row, then runs the query again.
            int[] selectedRows = winGridView1.GridView1.GetSelectedRows();
            foreach (int rowhanlder in selectedRows)
            {
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(rowhanlder, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            this.BindData();
        }
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            // Forwards to btnAddNew_Click, whose body is empty.
            btnAddNew_Click(null, null);
        }
        /// <summary>
        /// Export through the grid's own button uses the rows of the SQL built in BindData, as
        /// shown on screen.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Returns the condition text without the "where" keyword; BindData adds that keyword
        /// itself. Every clause appended here starts with " and".
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition searchCondition = this.advanceCondition;
            //根据加载时候的权限字段查询
            if (searchCondition == null)
            {
                searchCondition = new SearchCondition();
                // A chosen destination station overrides the station-type choice.
                if (txtStation.CustomStationValue != "")
                {
                    searchCondition.AddCondition("a.EndStation", txtStation.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    // Station-type code "0" keeps stype 0 stations that are not out-of-side. "5"
                    // keeps stype 1 stations that are not out-of-side. "6" keeps every out-of-side
                    // station whatever its stype. An empty code adds nothing.
                    if (txtStype.EditValue.ToString() == "0")
                    {
                        searchCondition.AddCondition("e.stype", txtStype.EditValue.ToString(), SqlOperator.Equal);
                        searchCondition.AddCondition("e.IsOutSideReport", "0", SqlOperator.Equal);
                    }
                    else if (txtStype.EditValue.ToString() == "5")
                    {
                        searchCondition.AddCondition("e.stype", "1", SqlOperator.Equal);
                        searchCondition.AddCondition("e.IsOutSideReport", "0", SqlOperator.Equal);
                    }
                    else if (txtStype.EditValue.ToString() == "6")
                    {
                        searchCondition.AddCondition("e.IsOutSideReport", "1", SqlOperator.Equal);
                    }
                }
                if (layoutJCY.Visibility == LayoutVisibility.Always && txtUser.EditValue.ToString() != "")
                {
                    searchCondition.AddCondition("e.JCYName", txtUser.EditValue.ToString(), SqlOperator.Equal);
                }
            }
            //查询是否含回单
            if (txtBHHD.Text == "仅查回单")
            {
                searchCondition.AddCondition("BillProperty", "2", SqlOperator.Equal);
            }
            else if (txtBHHD.Text == "不含回单")
            {
                searchCondition.AddCondition("BillProperty", "2", SqlOperator.NotEqual);
            }

            // Strips the keyword from SearchCondition's output so the text can follow BindData's
            // own "where".
            string whereSql = searchCondition.BuildConditionSql().Replace("Where", "");
            // "未签收" keeps only the StationUnGood state. "已签收" keeps the StationInDept, SendBack,
            // TempLeft and ThirdStationNoSign states. Any other choice keeps all five states.
            if (txtType.Text == "未签收")
            {
                whereSql = whereSql + " and State ='" + FreightState.GetDescription(FreightState.States.StationUnGood) + "'";
            }
            else if (txtType.Text == "已签收")
            {
                //出港签收，中转未签收
                if (schStationIsOutSide == "1")
                {
                    // For out-of-side searches an OR branch also lets in bills with State '已提'
                    // that have a commission greater than zero, no write-off date (NULL or
                    // 1900-01-01) and no related bill ID.
                    whereSql = whereSql + " and (State in ('" + FreightState.GetDescription(FreightState.States.StationInDept) + "','" + FreightState.GetDescription(FreightState.States.SendBack) + "','" + FreightState.GetDescription(FreightState.States.TempLeft) + "','" + FreightState.GetDescription(FreightState.States.ThirdStationNoSign) + "') or (convert(varchar(10),isnull(CommisionHXDate,'1900-01-01'),121)='1900-01-01' and Commision>0 and State='已提' and isnull(RelationBillid,'')=''))";
                }
                else 
                {
                    whereSql = whereSql + " and State in ('" + FreightState.GetDescription(FreightState.States.StationInDept) + "','" + FreightState.GetDescription(FreightState.States.SendBack) + "','" + FreightState.GetDescription(FreightState.States.TempLeft) + "','" + FreightState.GetDescription(FreightState.States.ThirdStationNoSign) + "')";
                }
            }
            else
            {
                //出港签收，中转未签收
                if (schStationIsOutSide == "1")
                {
                    whereSql = whereSql + " and (State in ('" + FreightState.GetDescription(FreightState.States.StationUnGood) + "','" + FreightState.GetDescription(FreightState.States.StationInDept) + "','" + FreightState.GetDescription(FreightState.States.SendBack) + "','" + FreightState.GetDescription(FreightState.States.TempLeft) + "','" + FreightState.GetDescription(FreightState.States.ThirdStationNoSign) + "') or (convert(varchar(10),isnull(CommisionHXDate,'1900-01-01'),121)='1900-01-01' and Commision>0 and State='已提' and isnull(RelationBillid,'')=''))";
                }
                else
                {
                    whereSql = whereSql + " and State in ('" + FreightState.GetDescription(FreightState.States.StationUnGood) + "','" + FreightState.GetDescription(FreightState.States.StationInDept) + "','" + FreightState.GetDescription(FreightState.States.SendBack) + "','" + FreightState.GetDescription(FreightState.States.TempLeft) + "','" + FreightState.GetDescription(FreightState.States.ThirdStationNoSign) + "')";
                }           
            }

            // Added with AND on top of the txtType clause, so it can only narrow the set of states
            // already allowed.
            if (txtState.EditValue.ToString() == "全部")
            {
            }
            else if (txtState.EditValue.ToString() == "发往到达站")
            {
                whereSql = whereSql + " and State ='" + FreightState.GetDescription(FreightState.States.StationUnGood) + "'";
            }
            else if (txtState.EditValue.ToString() == "在到达站")
            {
                whereSql = whereSql + " and State ='" + FreightState.GetDescription(FreightState.States.StationInDept) + "'";
            }
            else if (txtState.EditValue.ToString() == "派送中")
            {
                whereSql = whereSql + " and State ='" + FreightState.GetDescription(FreightState.States.SendBack) + "'";
            }
            // e.StationName is the destination station's name from the TM_CityList join. Matching
            // SubCity against it splits bills that stop at that station ("0") from bills that go
            // on elsewhere ("1"; an empty SubCity is excluded).
            if (selFType.EditValue.ToString() == "0")
            {
                whereSql += " and SubCity=e.StationName";
            }
            else if (selFType.EditValue.ToString() == "1")
            {
                whereSql += " and SubCity<>e.StationName and Subcity<>''";
            }
            // A bill counts as under claim when tc_claims has a row for its BillID whose state is
            // not -1, 1 or 2.
            if (chkNoLP.Text == "仅查理赔")
            {
                whereSql += " and a.BillID in (select billid from tc_claims where state not in (-1,1,2))";
            }
            else if (chkNoLP.Text == "不含理赔")
            {
                whereSql += " and a.BillID not in (select billid from tc_claims where state not in (-1,1,2))";
            }

            // Signed-for searches filter on the sign-in date; the others filter on the HQ out
            // date. Both ends are inclusive, and the yyyy-MM-dd text compares correctly as a
            // string.
            if (txtType.Text == "已签收")
            {
                whereSql = whereSql + " and convert(varchar(10),StationInDate,121)>='" + this.txtSendDate1.Text.Replace("'", "''") + "' and convert(varchar(10),StationInDate,121)<='" + this.txtSendDate2.Text.Replace("'", "''") + "'";
            }
            else
            {
                whereSql = whereSql + " and convert(varchar(10),HQOutDate,121)>='" + this.txtSendDate1.Text.Replace("'", "''") + "' and convert(varchar(10),HQOutDate,121)<='" + this.txtSendDate2.Text.Replace("'", "''") + "'";
            }
            return whereSql;
        }

        private void BindData()
        {
            // Stored here so that later handlers match this result's layout, not the combo's
            // current text.
            this.SearchType = this.txtSearchType.Text;
            // Detail column list. It is replaced below for the grouped layout.
            winGridView1.DisplayColumns = "HQOutDate,StationInDate,DeliverDate,BillID,BillCode,Saddress,Eaddress,SubCity,EName,Ephone,FreightName,Payment,fafulei,tf,tfbf,cxpsftf,Commision,Memo,EFee,ZZCarriage,State";
            if (this.SearchType == "汇总")
            {
                winGridView1.DisplayColumns = "Eaddress,billcount,fafulei,tf,tfbf,cxpsftf,Commision,wt,EFee,ZZCarriage";
            }
            // Starts from the service's alias table, then adds or overrides the captions for the
            // columns this query computes.
            winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("HQOutDate", "出库日期");
            winGridView1.AddColumnAlias("StationInDate", "签收日期");
            winGridView1.AddColumnAlias("DeliverDate", "派送/中转");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("Eaddress", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("ZZCarriage", "中转费");
            winGridView1.AddColumnAlias("fafulei", "发付类");
            if (this.SearchType == "汇总")
            {
                winGridView1.AddColumnAlias("wt", "未提应收款");
                winGridView1.AddColumnAlias("billcount", "票数");
            }
            else
            {
                winGridView1.AddColumnAlias("YFJZTime", "公司结算时间");
            }
            winGridView1.AddColumnAlias("tf", "提付");
            winGridView1.AddColumnAlias("yj", "月结");
            winGridView1.AddColumnAlias("hd", "回单付");
            winGridView1.AddColumnAlias("dk", "代扣");
            winGridView1.AddColumnAlias("cz", "储值");
            winGridView1.AddColumnAlias("cxpsftf", "提付城乡配送费");
            winGridView1.AddColumnAlias("tfbf", "提付保费");
            winGridView1.AddColumnAlias("EFee", "毛利");
            string whereSql = GetConditionSql();

            // Detail query, one row per bill. fafulei holds Carriage for the five non-提付 payment
            // types and is NULL for 提付. tf, tfbf and cxpsftf are non-zero only for 提付 bills not
            // yet '已提'. Commision becomes 0 once CommisionHXDate is set. Carriage becomes 0 once
            // YFJZState is '1'. Example: an unpicked 提付 bill with Carriage 100, BFValue 5 and
            // CXPSFee 10 gives tf 100, tfbf 5 and cxpsftf 10.
            string sql = " select Convert(varchar(10),HQOutDate,121) as HQOutDate,Convert(varchar(10),StationInDate,121) as StationInDate, Convert(varchar(10),case when DeliverDate is null then TF_ThirdFreightInfo.TranDate else DeliverDate end ,121) as DeliverDate,  BillID,BillCode,c.StationName Saddress,e.StationName Eaddress,SubCity,EName,Ephone,FreightName,Payment\r\n ,(case when isnull(YFJZState,'0')!='1' then Carriage else 0 end) Carriage,(case when convert(varchar(10),isnull(CommisionHXDate,'1900-01-01'),121)='1900-01-01' then Commision else 0 end) Commision,OutSideFee,a.Memo,TF_ThirdFreightInfo.TranDate\r\n ,case payment when '发付' then Carriage when '月结' then Carriage when '回单付' then Carriage when '代扣' then Carriage when '储值' then Carriage  end fafulei,\r\ncase when payment='提付' and State<>'已提' then Carriage else 0 end tf,\r\ncase when payment='提付' and State<>'已提' then BFValue else 0 end tfbf,State,\r\ncase when payment='提付' and State<>'已提' then CXPSFee else 0  end cxpsftf,\r\ncast((select top 1 EFee from TFin_PreallocationData where billpkid=a.ID and IsValid='1') as decimal(10,2)) EFee,\r\n(case when a.BillProperty='0' then TF_ThirdFreightInfo.ZZCarriage else 0 end) ZZCarriage \r\n,case payment when '发付'  then Carriage end ff,case payment when '月结'  then Carriage else 0  end yj,\r\n case payment when '回单付'  then Carriage  else 0 end hd,case payment when '代扣'  then Carriage  else 0 end dk,\r\n case payment when '储值'  then Carriage else 0  end cz\r\n from TF_FreightBill a left join TF_FreightTakeBalance b on a.id=b.BillPkid left join TM_CityList c on a.StartStation=c.StationID \r\n left join TM_CityList e on a.EndStation=e.StationID left join TF_FreightTransfer f on a.ID=f.BillPkid \r\n LEFT OUTER JOIN dbo.TF_ThirdFreightInfo ON dbo.TF_ThirdFreightInfo.BillPkid = a.ID AND dbo.TF_ThirdFreightInfo.IsValid = '1' where " + whereSql;
            // Results are sorted by the same date column that the date filter uses.
            if(txtType.Text=="已签收"){
                sql+=" order by StationInDate";
            }
            else
            {
                sql += " order by HQOutDate";
            }
            // Replaces the detail SQL, including its ORDER BY, with one row per destination
            // station. wt adds unpicked 提付 Carriage, BFValue and CXPSFee to the commission not yet
            // written off.
            if (this.txtSearchType.Text == "汇总")
            {
                sql = "select e.StationName Eaddress,count(1) billcount,sum(case when a.Payment='提付' then 0 else a.Carriage end) fafulei,sum(a.Carriage) Carriage,\r\nsum(case when a.Payment='提付' and a.State<>'已提' then a.Carriage else 0 end) tf,\r\nsum(case when a.Payment='提付' and a.State<>'已提' then a.BFValue else 0  end) tfbf,\r\nsum((case when convert(varchar(10),isnull(CommisionHXDate,'1900-01-01'),121)='1900-01-01' then Commision else 0 end)) Commision,\r\nsum(case when a.Payment='提付' and a.State<>'已提' then a.Carriage+a.BFValue+a.CXPSFee else 0 end)+sum((case when convert(varchar(10),isnull(CommisionHXDate,'1900-01-01'),121)='1900-01-01' then a.Commision else 0 end)) wt,\r\nsum(case a.payment when '提付'  then a.CXPSFee else 0  end) cxpsftf,\r\ncast(sum(EFee) as decimal(10,2)) EFee,cast(sum((case when a.BillProperty='0' then ZZCarriage else 0 end)) as decimal(10,2)) ZZCarriage\r\n,sum(case a.payment when '发付' then a.Carriage else 0 end) ff,sum(case a.payment when '月结' then a.Carriage else 0 end) yj,sum(case a.payment when '回单付' then a.Carriage else 0 end) hd,sum(case a.payment when '代扣'  then a.Carriage  else 0 end) dk,sum(case a.payment when '储值' then a.Carriage else 0  end) cz\r\nfrom TF_FreightBill a left join TF_ThirdFreightInfo h on a.ID=h.BillPkid and h.IsValid=1 left join TF_FreightTakeBalance b on a.id=b.BillPkid left join TM_CityList e on a.EndStation=e.StationID \r\nleft join TF_FreightTransfer f on a.ID=f.BillPkid left join TFin_PreallocationData g on a.ID=g.BillPkid and g.IsValid='1' where " + whereSql + " group by a.EndStation,e.StationName ";
            }
            // Fetches everything at once into dtinfo; the grid pages or displays from this
            // in-memory table.
            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtinfo;

            // Marks every column read-only. The loop indexes grid columns by position, so it
            // relies on the grid having at least as many columns as the table.
            for (int i = 0; i < dtinfo.Columns.Count; i++)
            {
                this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            this.winGridView1.gridView1.BestFitColumns();
            // With no rows, only a notice is shown. The footer sums and the total labels keep
            // their previous values.
            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Grid columns are looked up by the upper-cased field name. Every column named
                // here must exist in both query layouts; the lookup would fail otherwise.
                this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["tfbf".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["cxpsftf".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["tf".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["EFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // billcount and wt exist only in the grouped result, so they get footer sums only
                // in that mode.
                if (this.SearchType == "汇总")
                {
                    this.winGridView1.gridView1.Columns["billcount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["fafulei".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["wt".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                else
                {
                    this.winGridView1.gridView1.Columns["fafulei".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }

                GetStateInfo(dtinfo);
                // Unpicked total = sum of tf + tfbf + cxpsftf + Commision over every row, not only
                // the checked ones. With the bill above plus a commission of 50, it shows 165.
                lblWTHJ.Text = (dtinfo.Compute("sum(tf)", "").ToString().ToDecimal() + dtinfo.Compute("sum(tfbf)", "").ToString().ToDecimal() + dtinfo.Compute("sum(cxpsftf)", "").ToString().ToDecimal() + dtinfo.Compute("sum(Commision)", "").ToString().ToDecimal()).ToString();
                winGridView1.PrintTitle = moduleName;
            }
        }
        #endregion

        #region 统计
        /// <summary>
        /// 统计运费信息
        /// </summary>
        /// <param name="dtBind"></param>

        void GetStateInfo(DataTable dtBind)
        {
            // Fills the hidden per-payment total labels from the whole result. The "f0" format
            // rounds each sum to a whole number.
            if (dtBind.Rows.Count > 0)
            {

                lbldsk.Text = Convert.ToDecimal(dtBind.Compute("Sum(Commision)", "")).ToString("f0");

                lblyj.Text = Convert.ToDecimal(dtBind.Compute("Sum(yj)", "")).ToString("f0");
                lblhd.Text = Convert.ToDecimal(dtBind.Compute("Sum(hd)", "")).ToString("f0");
                lbldk.Text = Convert.ToDecimal(dtBind.Compute("Sum(dk)", "")).ToString("f0");
                lblcz.Text = Convert.ToDecimal(dtBind.Compute("Sum(cz)", "")).ToString("f0");
                lbltf.Text = Convert.ToDecimal(dtBind.Compute("Sum(tf)", "")).ToString("f0");
            }
            else
            {
                // Resets every total label to zero, including the checked out-of-side labels.
                lbldsk.Text = "0";
                lblff.Text = "0";
                lblyj.Text = "0";
                lblhd.Text = "0";
                lbldk.Text = "0";
                lblcz.Text = "0";
                lbltf.Text = "0";
                lblcheckedOutSideFee.Text = "0";
                lblcheckedOutSideFeeFF.Text = "0";
            }
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Users tied to related stations must choose a station. Other users only get a warning
            // that a search without a station is slow.
            if (LoginUserInfo.RelationStationIDs != "")
            {
                if (txtStation.CustomStationValue == "")
                {
                    MessageDxUtil.ShowWarning("请选择要查询的网点!");
                    return;
                }
            }
            // Clearing the advanced condition makes GetConditionSql build the station and type
            // filters from the form again.
            this.advanceCondition = null;
            if (txtStation.CustomStationValue.ToString().Trim() == "")
            {
                if (MessageDxUtil.ShowYesNoAndWarning("确定不选择到达网点吗？查询时间会较长!") == DialogResult.No) { return; }
            }
            if (txtStation.CustomStationValue.ToString() != "")
            {
                // Reads IsOutSide from the chosen station's TM_CityList record; single quotes in
                // the ID are doubled. Without a station, the type code "6" counts as out-of-side.
                schStationIsOutSide = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + txtStation.CustomStationValue.ToString().Replace("'", "''") + "'").IsOutSide;
            }
            else
            {
                if (txtStype.EditValue.ToString() == "6")
                {
                    schStationIsOutSide = "1";
                }
                else
                {
                    schStationIsOutSide = "";
                }
            }
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }

        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in any filter control runs the same checks as the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        #region 导入
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected next to the executable, named after moduleName.
            string templateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateName, System.IO.Path.Combine(Application.StartupPath, templateName));
            // FrmImportExcelData calls ExcelData_OnDataSave once per spreadsheet row, and calls
            // ExcelData_OnRefreshData so the grid can run its query again.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Maps one row of the template's headers onto a FreightBillInfo and inserts it. It returns
        /// the service's Insert result. A header missing from the sheet makes the DataRow indexer
        /// throw ArgumentException.
        /// </summary>
        bool ExcelData_OnDataSave(System.Data.DataRow dr)
        {
            bool isOk = false;
            DateTime maxDateTime = Convert.ToDateTime("1900-01-01");
            FreightBillInfo entity = new FreightBillInfo();
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            DateTime sendDate;
            // A date is copied only when it parses and is later than 1900-01-01. Blank or
            // placeholder dates leave the entity's default unchanged.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out sendDate) && sendDate > maxDateTime)
            {
                entity.SendDate = sendDate;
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
            // Numbers go through the ToInt32 and ToDecimal string extensions, not Convert, so text
            // is parsed as the extensions define.
            entity.FreightNum = dr["件数"].ToString().ToInt32();
            entity.Weight = dr["重量"].ToString().ToDecimal();
            entity.Bulk = dr["体积"].ToString().ToDecimal();
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            entity.Memo = dr["备注"].ToString();
            entity.State = dr["货物状态"].ToString();
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32();
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString();
            entity.RelationBillID = dr["相关联票号"].ToString();
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            entity.Carriage = dr["运费"].ToString().ToDecimal();
            entity.Payment = dr["运费方式"].ToString();
            entity.SHFValue = dr["送货费"].ToString().ToDecimal();
            entity.SHFPay = dr["送货费方式"].ToString();
            entity.FreightValue = dr["保价"].ToString().ToDecimal();
            entity.BFRate = dr["保价率"].ToString().ToDecimal();
            entity.BFValue = dr["保费"].ToString().ToDecimal();
            entity.Commision = dr["代收款"].ToString().ToDecimal();
            entity.XXFValue = dr["短途费"].ToString().ToDecimal();
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            entity.TaxValue = dr["税金"].ToString().ToDecimal();
            entity.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out sendDate) && sendDate > maxDateTime)
            {
                entity.FillDate = sendDate;
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();
            isOk = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return isOk;
        }
        #endregion
        #region 导出
        private void btnExport_Click(object sender, EventArgs e)
        {

            // Exports the last query result held in dtinfo, not a new query, so the export can
            // differ from the current filter settings.
            if (dtinfo == null)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            // The suggested file name is moduleName, a dash, today's date as yyyyMMdd, and ".xls".
            // An empty result from the dialog means the user cancelled.
            string saveFile = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(saveFile))
            {
                // Output columns use Chinese headers. 序号 is the only typed (int) column; every
                // other value is written as text.
                DataTable dt = DataTableHelper.CreateTable("序号|int,出库日期,签收日期,派送日期,票号,货号,起运站,到达网点,到达站,收货人,收货电话,货名,运费方式,发付类运费,提付运费,提付保费,代收款,备注,毛利,中转费,货物状态");
                if (this.SearchType == "汇总")
                {
                    dt =DataTableHelper.CreateTable("序号|int,到达站,票数,发付类运费,提付运费,提付保费,代收款,未提应收款,毛利,中转费");
                }
                DataRow drN;
                int iXh = 1;
                // SearchType chooses which set of fields is copied, so it must match the layout of
                // dtinfo. Both are set together in BindData.
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    drN = dt.NewRow();
                    drN["序号"] = iXh++;
                    if (this.SearchType == "明细")
                    {
                        drN["出库日期"] = dtinfo.Rows[i]["HQOutDate"].ToString();
                        drN["签收日期"] = dtinfo.Rows[i]["StationInDate"].ToString();
                        drN["派送日期"] = dtinfo.Rows[i]["DeliverDate"].ToString();
                        drN["票号"] = dtinfo.Rows[i]["BillID"].ToString();
                        drN["货号"] = dtinfo.Rows[i]["BillCode"].ToString();
                        drN["起运站"] = dtinfo.Rows[i]["Saddress"].ToString();
                        drN["到达网点"] = dtinfo.Rows[i]["Eaddress"].ToString();
                        drN["到达站"] = dtinfo.Rows[i]["SubCity"].ToString();
                        drN["收货人"] = dtinfo.Rows[i]["EName"].ToString();
                        drN["收货电话"] = dtinfo.Rows[i]["Ephone"].ToString();
                        drN["货名"] = dtinfo.Rows[i]["FreightName"].ToString();
                        drN["运费方式"] = dtinfo.Rows[i]["Payment"].ToString();
                        drN["发付类运费"] = dtinfo.Rows[i]["fafulei"].ToString();
                        drN["提付运费"] = dtinfo.Rows[i]["tf"].ToString();
                        drN["提付保费"] = dtinfo.Rows[i]["tfbf"].ToString();
                        drN["代收款"] = dtinfo.Rows[i]["Commision"].ToString();
                        drN["备注"] = dtinfo.Rows[i]["Memo"].ToString();
                        drN["毛利"] = dtinfo.Rows[i]["EFee"].ToString();
                        drN["中转费"] = dtinfo.Rows[i]["ZZCarriage"].ToString();
                        drN["货物状态"] = dtinfo.Rows[i]["State"].ToString();
                    }
                    else if (this.SearchType == "汇总")
                    {
                        drN["到达站"] = dtinfo.Rows[i]["Eaddress"].ToString();
                        drN["票数"] = dtinfo.Rows[i]["billcount"].ToString();
                        drN["发付类运费"] = dtinfo.Rows[i]["fafulei"].ToString();
                        drN["提付运费"] = dtinfo.Rows[i]["tf"].ToString();
                        drN["提付保费"] = dtinfo.Rows[i]["tfbf"].ToString();
                        drN["代收款"] = dtinfo.Rows[i]["Commision"].ToString();
                        drN["未提应收款"] = dtinfo.Rows[i]["wt"].ToString();
                        drN["毛利"] = dtinfo.Rows[i]["EFee"].ToString();
                        drN["中转费"] = dtinfo.Rows[i]["ZZCarriage"].ToString();
                    }
                    dt.Rows.Add(drN);
                }
                try
                {
                    string strError = "";
                    // Errors can come back in two ways: through strError or as an exception. Both
                    // are shown to the user, and exceptions are also logged.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dt, saveFile, out strError);
                    if (!string.IsNullOrEmpty(strError))
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strError));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the file with its default shell handler when the user agrees.
                            System.Diagnostics.Process.Start(saveFile);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
        #endregion

        #region 高级查询
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once with the bill fields and aliases. Later clicks reopen the
            // same instance, with its previous inputs.
            if (dlg == null)
            {
                dlg = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The stored condition replaces the station, type and inspector filters until the next
            // btnSearch_Click clears it.
            this.advanceCondition = condition;
            BindData();
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {

            // Prints the grid as shown, with its current columns, sorting and checkbox state.
            MELNEMEX.Pager.WinControl.PrintDGV.Print_GridView(this.winGridView1.gridView1, "网点未提清单");
        }

        private void txtHQStation_OnEditValueChanged(object sender, EventArgs e)
        {
            // Station-type codes: "0" and "5" map to stype filters in GetConditionSql, "6" to
            // IsOutSideReport, and "" to no filter.
            CListItem[] cItems = new CListItem[4];
            cItems[0] = new CListItem("市内分理处", "0");
            cItems[1] = new CListItem("省内分公司", "5");
            cItems[2] = new CListItem("省外网点", "6");
            cItems[3] = new CListItem("所有", "");
            this.txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, cItems, null, "", "", "类型");
            if (this.txtHQStation.CustomStationValue != "")
            {
                // Users with SType -1 keep a free choice. Other users have the type fixed from
                // their own station.
                if (this.LoginUserInfo.SType != -1)
                {
                    if (this.LoginUserInfo.RelationStationIDs == "")
                    {
                        if (this.LoginUserInfo.SType == 0)
                        {
                            // This assigns the int SType, not the string "0". GetConditionSql
                            // still matches it, because it compares EditValue.ToString() with "0".
                            this.txtStype.EditValue = this.LoginUserInfo.SType;
                        }
                        else if (this.LoginUserInfo.SType == 1 && this.LoginUserInfo.IsOutSide == "0")
                        {
                            this.txtStype.EditValue = "5";
                        }
                        else if (this.LoginUserInfo.SType == 1 && this.LoginUserInfo.IsOutSide == "1")
                        {
                            this.txtStype.EditValue = "6";
                        }
                        this.txtStype.Enabled = false;
                    }
                    else
                    {
                        // Users with related stations rebind the station list, including those
                        // stations, then default to their own station while the list stays
                        // editable.
                        this.txtStype_EditValueChanged(null, null);
                        this.txtStype.Enabled = false;
                        this.txtStation.CustomStationValue = this.LoginUserInfo.StationID;
                        
                    }
                    
                }
            }

        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Only detail rows carry a BillID to open.
            if (SearchType!="明细")
            {
                return;
            }
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            // Hit-testing the cursor position makes sure the double-click landed on a cell, not on
            // a header or an empty area.
            System.Drawing.Point p = winGridView1.PointToClient(Cursor.Position);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(p);
            if (!info.InRowCell) return;
            DataRow row = this.winGridView1.gridView1.GetDataRow(rowHandle);
            string billid = row["BillID"].ToString();
            // The bill-detail form opens only when the focused column's caption is "票号" and the
            // bill ID is not empty.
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

        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            // Limits the station picker to the user's HQ. Type codes "0,1,3" are the default; a
            // chosen code from txtStype replaces them.
            this.txtStation.CustomBelongHQ = this.LoginUserInfo.BelongHQ;
            this.txtStation.CustomSType = "0,1,3";
            this.txtStation.BelongStationID = "自属网点";
            if (this.txtStype.EditValue.ToString() != "")
            {
                this.txtStation.CustomSType = this.txtStype.EditValue.ToString();
            }
            if (this.LoginUserInfo.RelationStationIDs != "")
            {
                // Adds the user's own station to the related-station list.
                this.txtStation.RelationStationIDs = this.LoginUserInfo.RelationStationIDs + "," + this.LoginUserInfo.StationID;
            }
            this.txtStation.BindData();
            // Users other than SType -1 are preset to their own station, and are locked to it
            // unless they have related stations. SType -1 users start with no station and a free
            // choice.
            if (this.LoginUserInfo.SType != -1)
            {
                this.txtStation.CustomStationValue = this.LoginUserInfo.StationID;
                if (this.LoginUserInfo.RelationStationIDs == "")
                {
                    this.txtStation.Enabled = false;
                }
            }
            else
            {
                this.txtStation.CustomStationValue = "";
                this.txtStation.Enabled = true;
            }
        }

        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            // Runs only in detail mode, where the payment-split columns used by GetSumCarriage are
            // known to be present.
            if (SearchType == "明细")
            {
                DataRow currentRow = null;
                // A lookup sets KeySelect before changing a checkbox, so this handler processes
                // the matched row, not whichever row has focus.
                if (KeySelect == "keyDown")
                {
                    clickedRow = seletRow;
                }
                else
                {
                    clickedRow = winGridView1.gridView1.FocusedRowHandle;
                }

                currentRow =this.winGridView1.gridView1.GetDataRow(clickedRow);
                string id = Convert.ToString(currentRow["BillId"].ToString());
                // The checkbox column is taken to be the last grid column, the one added by
                // ShowCheckBox.
                string istrue = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(clickedRow, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                // Reset so that the next change made with the mouse uses the focused row again.
                KeySelect = "check";
                if (istrue == "True")
                {
                    this.winGridView1.gridView1.SetRowCellValue(clickedRow, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1], true);
                }
                else if (istrue == "False")
                {
                    this.winGridView1.gridView1.SetRowCellValue(clickedRow, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1], false);
                }
                GetSumCarriage();
            }
        }
        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                // Enter with a non-empty bill number scans every grid row for an exact BILLID
                // match, after trimming the input.
                if (this.txtBillidcheck.Text.Trim()!="" && this.winGridView1.gridView1.RowCount > 0)
                {
                    bool select = false;
                    
                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                    {
                        string outbillid = this.winGridView1.gridView1.GetRowCellValue(i, "BILLID").ToString();
                        if (outbillid == this.txtBillidcheck.Text.Trim())
                        {
                                // Each match is selected, recorded in seletRow, flagged as a key
                                // selection, and its checkbox is toggled. Scanning the same bill
                                // twice therefore unchecks it.
                                winGridView1.gridView1.UnselectRow(clickedRow);
                                winGridView1.gridView1.SelectRow(i);
                                select=true;
                                seletRow = i;
                                KeySelect = "keyDown";
                                string istrue = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                                if (istrue == "False")
                                {
                                    this.winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
                                }
                                else if (istrue == "True")
                                {
                                    this.winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], false);
                                }
                        }
                    }
                    if (!select)
                    {
                        MessageDxUtil.ShowTips("查询不到相对应的票号");
                    }
                    // The box is cleared and refocused, so the next bill number can be typed or
                    // scanned straight in.
                    txtBillidcheck.Text = "";
                    txtBillidcheck.Focus();
                }
            }
        }
        private void FrmNetLeftGood_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is turned on in InitializeComponent, so F8 reaches the form whichever
            // control has focus.
            if (e.KeyCode == Keys.F8)
            {
                btnSelechAll_Click(null, null);
            }
        }
        private void btnSelechAll_Click(object sender, EventArgs e)
        {
            SetCheck();
        }

        /// <summary>
        /// Only ever checks rows and never unchecks them, then recomputes the totals once at the
        /// end.
        /// </summary>
        private void SetCheck()
        {
            for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
            {
                DataRow currentRow = this.winGridView1.gridView1.GetDataRow(i);
                this.winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
            }
            GetSumCarriage();
        }
        /// <summary>
        /// Totals only the checked rows. tot sums the non-提付 payment columns ff, yj, hd, dk and cz.
        /// Example: checked 发付 100, 月结 50 and 提付 80 rows show 150, 50 and 80 in the 发付, 月结 and 提付
        /// labels. The two out-of-side totals always stay 0.
        /// </summary>
        private void GetSumCarriage()
        {
            List<int> listCheckedRows = this.winGridView1.GetCheckedRows();
            decimal tot = 0;
            decimal toTF = 0;
            decimal toDSK = 0;
            decimal toOutSideFee = 0;
            decimal toOutSideFeeFF = 0;
            decimal toyj = 0;
            decimal todk = 0;
            decimal tohd = 0;
            if (listCheckedRows.Count > 0)
            {
                foreach (int row in listCheckedRows)
                {
                    DataRow drV = winGridView1.gridView1.GetDataRow(row);
                    toTF = toTF + drV["tf"].ToString().ToDecimal();
                    toDSK = toDSK + drV["Commision"].ToString().ToDecimal();
                    tot = tot + drV["ff"].ToString().ToDecimal();
                    tot = tot + drV["yj"].ToString().ToDecimal();
                    tot = tot + drV["hd"].ToString().ToDecimal();
                    tot = tot + drV["dk"].ToString().ToDecimal();
                    tot = tot + drV["cz"].ToString().ToDecimal();
                    toyj = toyj + drV["yj"].ToString().ToDecimal();
                    todk = todk + drV["dk"].ToString().ToDecimal();
                    tohd = tohd + drV["hd"].ToString().ToDecimal();
                }
            }
            lblcheckedffl.Text = tot.ToString("f0");
            lblcheckedtfl.Text = toTF.ToString("f0");
            lblcheckeddsk.Text = toDSK.ToString("f0");
            lblcheckedOutSideFee.Text = toOutSideFee.ToString("f0");
            lblcheckedOutSideFeeFF.Text = toOutSideFeeFF.ToString("f0");
            lblcheckedyj.Text = toyj.ToString("f0");
            lblcheckeddk.Text = todk.ToString("f0");
            lblcheckedhd.Text = tohd.ToString("f0");
        }
        private void txtBillCodecheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Works like the bill-number lookup, but counts its matches, because a goods code
                // can appear on more than one bill.
                if (this.txtBillCodecheck.Text.Trim() != "" && this.winGridView1.gridView1.RowCount > 0)
                {
                    bool select = false;
                    int moreBillCode = 0;
                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                    {
                        string outbillCode = this.winGridView1.gridView1.GetRowCellValue(i, "BillCode".ToUpper()).ToString();
                        if (outbillCode == this.txtBillCodecheck.Text.Trim())
                        {
                            winGridView1.gridView1.UnselectRow(clickedRow);
                            winGridView1.gridView1.SelectRow(i);
                            select = true;
                            seletRow = i;
                            KeySelect = "keyDown";
                            string istrue = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                            if (istrue == "False")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
                            }
                            else if (istrue == "True")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], false);
                            }
                            moreBillCode = moreBillCode + 1;
                        }
                    }
                    if (!select)
                    {
                        MessageDxUtil.ShowTips("查询不到相对应的货号");
                    }
                    // With several matches, the first pass toggles each one. This second pass then
                    // forces every match to unchecked, so an ambiguous code never stays checked
                    // and the user is sent to look up by bill number instead.
                    if (moreBillCode > 1)
                    {
                        MessageDxUtil.ShowTips("该货号匹配到多行，请用票号查询");
                        for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                        {
                            string outbillCode = this.winGridView1.gridView1.GetRowCellValue(i, "BillCode".ToUpper()).ToString();
                            if (outbillCode == this.txtBillCodecheck.Text.Trim())
                            {
                                winGridView1.gridView1.UnselectRow(clickedRow);
                                winGridView1.gridView1.SelectRow(i);
                                select = true;
                                seletRow = i;
                                KeySelect = "keyDown";
                                this.winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], false);
                            }
                        }
                    }
                    // The box is cleared and refocused for the next code.
                    txtBillCodecheck.Text = "";
                    txtBillCodecheck.Focus();
                }
            }
        }
    }
}
