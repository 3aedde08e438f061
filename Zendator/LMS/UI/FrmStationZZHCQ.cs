/*
 * Builds a grid report of collect-on-delivery waybills at stations and colours each row by how
 * near or past its expected settlement date it is. The query filters come from the date, station,
 * station-type and bill-number inputs, or from an advanced search condition when one is set.
 * GetConditionSql turns them into a WHERE fragment, and BindData wraps that fragment in a detail
 * or summary SELECT. BindData stores the result in dtinfo, which the row styling, export and
 * delay-handling handlers read afterwards. Searching from the button or the Enter key clears any
 * advanced condition and rebinds. Double-clicking a cell opens a bill, and the delay button passes
 * the ticked bill IDs to a delay dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Columns;
using System.IO;
using MELNEMEX.Framework.ControlUtil;
using System.Diagnostics;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;



namespace Zendator.LMS.UI
{
    public partial class FrmStationZZHCQ :MELNEMEX.Framework.BaseUI.BaseDock
    {
        MELNEMEX.Pager.WinControl.WinGridView winGridView1;

        /// <summary>
        /// Server time read once in InitDictItem and used only to set the default date range, so
        /// the defaults follow the database clock rather than the local PC clock.
        /// </summary>
        DateTime dtime;

        /// <summary>
        /// When non-null, GetConditionSql uses this instead of the on-form inputs; btnSearch_Click
        /// sets it back to null, and dlg_ConditionChanged fills it in.
        /// </summary>
        SearchCondition advanceCondition;//自定义的查询条件

        /// <summary>
        /// Result of the last BindData query. It is null until the first search, and it has an
        /// "interval" column only after a detail query, which is how the row styling and the export
        /// tell the two query types apart.
        /// </summary>
        DataTable dtinfo;

        /// <summary>
        /// 高级查询对话框
        /// </summary>
        FrmAdvanceSearch dlg;

        /// <summary>
        /// 模块名称，用于读取对应的Excel模板
        /// </summary>
        string moduleName = "代收提货预警";

        public FrmStationZZHCQ()
        {
            // Must run before InitDictItem, because InitDictItem writes default values into the
            // date, type and station controls that InitializeComponent creates.
            InitializeComponent();

            // Sets defaults and applies the login user's restrictions before any handler below can
            // fire a search.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            // Each time the grid gets a new data source, every column is reset to a fixed width.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);

            // Display text and colours are computed when cells are drawn, so the values in dtinfo
            // stay unformatted for export.
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = true;
            // 设置功能名称Key
            winGridView1.Form_RegeditKey = "FrmStationCQSWs";

            // 查询框，相应回车事件
            foreach (var item in this.layoutControl1.Controls)
            {
                ((Control)item).KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        /// <summary>
        /// Gives every cell in the TRANSTYPE column of a row whose value is "快运" a
        /// red-to-light-cyan background; all other cells keep the default look.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Field names are compared in upper case here, so this handler relies on the grid
            // exposing its field names upper-cased.
            if (e.Column.FieldName == "TransType".ToUpper())
            {
                string transType = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType".ToUpper()).ToString();
                if (transType == "快运")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }

        /// <summary>
        /// Sets the text colour of a row from its "interval" value. For example, 3 days past the
        /// expected date gives red, -5 gives orange, -12 gives blue, and -20 keeps the default
        /// colour.
        /// </summary>
        void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int rowhandle = e.RowHandle;
            // Negative handles belong to group or special rows, which have no DataRow to read.
            if (rowhandle < 0)
            {
                return;
            }

            // Only detail results contain "interval"; summary rows keep the default colour.
            if (dtinfo != null && dtinfo.Columns.Contains("interval"))
            {
                DataRow dr = this.winGridView1.gridView1.GetDataRow(rowhandle);

                // interval is datediff(d, ExpectTransTakeDate, getdate()) from the detail SQL, so
                // it is positive once the expected date has passed and negative while that date is
                // still ahead.
                int dval = dr["interval"].ToString().ToInt32(0);
                // The three bands do not overlap: greater than 0, from 0 down to -9, and from -10
                // down to -14. Values of -15 or less fall through unchanged.
                if (dval > 0)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else if (dval <= 0 && dval >= -9)
                {
                    e.Appearance.ForeColor = Color.Orange;
                }
                else if (dval <= -10 && dval >= -14)
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Formats date and decimal cells and replaces station IDs with station names. This changes
        /// only the display text, never the underlying value.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(System.DateTime)
                || e.Column.ColumnType == typeof(DateTime?)
                )
            {

                String fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull values and dates on or before 1900-01-01 are shown blank; any other
                    // date is shown as yyyy-MM-dd with the time part dropped.
                    if (e.Value == System.DBNull.Value || System.Convert.ToDateTime(e.Value) <= System.Convert.ToDateTime("1900-01-01"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = System.Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }

            }

            // Decimal zero and DBNull are shown blank. Among non-zero decimals, only COMMISION
            // gets its own format; the rest keep the grid's default text.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string fieldname = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == System.DBNull.Value || System.Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // COMMISION is shown with no decimal places, so a value of 1200.00 appears
                        // as "1200".
                        if (e.Column.FieldName == "Commision".ToUpper())
                        {
                            e.DisplayText = (e.Value.ToString().ToDecimal(0)).ToString("f0");
                        }
                    }
                }
            }else if (e.Column.FieldName == "startstation".ToUpper() || e.Column.FieldName == "endstation".ToUpper()) 
            {
                // This branch runs only for columns that are not decimal. It swaps STARTSTATION
                // and ENDSTATION IDs for names through GetStationName.
                e.DisplayText = GetStationName(e.Value);
            }
        }

        /// <summary>
        /// 根据数据集的变化，固定列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is set to 100 pixels first, and then Memo is widened to 200 if a column
            // with that field name exists.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }

                SetGridColumWidth("Memo", 200);
            }
        }

        /// <summary>
        /// Looks up a station ID in CityListDataTable and returns its stationname. When there is no
        /// match it returns the ID text, and for null it returns an empty string. The grid display
        /// and the export both use it.
        /// </summary>
        private string GetStationName(object stationId)
        {
            if (stationId == null) return "";
            // The ID is placed inside quotes in a DataTable.Select filter string, and the first
            // matching row wins.
            DataRow[] rows = this.CityListDataTable.Select("stationid='" + stationId.ToString() + "'");
            return rows.Length > 0 ? rows[0]["stationname"].ToString() : stationId.ToString();
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// Left empty; all setup runs from the constructor through InitDictItem.
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Sets the default query inputs and locks the station controls according to the login
        /// user's SType and RelationStationIDs. It also enables the delay button according to
        /// HasFunction.
        /// </summary>
        void InitDictItem()
        {
            // Uses the first cell of a one-row "select getdate()" result as the current time.
            dtime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            // The default range runs from two months before the server date up to the server date,
            // both formatted yyyy-MM-dd.
            txtSendDate1.Text = dtime.AddMonths(-2).ToString("yyyy-MM-dd");
            txtSendDate2.Text = dtime.ToString("yyyy-MM-dd");
            txtSearchType.SelectedIndex = 0;
            // The station-type lookup is bound with a single item whose value is "6".
            txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("省外网点", "6") }, null, "", "", "网点类型", false, "", true, "6");
            // Users whose SType is -1 skip this block, so their type and station controls stay
            // editable.
            if (LoginUserInfo.SType != -1)
            {//登陆用户不是总经理
                if (LoginUserInfo.RelationStationIDs == "")
                {//不是受控账号，之后网点类型及默认网点
                    txtStype.EditValue = LoginUserInfo.SType;
                    txtStype.Enabled = false;

                    // An account with no related stations is fixed to its own station, and the
                    // station picker is disabled so the user cannot change it.
                    txtStation.CustomStationValue = LoginUserInfo.StationID;
                    txtStation.Enabled = false;
                }
                else
                {//受控账号，绑定受控网点
                    // An account with related stations may pick from those stations plus its own;
                    // the list is passed as one comma-joined string.
                    txtStation.RelationStationIDs = LoginUserInfo.RelationStationIDs + "," + LoginUserInfo.StationID;
                    // Called directly, because setting RelationStationIDs alone does not rebind
                    // the station list; the handler sets CustomSType and calls
                    // txtStation.BindData.
                    txtStype_EditValueChanged(null, null);
                    txtStype.Enabled = false;
                }
            }

            // The delay button is enabled only when HasFunction returns true for this function
            // key; the designer disables it by default.
            btnDelayOut.Enabled = HasFunction("FrmStationZZHCQ_SW/btnDelayOut");//延期处理按钮
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 在Excel导出之前，给AllToExport赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The whole current result is handed to the grid's export. The as-cast gives null if
            // the data source is not a DataTable.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 组合生成SQL
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // When an advanced condition is set it is used as it stands, and the on-form inputs
            // are ignored.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                // Filters on the arrival-to-station date d.StationInDate using the two date
                // pickers as the range.
                condition.AddDateCondition("d.StationInDate", this.txtSendDate1, this.txtSendDate2);
                condition.AddCondition("a.BillID", this.txtBillID.Text.Trim(), SqlOperator.Like);
                // A station chosen in the picker takes priority; the login-based limits below
                // apply only when none is chosen.
                if (txtStation.CustomStationValue != "")
                {
                    condition.AddCondition("a.EndStation", txtStation.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    // When SType is -1 and no station is chosen, no EndStation condition is added,
                    // so every station is included.
                    if (LoginUserInfo.SType != -1)
                    {//不是总经理
                        if (LoginUserInfo.RelationStationIDs == "")
                        {//登录账号不是受控账号
                            condition.AddCondition("a.EndStation", LoginUserInfo.StationID, SqlOperator.Equal);
                        }
                        else
                        {//登录账号是受控账号
                            // Builds a quoted IN list. For example, related IDs "A,B" and own ID
                            // "C" give "A,B,C", then Replace gives A','B','C, and the outer quotes
                            // make 'A','B','C'.
                            condition.AddCondition("a.EndStation", "'" + (LoginUserInfo.RelationStationIDs + "," + LoginUserInfo.StationID).Replace(",", "','") + "'", SqlOperator.In);
                        }
                    }
                }
            }

            // Removes the Where keyword so the fixed clauses below can be appended with "and";
            // BindData puts "where " in front of the whole fragment.
            string sql = condition.BuildConditionSql().Replace("Where", "");
            sql += " and a.State in ('" + Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.ZDDZ) + "','" + Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.YZZ) + "','" + Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.YCK) + "','" + Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.YT) + "')";//运单状态：到达;提货/返货中;拒收货(向总部退货中);已提货
            // Keeps only bills with FP_Type other than '1', a non-empty SubCity that differs from
            // the arrival station's name, a positive Commision, and HKJZState not equal to '1' (a
            // null counts as '0').
            sql += " and a.FP_Type<>'1' and (a.SubCity<>b.StationName and a.SubCity<>'') and a.Commision>0 and isnull(HKJZState,'0')!='1'";
            // Limits results to bills whose billproperty is '0' and whose RelationBillID is null
            // or empty.
            sql += " and a.billproperty='0' and isnull(RelationBillID,'')=''";

            return sql;
        }

        /// <summary>
        /// Runs the detail or summary query, binds the result to the grid, and sets up columns, the
        /// footer sum and the print title. The search, refresh, condition-change, import-refresh
        /// and delay handlers all call it.
        /// </summary>
        private void BindData()
        {
            // This list selects and orders the detail columns. The summary branch below replaces
            // it, so the list must be reset here on each call.
            winGridView1.DisplayColumns = "StationInDate,State,YFJZTime,BillID,StartStation,endstation,SubCity,ExpectTransTakeDate,EnterpriseName,CompanyBillId,EName,Ephone,FreightName,FreightNum,Commision,TelInMemo";
            winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

            // These aliases are added on top of the service's alias map, which supplies the grid
            // captions. The double-click handler matches the "原返票号" caption set here.
            winGridView1.AddColumnAlias("ExpectTransTakeDate", "应核销日期");
            winGridView1.AddColumnAlias("StationInDate", "到车入库");
            winGridView1.AddColumnAlias("billcount", "票数");
            winGridView1.AddColumnAlias("TelInMemo", "沟通记录");
            winGridView1.AddColumnAlias("TransType", "类别");
            winGridView1.AddColumnAlias("BillProperty", "类型");
            winGridView1.AddColumnAlias("startstation", "起运站");
            winGridView1.AddColumnAlias("endstation", "到达网点");
            winGridView1.AddColumnAlias("subcity", "到达站");
            winGridView1.AddColumnAlias("State", "当前状态");
            winGridView1.AddColumnAlias("RelationBillID", "原返票号");
            winGridView1.AddColumnAlias("EnterpriseName", "中转物流");
            winGridView1.AddColumnAlias("CompanyBillId", "中转单号");
            winGridView1.AddColumnAlias("YFJZTime", "运费核销");
            winGridView1.AddColumnAlias("FreightName", "货物名称");

            // The same fragment feeds both the detail query and the summary query, so the two
            // always filter the same bills.
            string conditionSql = GetConditionSql();//得到查询条件

            // The detail query joins arrival stations, settlements, transfers and valid
            // third-party carrier records. It computes interval as the number of days from
            // ExpectTransTakeDate to now, which gridView1_RowStyle uses for colouring.
            string sql = @"select a.ID,c.YFJZTime,a.BillID,a.StartStation,a.endstation,a.FreightNum,d.StationInDate,ExpectTransTakeDate,a.State,trans.EnterpriseName,a.SubCity,CompanyBillId,a.EName,a.Ephone,a.FreightName,a.Commision,a.RelationBillID,datediff(d,ExpectTransTakeDate,getdate()) interval,a.TelInMemo
from TF_FreightBill a left join TM_Citylist b on a.Endstation=b.StationID left join TF_FreightTakeBalance c on a.ID=c.BillPkid left join TF_FreightTransfer d on a.ID=d.BillPkid 
--left join TF_FreightBill backbill on a.RelationBillID=backbill.BillID left join TF_FreightTransfer backtransfer on backbill.ID=backtransfer.BillPkid 
left join TF_ThirdFreightInfo trans on a.ID=trans.BillPkid and isnull(trans.IsValid,'1')='1' where " + conditionSql.ToString()+"";
            //做为下面统计查询的条件
            String sqlcount = "select a.endstation,a.carriage,a.commision from TF_Freightbill a left join TM_Citylist b on a.Endstation=b.StationID left join TF_FreightTakeBalance c on a.ID=c.BillPkid left join TF_FreightTransfer d on a.ID=d.BillPkid "
+ " left join TF_FreightBill backbill on a.RelationBillID =backbill.BillID left join TF_FreightTransfer backtransfer on backbill.ID=backtransfer.BillPkid where " + conditionSql.ToString();

            // Summary mode replaces the detail query with a per-station aggregate, so the result
            // has no interval column and no row colouring.
            if (txtSearchType.Text == "汇总查询")
            {
                // Wraps the count query as a subquery and groups by endstation. It returns one row
                // per station with its bill count and the sums of carriage and commision.
                sqlcount = @"select endstation,count(1) billcount,sum(carriage) carriage,sum(commision) commision from (" + sqlcount + ") a group by endstation order by endstation";
                winGridView1.DisplayColumns = "endstation,billcount,carriage,commision";
                sql = sqlcount;
            }

            // dtinfo is replaced before rebinding, so the row styling and export always read the
            // latest result.
            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtinfo;

            // Column setup runs only when rows were returned; otherwise only the no-records tip is
            // shown.
            if (dtinfo.Rows.Count > 0)
            {
                for (int j = 0; j < dtinfo.Columns.Count; j++)
                {
                    // Columns are made read-only by position, up to the number of DataTable
                    // columns.
                    winGridView1.gridView1.Columns[j].OptionsColumn.AllowEdit = false;
                }

                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Footer shows the total of the COMMISION column, found by its upper-cased field
                // name. Both the detail and summary queries return that column.
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                for (int j = 0; j < winGridView1.gridView1.Columns.Count; j++)
                {
                    // Each column is then sized to its content.
                    winGridView1.gridView1.Columns[j].BestFit();
                }

                winGridView1.PrintTitle = "代收预警";
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An account with SType -1 that also has related stations must choose a station before
            // searching.
            if (LoginUserInfo.RelationStationIDs != "" && LoginUserInfo.SType == -1)
            {
                if (txtStation.CustomStationValue == "")
                {
                    MessageDxUtil.ShowWarning("请选择要查询的网点!");
                    return;
                }
            }
            // Clearing the advanced condition makes this search use the on-form inputs.
            advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Every control in layoutControl1 is wired to this handler in the constructor, so
            // pressing Enter in any search input runs the search.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is "代收提货预警-模板.xls", and it is looked for in the application's
            // startup folder.
            string excelFileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(excelFileName, Path.Combine(Application.StartupPath, excelFileName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported row to a FreightBillInfo by its Chinese column headers and inserts it
        /// through IFreightBillService. It returns the Insert result.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool boo = false;
            bool blPrivate = false;
            DateTime dtMax = Convert.ToDateTime("1900-01-01");
            DateTime dt;
            FreightBillInfo entity = new FreightBillInfo();
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            // A date is set only when it parses and is later than 1900-01-01; otherwise SendDate
            // keeps its default value.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt) && dt > dtMax)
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
            // Numeric cells are converted with ToInt32 or ToDecimal, each given 0 as the fallback
            // argument.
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
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt) && dt > dtMax)
            {
                entity.FillDate = dt;
            }
            entity.PrivateCode = dr["内部号"].ToString();

            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();
            // One insert per row; the import dialog calls this once for each data row.
            boo = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return boo;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Does nothing until a search has run.
            if (dtinfo == null) return;

            // The suggested file name is the module name, a dash, today's date as yyyyMMdd, and
            // ".xls".
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + System.DateTime.Now.ToString("yyyyMMdd")));
            if (string.IsNullOrEmpty(fileName)) return;

            // The detail layout is chosen when dtinfo has "interval"; otherwise the summary layout
            // is used.
            if (dtinfo.Columns.Contains("interval"))
            {
                string columnheadin = @"序号|int,到车入库,当前状态,运费核销,票号,起运站,到达网点,到达站,应核销日期,中转物流,中转单号,收货人,收货电话,货物名称,件数,代收款,沟通记录";
                DataTable dtExcel = DataTableHelper.CreateTable(columnheadin);
                DataRow dr;
                // Sequence numbers start at 1 and follow dtinfo's row order, not the grid's
                // current sort.
                int rw = 1;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    dr = dtExcel.NewRow();
                    dr["序号"] = rw++;
                    dr["到车入库"] = dtinfo.Rows[i]["StationInDate"].ToString();
                    dr["当前状态"] = dtinfo.Rows[i]["State"].ToString();
                    dr["运费核销"] = dtinfo.Rows[i]["YFJZTime"].ToString();
                    dr["票号"] = dtinfo.Rows[i]["BillID"].ToString();
                    // Station columns are exported as names, as in the grid display; dates and
                    // amounts are exported as their raw ToString text.
                    dr["起运站"] = GetStationName(dtinfo.Rows[i]["StartStation"]);
                    dr["到达网点"] = GetStationName(dtinfo.Rows[i]["endstation"]);
                    dr["到达站"] = dtinfo.Rows[i]["SubCity"].ToString();
                    dr["应核销日期"] = dtinfo.Rows[i]["ExpectTransTakeDate"].ToString();
                    dr["中转物流"] = dtinfo.Rows[i]["EnterpriseName"].ToString();
                    dr["中转单号"] = dtinfo.Rows[i]["CompanyBillId"].ToString();
                    dr["收货人"] = dtinfo.Rows[i]["EName"].ToString();
                    dr["收货电话"] = dtinfo.Rows[i]["Ephone"].ToString();
                    dr["货物名称"] = dtinfo.Rows[i]["FreightName"].ToString();
                    dr["件数"] = dtinfo.Rows[i]["FreightNum"].ToString();
                    dr["代收款"] = dtinfo.Rows[i]["Commision"].ToString();
                    dr["沟通记录"] = dtinfo.Rows[i]["TelInMemo"].ToString();

                    dtExcel.Rows.Add(dr);
                }
                try
                {
                    string errMessage = "";
                    // An export failure is reported either through errMessage or as an exception;
                    // both cases show an error, and an exception is also logged.
                    AsposeExcelTools.DataTableToExcel2(dtExcel, fileName, out errMessage);
                    if (!string.IsNullOrEmpty(errMessage))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMessage));
                    }
                    else
                    {
                        // The file is opened only if the user agrees, using Process.Start, which
                        // hands the path to the shell's associated program.
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(fileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            else
            {
                // The summary export has one row per station, with the station name, bill count,
                // carriage total and commision total.
                string columnheadin = @"序号|int,到达站,票数,运费,代收款";
                DataTable dtExcel = DataTableHelper.CreateTable(columnheadin);
                DataRow dr;
                int rw = 1;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    dr = dtExcel.NewRow();
                    dr["序号"] = rw++;
                    dr["到达站"] = GetStationName(dtinfo.Rows[i]["endstation"]);
                    dr["票数"] = dtinfo.Rows[i]["billcount"].ToString();
                    dr["运费"] = dtinfo.Rows[i]["Carriage"].ToString();
                    dr["代收款"] = dtinfo.Rows[i]["Commision"].ToString();

                    dtExcel.Rows.Add(dr);
                }
                try
                {
                    string errMessage = "";
                    AsposeExcelTools.DataTableToExcel2(dtExcel, fileName, out errMessage);
                    if (!string.IsNullOrEmpty(errMessage))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMessage));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(fileName);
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

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The advanced search dialog is created only once and then reused. Because of that,
            // ConditionChanged is subscribed once and the dialog keeps its field setup between
            // openings.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                // Each condition confirmed in the dialog is stored and immediately rebound.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stored so that refreshes and repeated BindData calls keep using this condition until
            // the next button search clears it.
            advanceCondition = condition;
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Only detail results open a bill; summary rows are ignored.
            if (txtSearchType.Text == "明细查询")
            {
                int rowhandle = winGridView1.gridView1.FocusedRowHandle;
                if (rowhandle < 0)
                {
                    return;
                }
                // Converts the mouse position to grid coordinates so that double-clicks on
                // headers, the footer or empty space are ignored.
                Point loc = this.winGridView1.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(loc);

                if (!info.InRowCell)
                {

                    return;
                }
                DataRow dr = this.winGridView1.gridView1.GetDataRow(rowhandle);
                string billid = "";
                FrmFreightBillDirects frmQuery;
                // The target bill depends on the caption of the focused column. These captions
                // come from the column alias map, so they must match the aliases used in BindData.
                if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    billid = dr["BillID"].ToString();
                    if (billid != "")
                    {
                        frmQuery = new FrmFreightBillDirects();
                        frmQuery.billid = billid;
                        // This opening passes a type marker and the row's ID as pkid in addition
                        // to the bill number.
                        frmQuery.type = "zzhcq";//中转回程签
                        frmQuery.pkid = dr["ID"].ToString().ToInt32(0);
                        frmQuery.ShowDialog();
                    }
                }
                else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "原返票号")
                {
                    // Opens the related bill from RelationBillID, passing only its number; nothing
                    // opens when the field is empty.
                    billid = dr["RelationBillID"].ToString();
                    if (billid != "")
                    {
                        frmQuery = new FrmFreightBillDirects();
                        frmQuery.billid = billid;
                        frmQuery.ShowDialog();
                    }
                }
            }
        }

        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue leaves the station list unchanged.
            if (txtStype.EditValue != null)
            {
                if (txtStype.EditValue.ToString() != "")
                {
                    txtStation.CustomSType = txtStype.EditValue.ToString();
                }
                else
                {
                    // An empty station type falls back to the station-type list "0,1,3".
                    txtStation.CustomSType = "0,1,3";
                }
                // Rebinds the station picker so that its choices follow the new type or relation
                // list.
                txtStation.BindData();
            }
        }

        /// <summary>
        /// Collects the IDs of ticked rows, opens the delay dialog with them, and then re-runs the
        /// query.
        /// </summary>
        private void btnDelayOut_Click(object sender, EventArgs e)
        {
            string billids = "";
            string billstation = "";
            int index = 0;
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                // Reads the grid's last column as the tick box, so a row counts as ticked only
                // when that cell's text is "True".
                string value = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (value == "True")
                {
                    DataRow tempValue = this.winGridView1.gridView1.GetDataRow(i);
                    billids += tempValue["ID"].ToString() + ",";

                    index++;
                }
            }

            FrmDelayTransTake frm = new FrmDelayTransTake();
            // The IDs are passed as a comma-joined list with the trailing comma removed, so ticked
            // IDs 12 and 15 become "12,15".
            frm.IDs = billids.TrimEnd(',');
            frm.ShowDialog();
            // Runs after the dialog closes, whatever the user did in it, so the grid shows any
            // delay changes.
            BindData();
        }
    }
}
