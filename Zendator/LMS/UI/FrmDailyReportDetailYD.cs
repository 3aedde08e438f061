/*
 * Shows the rows behind one figure of a station's daily report. The constructor fixes a station
 * ID, a report date and a data-type key. BindData then picks the matching SQL, column captions and
 * footer sums for that key, runs the query through IFreightBillService and keeps the result in
 * dtsouce. Grid handlers turn stored codes and station IDs into readable text, set column widths
 * and paint negative amounts red. For the FinancialAll and PayCostAll keys, some users also get
 * filters and Excel exports that read the tables and SQL left by the last BindData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace Zendator.LMS.UI
{
    public partial class FrmDailyReportDetailYD : BaseDock
    {
        /// <summary>
        /// Holds the quote-doubled station ID from the constructor and is pasted into every query's
        /// WHERE text. For the FinancialAll and PayCostAll keys the same value is compared with
        /// AuditDate as the upper end of a date range, with reportDate as the lower end. PZSql also
        /// selects it as its AuditDate column.
        /// </summary>
        string stationID = "";
        /// <summary>
        /// The report day as yyyy-MM-dd text, the same ten characters that SQL Server's
        /// convert(varchar(10), x, 121) yields. Because of this, the queries' string equality
        /// matches every row whose timestamp falls on that day, whatever its time of day.
        /// </summary>
        string reportDate = "";
        /// <summary>
        /// Report key passed by the caller. It selects the query branch in BindData, the
        /// dictionaries bound in InitDictItem, the watched column in gridView1_RowCellStyle and the
        /// export layout. Most checks accept both the mixed-case spelling and its all-upper-case
        /// form.
        /// </summary>
        string dataType = "";
        /// <summary>
        /// Subject code copied from txtKMCode the last time BindData ran for FinancialAll with a
        /// subject chosen. btnExportPZ uses it as the credit account, and the literal 605101
        /// switches that export to the grouped PZSql path. It is not cleared when the picker is
        /// emptied, but btnExportPZ is disabled in that case.
        /// </summary>
        string strDFKM = "";

        /// <summary>
        /// 费用类型
        /// </summary>
        List<CostCategroyInfo> catelist = new List<CostCategroyInfo>();
       
        /// <summary>
        /// Category rows with Code and Name columns, loaded once in InitDictItem. They fill the
        /// subject picker, turn KMName cells into names on screen, and supply the subject name
        /// column of the FinancialAll Excel export.
        /// </summary>
        DataTable dttype = new DataTable();
        /// <summary>
        /// 查询条件
        /// </summary>
        SearchCondition advanceCondition;

        /// <summary>
        /// Advanced-search dialog, created on first use in btnAdvanceSearch_Click and then reused.
        /// Reuse means its ConditionChanged subscription is made only once and the dialog keeps its
        /// own state between openings.
        /// </summary>
        FrmAdvanceSearch dlg = null;

        /// <summary>
        /// The order of steps matters here. InitializeComponent must run first so the grid and
        /// pickers exist. dataType must be set before InitDictItem, which branches on it. The grid
        /// handlers for refresh, export, data-source change, display text and cell style are
        /// attached before any data is bound. The check box column that the designer turned on is
        /// switched off again at the end.
        /// </summary>
        public FrmDailyReportDetailYD(string StationID, string ReportDate, string DataType)
        {
            InitializeComponent();
            // Single quotes are doubled so the ID can sit inside the SQL string literals built in
            // BindData. A null ID stays null; concatenating null into a string inserts nothing, so
            // the station filters then compare against empty text.
            stationID = StationID == null ? null : StationID.Replace("'", "''");
            // Normalises the caller's date text to yyyy-MM-dd and drops any time part, so each
            // query selects the whole report day.
            reportDate = ReportDate.ToDateTime().ToString("yyyy-MM-dd");
            dataType = DataType;
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;
        }

        /// <summary>
        /// Paints a cell red when it lies in the amount column tied to the current dataType and its
        /// value is below zero. Only one column per key is checked, and the other columns are never
        /// touched. For example, with CarriageArrive a CARRIAGE cell holding -35.5 turns red, while
        /// 0 or 12 stays plain. Keys without a block here never colour anything.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Shared by all the blocks. decimal.TryParse sets it to 0 when the cell text is blank
            // or not a number, and 0 never counts as negative, so such cells stay uncoloured.
            decimal feevalue = 0;
            if (dataType == "BehoveCommision")
            {
                // Field names are compared in upper case, the same form used for every grid column
                // lookup in this form, such as ColumnByFieldName and the footer summaries.
                if (e.Column.FieldName == "Commision".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Commision".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            if (dataType == "CarriageArrive")
            {
                if (e.Column.FieldName == "Carriage".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Carriage".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            if (dataType == "OutSideFeeArrive")
            {
                if (e.Column.FieldName == "OutSideFee".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "OutSideFee".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            if (dataType == "SHFArrive")
            {
                if (e.Column.FieldName == "Deliver".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Deliver".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            if (dataType == "CarriageSend")
            {
                if (e.Column.FieldName == "Carriage".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Carriage".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            if (dataType == "SHFSend")
            {
                if (e.Column.FieldName == "Deliver".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Deliver".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            if (dataType == "BFSend")
            {
                if (e.Column.FieldName == "BFValue".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "BFValue".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            if (dataType == "OutSideFeeSend")
            {
                if (e.Column.FieldName == "OutSideFee".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "OutSideFee".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            if (dataType == "SHFArrive" || dataType == "SHFArrive".ToUpper())
            {
                if (e.Column.FieldName == "Deliver".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Deliver".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            // The two BackOldYF keys watch a column whose field name is the key itself, and they
            // also accept the all-upper-case spelling of the key.
            if (dataType == "BackOldYFCarriage" || dataType == "BackOldYFCarriage".ToUpper())
            {
                if (e.Column.FieldName == "BackOldYFCarriage".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "BackOldYFCarriage".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            if (dataType == "BackOldYFCommision" || dataType == "BackOldYFCommision".ToUpper())
            {
                if (e.Column.FieldName == "BackOldYFCommision".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "BackOldYFCommision".ToUpper()).ToString(), out feevalue);
                    if (feevalue < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Changes only the text the grid shows, never the stored value, so sorting, footer sums
        /// and dtsouce still hold raw codes and IDs. Many queries select a station ID twice, the
        /// second time under a ...Name alias, and this handler shows the station name in place of
        /// that ID. Cost-category and subject codes follow the same pattern. Dates, trade type,
        /// income or expense, review state and RedWordType codes also get readable text here.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //日期格式化
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                // A null value is left alone. DBNull, and any date on or before the fixed floor
                // date, is shown as blank text. Every other date is shown with its date and time
                // to the second.
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }

                }
            }
            //网点格式化
            if (e.Column.FieldName == "StartStationName".ToUpper() || e.Column.FieldName == "EndStationName".ToUpper() || e.Column.FieldName == "StationName".ToUpper() || e.Column.FieldName == "ArriveStationName".ToUpper()
                || e.Column.FieldName == "SendStationName".ToUpper() || e.Column.FieldName == "TakeStationName".ToUpper() || e.Column.FieldName == "PutStationName".ToUpper())
            {
                // Linear scan of CityListDataTable on StationID; the first match wins. An unknown
                // ID keeps showing the raw ID. Each cell of these columns repeats the scan, so the
                // cost grows with the number of rows times the number of stations.
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }//费用类型格式化
            else if (e.Column.FieldName == "CodeName".ToUpper() || e.Column.FieldName == "TypeName".ToUpper())
            {
                // Both CodeName and TypeName hold raw cost-category codes copied by the SQL. They
                // are looked up in catelist, which InitDictItem fills with the valid categories; a
                // code with no match stays as stored.
                for (int i = 0; i < catelist.Count; i++)
                {
                    if (e.Value.ToString() == catelist[i].Code)
                    {
                        e.DisplayText = catelist[i].Name;
                        break;
                    }
                }
            }
            else if (e.Column.FieldName == "KMName".ToUpper())
            {
                // Empty subject codes are skipped so blank KMCode rows stay blank. Other codes are
                // matched against dttype's Code column, the same table that fills the subject
                // picker.
                if (e.Value.ToString() != "")
                {
                    for (int i = 0; i < dttype.Rows.Count; i++)
                    {
                        if (e.Value.ToString() == dttype.Rows[i]["Code"].ToString())
                        {
                            e.DisplayText = dttype.Rows[i]["Name"].ToString();
                            break;
                        }
                    }
                }
            }//交易类型
            else if (e.Column.FieldName == "RType".ToUpper())
            {
                // Maps the one-letter trade-type codes stored in RType to their captions. A code
                // outside the list is shown exactly as stored.
                if (e.Value != null)
                    if (e.Value.ToString().ToUpper() == "X")
                    {
                        e.DisplayText = "现金";
                    }
                    else if (e.Value.ToString().ToUpper() == "H")
                    {
                        e.DisplayText = "汇款";
                    }
                    else if (e.Value.ToString().ToUpper() == "P")
                    {
                        e.DisplayText = "POS";
                    }
                    else if (e.Value.ToString().ToUpper() == "E")
                    {
                        e.DisplayText = "扫码支付";
                    }
                    else if (e.Value.ToString().ToUpper() == "N")
                    {
                        e.DisplayText = "农信";
                    }
                    else if (e.Value.ToString() == "C")
                    {
                        e.DisplayText = "建行聚合码";
                    }
            }
            else if (e.Column.FieldName == "Type".ToUpper())
            {
                // Type 0 is shown as income. Every other non-null value is shown as expenditure,
                // including DBNull, whose ToString gives empty text.
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "收入";
                    }
                    else
                    {
                        e.DisplayText = "支出";
                    }
            }
            //复核状态
            if (e.Column.FieldName == "State".ToUpper())
            {
                // Only review states 0 and 1 get captions; any other value keeps its raw text.
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未复核";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已复核";
                    }

            }
            //状态类型
            if (e.Column.FieldName == "RedWordType".ToUpper())
            {
                // Three stored codes get captions and other codes keep their raw text. Some
                // queries, such as BehoveCommision, select RedWordType as an empty string, and
                // those cells simply stay blank.
                if (e.Value != null)
                    if (e.Value.ToString() == "ZXZF")
                    {
                        e.DisplayText = "在线支付";
                    }
                if (e.Value.ToString() == "CZZF")
                {
                    e.DisplayText = "撤销支付";
                }
                else if (e.Value.ToString() == "XGHK")
                {
                    e.DisplayText = "修改货款";
                }

            }
        }

        /// <summary>
        /// Does nothing while the grid has no columns. Otherwise it first resets every column to 80
        /// pixels, so widths left from an earlier result do not carry over. It then gives fixed
        /// widths to known wide fields such as dates, phones, card numbers and remarks. The list
        /// covers field names from all report types; names missing from the current query are
        /// skipped by SetGridColumWidth.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                //调整所有的宽度
                foreach (DevExpress.XtraGrid.Columns.GridColumn clm in this.winGridView1.gridView1.Columns)
                {
                    clm.Width = 80;
                }
                SetGridColumWidth("TransType".ToUpper(), 40);
                SetGridColumWidth("EPhone".ToUpper(), 90);
                SetGridColumWidth("SPhone".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
                SetGridColumWidth("ClaimId".ToUpper(), 110);//理赔单号
                SetGridColumWidth("CreateDate".ToUpper(), 125);
                SetGridColumWidth("OperDate".ToUpper(), 125);
                SetGridColumWidth("AuditDate".ToUpper(), 125);
                SetGridColumWidth("SendDate".ToUpper(), 125);
                SetGridColumWidth("HQDate".ToUpper(), 125);//总部发车时间
                SetGridColumWidth("ModifyDate".ToUpper(), 125);
                SetGridColumWidth("LDate".ToUpper(), 125);//发车日期
                SetGridColumWidth("TakeDate".ToUpper(), 125);            //提货日期 takedate
                SetGridColumWidth("S_YSDate".ToUpper(), 125);            //始发站记账日期 s_ysdate
                SetGridColumWidth("E_YSDate".ToUpper(), 125);            //到达站记账日期 e_ysdate
                SetGridColumWidth("YS_Date".ToUpper(), 125);
                SetGridColumWidth("HQInDate".ToUpper(), 125);         //总部入库日期 hqindate
                SetGridColumWidth("SignDate".ToUpper(), 125);
                SetGridColumWidth("CreateTime".ToUpper(), 125);

                SetGridColumWidth("POSCode".ToUpper(), 100);             //POS终端号 poscode
                SetGridColumWidth("BankCard".ToUpper(), 125);            //银行卡号  bankcard	
                SetGridColumWidth("Card".ToUpper(), 140);
                SetGridColumWidth("Remark".ToUpper(), 130);
            }

        }

        /// <summary>
        /// Finds the column with ColumnByFieldName and sets the width only when the column exists.
        /// Because of this, callers may pass names that the current query does not produce, and one
        /// shared width list can serve every report key.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn clm = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (clm != null)
            {
                clm.Width = width;
            }
        }

        /// <summary>
        /// 初始化数据字典
        /// </summary>
        private void InitDictItem()
        {
            //费用类型
            catelist = CallerFactory<ICostCategroyService>.Instance.Find("IsValid='1'");
            // Both dictionaries are loaded once per form, before any query runs. The display-text
            // handler and the exports read them later. dttype keeps only valid categories for the
            // two station IDs named in the filter; its Code and Name columns feed the subject
            // picker below.
            dttype = CallerFactory<ICityCategroyService>.Instance.FindToDataTable("IsValid='1' and stationid in('900','901')");
            // FinancialAll and FinancialCost get both a subject list and a station-type list,
            // while PayCostAll gets only the station-type list. For every other key both pickers
            // stay unbound. All pickers stay hidden unless BindData shows them.
            if (dataType == "FinancialAll" || dataType == "FinancialAll".ToUpper() || dataType == "FinancialCost" || dataType == "FinancialCost".ToUpper())
            {
                List<CListItem> ilist = new List<CListItem>();
                for (int i = 0; i < dttype.Rows.Count; i++)
                {
                    ilist.Add(new CListItem(dttype.Rows[i]["Name"].ToString(), dttype.Rows[i]["Code"].ToString()));
                }
                txtKMCode.BindDictItems(ilist);
                // The last station-type item has an empty value, and BindData treats an empty
                // value as no station-type filter. The two other items add an stype condition of 0
                // or 1 to the query.
                txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("分理处","0"),new CListItem("分公司","1"),new CListItem("全部","") });
            }
            else if (dataType == "PayCostAll" || dataType == "PayCostAll".ToUpper())
            {
                txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("分理处", "0"), new CListItem("分公司", "1"), new CListItem("全部", "") });
            }
        }

        /// <summary>
        /// Override of the BaseDock hook. It only runs BindData, so the first grid content comes
        /// from the constructor's station, date and key, together with whatever picker values exist
        /// at that moment.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        //刷新
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // A grid refresh re-runs the whole query with the current picker values and replaces
            // dtsouce and the grid source.
            BindData();
        }


        //导出
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string sql = GetConditionSql();

            // Hands the grid the full result table of the last BindData as the data to export.
            winGridView1.AllToExport = dtsouce;
        }

        /// <summary>
        /// Builds filter text from the advanced-search condition, or from an empty SearchCondition
        /// when none is set. The case-sensitive Replace strips the text Where so the result can
        /// follow another clause.
        /// </summary>
        private string GetConditionSql()
        {
            //构造查询条件
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }

            string strWhere = condition.BuildConditionSql().Replace("Where", "");

            return strWhere;
        }

        /// <summary>
        /// Result of the last BindData query. The grid, the grid's own export, btnExport_Click and
        /// the non-grouped path of btnExportPZ_Click all read it, and only BindData replaces it.
        /// </summary>
        DataTable dtsouce = new DataTable();
        /// <summary>
        /// Grouped voucher query, written only by the FinancialAll branch. It gives one row per
        /// FinCode, station, station name and stype with CostFee summed, and selects the range end
        /// as AuditDate. btnExportPZ runs it only when strDFKM equals 605101. It keeps its last
        /// text until the FinancialAll branch runs again.
        /// </summary>
        string PZSql = "";
        //数据绑定
        private void BindData()
        {
            // Each key's block fills these locals. columns is the SQL select list, dispColumns
            // lists the grid fields to show and their order, and sql is the full statement. The
            // blocks are separate if statements rather than an else chain, and a block's captions
            // and title are set before its query runs.
            string sql = "";
            string columns = "";
            string dispColumns = "";
            // Fund transfers booked for this station on the report day, limited to State 1.
            // StationID is selected again as StationName for the display lookup. RType, Type and
            // State are shown through their caption mappings in gridView1_CustomColumnDisplayText.
            if (dataType == "ContactsMoney")
            {
                winGridView1.AddColumnAlias("AuditDate", "记账日期");
                winGridView1.AddColumnAlias("CreateDate", "交易日期");
                winGridView1.AddColumnAlias("OperDate", "录入日期");
                winGridView1.AddColumnAlias("StationID", "网点编码");
                winGridView1.AddColumnAlias("StationName", "网点名称");
                winGridView1.AddColumnAlias("RType", "交易类型");
                winGridView1.AddColumnAlias("Type", "交易类别");
                winGridView1.AddColumnAlias("RCarriage", "金额");
                winGridView1.AddColumnAlias("Card", "对方卡号");
                winGridView1.AddColumnAlias("PosCard", "POS终端号");
                winGridView1.AddColumnAlias("Number", "流水号");
                winGridView1.AddColumnAlias("State", "状态");
                winGridView1.AddColumnAlias("OperName", "录入人");
                winGridView1.AddColumnAlias("Auditer", "记账人");
                winGridView1.AddColumnAlias("Remark", "备注");
                winGridView1.PrintTitle = "资金往来";
                columns = "AuditDate,CreateDate,OperDate,StationID,StationID as StationName,RType,Type,RCarriage,Card,PosCard,Number,State,OperName,Auditer,Remark";
                dispColumns = "AuditDate,CreateDate,OperDate,StationID,StationName,RType,Type,RCarriage,Card,PosCard,Number,State,OperName,Auditer,Remark";
                sql = "select " + columns + " from TFin_CityRemitance where convert(varchar(10),AuditDate,121)='" + reportDate + "' and StationID='" + stationID + "' and State='1' ";
                winGridView1.DisplayColumns = dispColumns;
            }
            //应收货款
            if (dataType == "BehoveCommision")
            {
                // Collection amounts due at this station. It takes bills whose take-balance
                // TakeDate is the report day, taken at this station, that left head office after a
                // fixed cutoff date, with Commision above zero. RedWordType is selected as an
                // empty string, so that column is always blank here. TakeDate is shown under the
                // YS_Date caption.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("ArriveStation", "到达站编码");
                winGridView1.AddColumnAlias("ArriveStationName", "到达站名称");
                winGridView1.AddColumnAlias("Commision", "代收款合计");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("YS_Date", "记账日期");
                winGridView1.PrintTitle = "应收货款";
                columns = "c.BillID,EndStation,EndStation as ArriveStationName,Commision,'' RedWordType,e.TakeDate YS_Date";
                dispColumns = "BillID,ArriveStation,ArriveStationName,Commision,RedWordType,YS_Date";

                sql = "select " + columns + " from tf_freightbill c right join TF_FreightTransfer d on d.BillPkid=c.ID left join TF_FreightTakeBalance e on d.BillPkid=e.BillPkid where convert(varchar(10),e.TakeDate,121)='" + reportDate + "' and TakeStation='" + stationID + "' and convert(varchar(10),HQOutDate,121)>'2020-01-27' and Commision>0 ";
                winGridView1.DisplayColumns = dispColumns;

            }
            //货款发放
            if (dataType == "CommisionPutOut")
            {
                // Collection payouts made by this station on the report day. It uses take-balance
                // rows in CommisionState 3, signed Y and with no DownBillCode, joined to bill info
                // and card-download detail and sorted by SignDate. SubCity is shown only when it
                // differs from the bill's EAddress; otherwise that column is empty text.
                winGridView1.AddColumnAlias("SignDate", "发放日期");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达网点编码");
                winGridView1.AddColumnAlias("EndStationName", "到达网点");
                winGridView1.AddColumnAlias("SubCity", "到达站");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("Commision", "货款");
                winGridView1.AddColumnAlias("SumPoundage", "总手续费");
                winGridView1.AddColumnAlias("StationPoundage", "网点手续费");
                winGridView1.AddColumnAlias("TPoundage", "手续费");
                winGridView1.AddColumnAlias("TThirdPoundage", "下沉手续费");
                winGridView1.AddColumnAlias("SF", "冲账货款");
                winGridView1.AddColumnAlias("PutStation", "发放网点编码");
                winGridView1.AddColumnAlias("PutStationName", "发放网点名称");
                winGridView1.PrintTitle = "货款发放";
                // Derived amounts, traced with Commision 1000, TPoundage 10, TThirdPoundage 5 and
                // StationPoundage 4. SumPoundage = 10 + 5 = 15, and SF = 1000 − 10 − 5 = 985. The
                // TThirdPoundage column becomes 5 + 10 − 4 = 11 and replaces the raw value under
                // the same name. SumPoundage treats null fees as 0, but SF is null when TPoundage
                // is null, and the recomputed TThirdPoundage is null when any of its inputs is
                // null.
                columns = "SignDate,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,Case when EAddress<>SubCity then SubCity else '' end SubCity,BillID,b.Commision,(isnull(c.TPoundage,0)+isnull(TThirdPoundage,0)) SumPoundage,(b.Commision-c.TPoundage-ISNULL(c.TThirdPoundage,0)) SF,c.StationPoundage,c.TPoundage,(TThirdPoundage+c.TPoundage-c.StationPoundage) TThirdPoundage,PutStation,PutStation as PutStationName";

                dispColumns = "SignDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Commision,SumPoundage,SF,StationPoundage,TThirdPoundage,PutStation,PutStationName";



                sql = "select " + columns + " from TF_FreightTakeBalance a with (nolock), V_FreightBillInfo b with(nolock),TFin_SCardDownloadDetail c with (nolock) where a.CommisionState='3' and a.BillPkid=b.id and a.BillPkid=c.BillPkid and convert(varchar(10),SignDate,121)='" + reportDate + "' and SignState='Y'  and isnull(DownBillCode,'')='' "
                    + " and PutStation='" + stationID + "' order by SignDate";


                winGridView1.DisplayColumns = dispColumns;
            }
            //返自发手续费
            if (dataType.ToUpper() == "BackZFPoundage".ToUpper())
            {
                // The same payout rows as CommisionPutOut, but read from TF_FreightBill and
                // limited to bills whose StationPoundage or TThirdPoundage is above zero; raw
                // TPoundage and TThirdPoundage are shown. The key is upper-cased on both sides, so
                // any letter case matches.
                winGridView1.AddColumnAlias("SignDate", "发放日期");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("Commision", "货款");
                winGridView1.AddColumnAlias("TPoundage", "手续费");
                winGridView1.AddColumnAlias("TThirdPoundage", "下沉手续费");
                winGridView1.AddColumnAlias("PutStation", "发放网点编码");
                winGridView1.AddColumnAlias("PutStationName", "发放网点名称");
                winGridView1.PrintTitle = "返自发手续费";
                columns = "SignDate,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,BillID,b.Commision,c.TPoundage,c.TThirdPoundage,PutStation,PutStation as PutStationName";


                dispColumns = "SignDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Commision,TPoundage,TThirdPoundage,PutStation,PutStationName";



                sql = "select " + columns + " from TF_FreightTakeBalance a with (nolock), TF_FreightBill b with(nolock),TFin_SCardDownloadDetail c with (nolock) where a.CommisionState='3' and a.BillPkid=b.id and a.BillPkid=c.BillPkid and convert(varchar(10),SignDate,121)='" + reportDate + "' and SignState='Y'  and isnull(DownBillCode,'')='' "
                    + " and PutStation='" + stationID + "' and (c.StationPoundage>0 or TThirdPoundage>0) order by SignDate";


                winGridView1.DisplayColumns = dispColumns;
            }
            //到货提付运费
            if (dataType == "CarriageArrive")
            {
                // Pay-on-delivery freight allocated to this station as end station, with FP_Date
                // on the report day and E_YSDate after a fixed cutoff date. RedWordType XGCTF is
                // excluded, while null counts as empty and passes. FP_Date is shown under the
                // E_YSDate caption, and rows are ordered by bill code.
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("BillCode", "货号");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("E_YSDate", "记账日期");
                winGridView1.PrintTitle = "到货提付运费";

                columns = "c.StartStation,c.StartStation as StartStationName,c.BillID,c.BillCode,c.FreightName,d.Payment,d.Carriage,d.RedWordType,d.FP_Date E_YSDate";
                dispColumns = "StartStation,StartStationName,BillID,BillCode,FreightName,Payment,Carriage,RedWordType,E_YSDate";

                sql = "select " + columns + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where d.Payment='提付' and convert(varchar(10), FP_Date,121)='" + reportDate + "' and convert(varchar(10), E_YSDate,121)>'2020-01-27' and d.EndStation='" + stationID + "' and isnull(RedWordType,'')!='XGCTF' order by c.billcode";

                winGridView1.DisplayColumns = dispColumns;
            }
            //到货提付省外运费
            if (dataType == "OutSideFeeArrive")
            {
                // Same structure as CarriageArrive but for the out-of-province fee and its
                // head-office part OutSideFeeZB. It uses its own cutoff date and excludes
                // RedWordType XGYF instead. The footer sums both fee columns.
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("BillCode", "货号");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("OutSideFee", "省外运费");
                winGridView1.AddColumnAlias("OutSideFeeZB", "总部省外运费");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("E_YSDate", "记账日期");
                winGridView1.PrintTitle = "到货提付省外运费";
                columns = "c.StartStation,c.StartStation as StartStationName,c.BillID,c.BillCode,c.FreightName,d.Payment,d.OutSideFee,OutSideFeeZB,d.RedWordType,d.FP_Date E_YSDate";
                dispColumns = "StartStation,StartStationName,BillID,BillCode,FreightName,Payment,OutSideFee,OutSideFeeZB,RedWordType,E_YSDate";

                sql = "select " + columns + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where d.Payment='提付' and convert(varchar(10), FP_Date,121)='" + reportDate + "' and convert(varchar(10), E_YSDate,121)>'2019-01-24' and d.EndStation='" + stationID + "' and isnull(RedWordType,'')!='XGYF' order by c.billcode";

                winGridView1.DisplayColumns = dispColumns;
            }
            //到货送货费
            if (dataType == "SHFArrive" || dataType == "SHFArrive".ToUpper())
            {
                // Delivery fees for this end station whose E_YSDate is the report day and whose
                // SHFValue is not zero, so negative values appear as well. SHFValue is renamed
                // Deliver, which is the column gridView1_RowCellStyle watches for this key.
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("BillCode", "货号");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Deliver", "送货费");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("E_YSDate", "记帐日期");
                winGridView1.PrintTitle = "到货送货费";
                columns = "c.StartStation,c.StartStation as StartStationName,c.BillID,c.BillCode,c.FreightName,d.Payment,d.SHFValue Deliver,d.RedWordType,d.E_YSDate";
                dispColumns = "StartStation,StartStationName,BillID,BillCode,FreightName,Payment,Deliver,RedWordType,E_YSDate";

                sql = "select " + columns + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where convert(varchar(10), E_YSDate,121)='" + reportDate + "' and d.EndStation='" + stationID + "' and d.SHFValue<>0 order by c.BillCode";
                winGridView1.DisplayColumns = dispColumns;
            }
            //干线车费
            if (dataType == "CarCost" || dataType == "CarCost".ToUpper())
            {
                // Trunk trucks in tf_hqtruck arriving at this station, with IsSend 2, settlement
                // 回付 and LDate on the report day. ArriveStation is selected twice so the second
                // copy shows as a name, and TruckFee is summed in the footer.
                winGridView1.AddColumnAlias("LDate", "发车日期");
                winGridView1.AddColumnAlias("TruckNum", "车次");
                winGridView1.AddColumnAlias("ArriveStation", "到达站编码");
                winGridView1.AddColumnAlias("ArriveStationName", "到达站名称");
                winGridView1.AddColumnAlias("TruckCard", "车牌号");
                winGridView1.AddColumnAlias("Driver", "司机");
                winGridView1.AddColumnAlias("DriverPhone", "司机电话");
                winGridView1.AddColumnAlias("BalanceType", "车费结算");
                winGridView1.AddColumnAlias("FeeTotal", "本单运值");
                winGridView1.AddColumnAlias("TruckFee", "车费");
                winGridView1.PrintTitle = "干线车费";
                columns = "LDate,TruckNum,ArriveStation,ArriveStation as ArriveStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";
                dispColumns = "LDate,TruckNum,ArriveStation,ArriveStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";

                sql = "select " + columns + " from tf_hqtruck where IsSend='2' and BalanceType='回付' and convert(varchar(10),LDate,121)='" + reportDate + "' and ArriveStation='" + stationID + "' ";

                winGridView1.DisplayColumns = dispColumns;
            }
            //发货发付类
            if (dataType == "CarriageSend" || dataType == "CarriageSend".ToUpper())
            {
                // Sender-paid freight for bills starting at this station with S_YSDate on the
                // report day, for the four payment methods in the list. Both Carriage and
                // SHFValue, shown as Deliver, are summed in the footer.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendStation", "起运站编码");
                winGridView1.AddColumnAlias("SendStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("Deliver", "发付送货费");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("S_YSDate", "记账日期");
                winGridView1.PrintTitle = "发货发付类";
                columns = "c.BillID,c.StartStation SendStation,c.StartStation as SendStationName,c.EndStation,c.EndStation as EndStationName,d.Payment,d.Carriage,d.SHFValue Deliver,d.RedWordType,d.S_YSDate";
                dispColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,Payment,Carriage,Deliver,RedWordType,S_YSDate";

                sql = "select " + columns + " from TF_FreightBill c right join TFin_PreAllocationData d on c.ID=d.BillPkid where d.Payment in('发付','回单付','月结','代扣') and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.StartStation='" + stationID + "' ";
                winGridView1.DisplayColumns = dispColumns;
            }
            //发货送货费
            if (dataType == "SHFSend" || dataType == "SHFSend".ToUpper())
            {
                // Delivery fees on the sending side: any payment method except 储值, a non-zero
                // SHFValue, S_YSDate on the report day and this station as the start.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendStation", "起运站编码");
                winGridView1.AddColumnAlias("SendStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("Deliver", "发付送货费");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("S_YSDate", "记账日期");
                winGridView1.PrintTitle = "发货送货费";
                columns = " c.BillID,c.StartStation SendStation,c.StartStation as SendStationName,c.EndStation,c.EndStation as ArriveStationName,c.FreightName,d.Payment,d.Carriage,d.SHFValue Deliver,d.RedWordType,d.S_YSDate";
                dispColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,FreightName,Payment,Carriage,Deliver,RedWordType,S_YSDate";

                sql = "select " + columns + " from TF_FreightBill c right join TFin_PreAllocationData d on c.ID=d.BillPkid where d.Payment!='储值' and d.SHFValue<>0 and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.StartStation='" + stationID + "' and d.SHFValue<>0";
                winGridView1.DisplayColumns = dispColumns;
            }
            //发货保费
            if (dataType == "BFSend" || dataType == "BFSend".ToUpper())
            {
                // Insurance premiums with a non-zero BFValue for bills starting here on the report
                // day, excluding 储值. The declared value FreightValue comes from the bill, while
                // Carriage and BFValue come from the allocation row; all three are summed in the
                // footer.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendStation", "起运站编码");
                winGridView1.AddColumnAlias("SendStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("FreightValue", "保价金额");
                winGridView1.AddColumnAlias("BFValue", "保费");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("S_YSDate", "记账日期");
                winGridView1.PrintTitle = "发货保费";
                columns = "c.BillID,c.StartStation,c.StartStation as SendStationName,c.EndStation,c.EndStation as EndStationName,c.FreightName,d.Payment,d.Carriage,c.FreightValue,d.BFValue,d.RedWordType,d.S_YSDate";
                dispColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,FreightName,Payment,Carriage,FreightValue,BFValue,RedWordType,S_YSDate";

                sql = "select " + columns + " from TF_FreightBill c right join TFin_PreAllocationData d on c.ID=d.BillPkid where d.Payment!='储值' and d.BFValue<>0 and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.StartStation='" + stationID + "'";
                winGridView1.DisplayColumns = dispColumns;
            }
            //发货省外运费
            if (dataType == "OutSideFeeSend")
            {
                // Out-of-province fees for shipments sent from this station. The right-join chain
                // runs from the station truck through its detail and the bill to the allocation
                // row, and SendStation comes from the truck header. Rows with recivestate C or
                // RedWordType XGYF are left out.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendStation", "起运站编码");
                winGridView1.AddColumnAlias("SendStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("OutSideFee", "省外运费");
                winGridView1.AddColumnAlias("OutSideFeeZB", "总部省外运费");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("S_YSDate", "记账日期");
                winGridView1.PrintTitle = "发货省外运费";
                columns = "c.BillID,a.SendStation,a.SendStation as SendStationName,c.EndStation,c.EndStation as EndStationName,c.FreightName,d.Payment,d.OutSideFee,OutSideFeeZB,d.RedWordType,d.S_YSDate";
                dispColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,FreightName,Payment,OutSideFee,OutSideFeeZB,RedWordType,S_YSDate";


                sql = "select " + columns + " from tf_stationtruck a right join tf_stationtruckDetail b on b.mpkid=a.ID right join TF_FreightBill c on b.BillPkid=c.ID right join TFin_PreAllocationData d on d.BillPkid=b.BillPkid where d.Payment in('发付','回单付','月结','代扣') and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.StartStation='" + stationID + "' and recivestate!='C' and isnull(RedWordType,'')!='XGYF'";
                winGridView1.DisplayColumns = dispColumns;
            }
            //应返省外运费-到付类
            if (dataType == "OutSideFeeArriveDFL" || dataType == "OutSideFeeArriveDFL".ToUpper())
            {
                // Refundable out-of-province fee where this station is either the end or the
                // start, with FP_Date on the report day. The OutSideFee column is the difference
                // d.OutSideFee − d.OutSideFeeZB: a fee of 50 with a head-office part of 20 shows
                // 30, and the footer sums these differences.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendStation", "起运站编码");
                winGridView1.AddColumnAlias("SendStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("OutSideFee", "省外运费");
                winGridView1.AddColumnAlias("OutSideFeeZB", "总部省外运费");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("FP_Date", "记账日期");
                winGridView1.PrintTitle = "返省外运费";
                columns = "c.BillID,a.SendStation,a.SendStation as SendStationName,c.EndStation,c.EndStation as EndStationName,c.FreightName,d.Payment,(d.OutSideFee-d.OutSideFeeZB) OutSideFee,OutSideFeeZB,d.RedWordType,d.FP_Date";
                dispColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,FreightName,Payment,OutSideFee,OutSideFeeZB,RedWordType,S_YSDate";


                sql = "select " + columns + " from tf_stationtruck a right join tf_stationtruckDetail b on b.mpkid=a.ID right join TF_FreightBill c on b.BillPkid=c.ID right join TFin_PreAllocationData d on d.BillPkid=b.BillPkid where convert(varchar(10), FP_Date,121)='" + reportDate + "' and (d.EndStation='" + stationID + "' or d.StartStation='" + stationID + "') and recivestate!='C'";
                winGridView1.DisplayColumns = dispColumns;
            }
            //退手续费
            if (dataType == "BackPoundage" || dataType == "BackPoundage".ToUpper())
            {
                // Fee refunds for card downloads started at this station and signed on the report
                // day. It keeps rows paid out at another station, with a DownBillCode and with
                // StationPoundage above zero. The comma join to TM_CityList keeps only start
                // stations whose SType is 1.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货人电话");
                winGridView1.AddColumnAlias("SCardNum", "会员卡号");
                winGridView1.AddColumnAlias("OldCommision", "货款");
                winGridView1.AddColumnAlias("TPoundage", "手续费金额");
                winGridView1.AddColumnAlias("StationPoundage", "退还手续费");
                winGridView1.PrintTitle = "退手续费";
                columns = "c.BillID,a.StartStation,a.StartStation as StartStationName,c.EndStation,c.EndStation as EndStationName,c.SName,c.SPhone,c.SCardNum,a.OldCommision,a.TPoundage,a.StationPoundage";
                dispColumns = "BillID,StartStation,StartStationName,EndStation,EndStationName,SName,SPhone,SCardNum,OldCommision,TPoundage,StationPoundage";


                sql = "select " + columns + " from TFin_SCardDownloadDetail a with (nolock) left join TF_FreightBill c on a.BillPkid=c.id, TM_CityList b with(nolock) where b.SType='1' and b.stationid=a.StartStation and convert(varchar(10),a.SignDate,121)='" + reportDate + "' and a.StartStation='" + stationID + "' and SignState='Y' and a.StartStation<>PutStation and isnull(DownBillCode,'')<>'' and StationPoundage  > 0 ";
                winGridView1.DisplayColumns = dispColumns;
            }
            //退回扣
            if (dataType == "BackDkCarriage" || dataType == "BackDkCarriage".ToUpper())
            {
                // Bills started here whose allocation has a positive short-haul fee XXFValue and
                // an FP_Date on the report day. TakeDate comes through a left join to the take
                // balance; it is DBNull, and so shown blank, when no take record exists.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("BillCode", "货号");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("XXFValue", "短途费");
                winGridView1.AddColumnAlias("TakeDate", "退回日期");
                winGridView1.PrintTitle = "退回扣";
                columns = "a.BillID,a.BillCode,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,b.Payment,b.Carriage,b.XXFValue,c.TakeDate";
                dispColumns = "BillID,BillCode,StartStation,StartStationName,EndStation,EndStationName,Payment,Carriage,XXFValue,TakeDate";


                sql = "select " + columns + " from TF_FreightBill a left join TFin_PreAllocationData b on b.BillPkid=a.id left join TF_FreightTakeBalance c on a.id=c.billpkid where convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.StartStation='" + stationID + "' and b.XXFValue>0";
                winGridView1.DisplayColumns = dispColumns;
            }
            //盘货费
            if (dataType == "ShortCarCost" || dataType == "ShortCarCost".ToUpper())
            {
                // Station trucks with IsSend of at least 1, settled as 扣网点, signed on the report
                // day and sent from this station. The footer sums FeeTotal and TruckFee.
                winGridView1.AddColumnAlias("LDate", "发车日期");
                winGridView1.AddColumnAlias("TruckNum", "车次");
                winGridView1.AddColumnAlias("SendStation", "起运站编码");
                winGridView1.AddColumnAlias("SendStationName", "起运站名称");
                winGridView1.AddColumnAlias("TruckCard", "车牌号");
                winGridView1.AddColumnAlias("Driver", "司机");
                winGridView1.AddColumnAlias("DriverPhone", "司机电话");
                winGridView1.AddColumnAlias("BalanceType", "车费结算");
                winGridView1.AddColumnAlias("FeeTotal", "本单运值");
                winGridView1.AddColumnAlias("TruckFee", "车费");
                winGridView1.PrintTitle = "盘货费";
                columns = "LDate,TruckNum,SendStation,SendStation as SendStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";
                dispColumns = "LDate,TruckNum,SendStation,SendStation as SendStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";

                sql = "select " + columns + " from tf_stationtruck where IsSend>=1 and BalanceType='扣网点' and convert(varchar(10),SignDate,121)='" + reportDate + "' and SendStation='" + stationID + "' ";

                winGridView1.DisplayColumns = dispColumns;
            }
            //办公费
            if (dataType == "OfficeCost" || dataType == "OfficeCost".ToUpper())
            {
                // Office costs whose StartTime to EndTime span covers the report day: StartTime is
                // on or before it, and EndTime plus one day is after it. For example, a span
                // ending exactly on the report day passes, because its end plus one day is later.
                // The city list is joined on SType equal to Object rather than on the station.
                winGridView1.AddColumnAlias("Type", "类型编码");
                winGridView1.AddColumnAlias("TypeName", "类型名称");
                winGridView1.AddColumnAlias("StationID", "网点编码");
                winGridView1.AddColumnAlias("StationName", "网点名称");
                winGridView1.AddColumnAlias("Cost", "金额");
                winGridView1.AddColumnAlias("Remark", "备注");
                winGridView1.PrintTitle = "办公费";
                columns = "StationID,StationID as StationName,Type,Type as TypeName,Cost,Remark";
                dispColumns = "StationID,StationName,Type,TypeName,Cost,Remark";

                sql = "select " + columns + " from TFin_Office a with (nolock), TM_CityList b with(nolock) where SType=Object and dateadd(day,1,EndTime)>'" + reportDate + "' and StartTime<='" + reportDate + "'  and stationID='" + stationID + "' ";

                winGridView1.DisplayColumns = dispColumns;
            }
            //物料费
            if (dataType == "MaterialCost" || dataType == "MaterialCost".ToUpper())
            {
                // Approved cost entries (State 1) whose Code starts with 002, booked for a station
                // department and approved on the report day. Code is copied into CodeName and
                // shown through catelist, and CostFee is summed in the footer.
                winGridView1.AddColumnAlias("AuditDate", "审核日期");
                winGridView1.AddColumnAlias("StationID", "网点编码");
                winGridView1.AddColumnAlias("StationName", "网点名称");
                winGridView1.AddColumnAlias("Code", "费用编码");
                winGridView1.AddColumnAlias("CodeName", "费用名称");
                winGridView1.AddColumnAlias("CostFee", "金额");
                winGridView1.AddColumnAlias("Remark", "备注");
                winGridView1.AddColumnAlias("OperName", "操作人");
                winGridView1.AddColumnAlias("OperDate", "操作日期");
                winGridView1.AddColumnAlias("Auditer", "审核人");
                winGridView1.PrintTitle = "物料费";
                columns = "AuditDate,StationID,StationID as StationName,Code,Code as CodeName,CostFee,Remark,OperName,OperDate,Auditer";
                dispColumns = "AuditDate,StationID,StationName,Code,CodeName,CostFee,Remark,OperName,OperDate,Auditer";

                sql = "select " + columns + " from TFin_CostAccount where State='1' and Code like'002%' and DeptType='网点' and convert(varchar(10),AuditDate,121)='" + reportDate + "' and stationID='" + stationID + "' ";

                winGridView1.DisplayColumns = dispColumns;
            }
            //赔付-判责网点
            if (dataType == "PayCost" || dataType == "PayCost".ToUpper())
            {
                // Compensation charged to this station as the responsible unit: approved cost
                // entries with codes starting 003, joined to claims, bills and the city list twice
                // for the start and end financial codes. The station name columns hold IDs that
                // the display handler turns into names.
                winGridView1.AddColumnAlias("AuditDate", "审核日期");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("ClaimId", "理赔单号");
                winGridView1.AddColumnAlias("dutycost", "赔付金额");
                winGridView1.AddColumnAlias("remark", "备注");
                winGridView1.AddColumnAlias("SFinCode", "起运站财务编码");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EFinCode", "到达站财务编码");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("StationID", "责任单位编码");
                winGridView1.AddColumnAlias("StationName", "责任单位名称");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货人电话");
                winGridView1.AddColumnAlias("EName", "收货人");
                winGridView1.AddColumnAlias("EPhone", "收货人电话");
                winGridView1.PrintTitle = "赔付";

                columns = "a.AUDITDATE,c.BILLID,CLAIMID,CostFee as DUTYCOST,a.REMARK,d.FinCode SFinCode,STARTSTATION,STARTSTATION AS STARTSTATIONNAME,e.FinCode EFinCode,ENDSTATION,ENDSTATION AS ENDSTATIONNAME,a.STATIONID,a.STATIONID AS STATIONNAME,FREIGHTNAME,PAYMENT,c.SNAME,SPHONE,ENAME,EPHONE ";
                dispColumns = "AuditDate,BillID,ClaimId,dutycost,remark,SFinCode,StartStation,StartStationName,EFinCode,EndStation,EndStationName,StationID,StationName,FreightName,Payment,SName,SPhone,EName,EPhone";
                sql = "select " + columns + " from TFin_CostAccount a ,TC_Claims b,TF_FreightBill c,TM_CityList d,TM_CityList e where a.BusinessID=b.ID and b.BillId=c.BillID and c.StartStation=d.stationid and c.endstation=e.stationid and a.State='1' and Code like'003%' and DeptType='网点'"
                    + " and a.StationID='" + stationID + "' and convert(varchar(10),a.AuditDate,121)='" + reportDate + "' ";

                winGridView1.DisplayColumns = dispColumns;
            }
            //赔付-判责公司
            if (dataType == "PayCostAll" || dataType == "PayCostAll".ToUpper())
            {
                // Users whose SType is -1 or 2 see the station-type picker, the search button and
                // the Excel export button; for everyone else they stay hidden. This key spans a
                // range of audit dates from reportDate to the stationID value, with both ends
                // inclusive, instead of a single station and day.
                if (base.LoginUserInfo.SType == -1 || base.LoginUserInfo.SType == 2)
                {
                    labelControl2.Visible = true;
                    txtSType.Visible = true;
                    btnSearch.Visible = true;
                    btnExport.Visible = true;
                }
                winGridView1.AddColumnAlias("AuditDate", "审核日期");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("ClaimId", "理赔单号");
                winGridView1.AddColumnAlias("dutycost", "赔付金额");
                winGridView1.AddColumnAlias("remark", "备注");
                winGridView1.AddColumnAlias("SFinCode", "起运站财务编码");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EFinCode", "到达站财务编码");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("StationID", "责任单位编码");
                winGridView1.AddColumnAlias("StationName", "责任单位名称");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货人电话");
                winGridView1.AddColumnAlias("EName", "收货人");
                winGridView1.AddColumnAlias("EPhone", "收货人电话");
                winGridView1.PrintTitle = "赔付明细";

                

                // Start and end names come directly from the d and e city-list joins. StationName
                // still holds the responsible unit's ID, and both the display handler and
                // btnExport_Click resolve it through CityListDataTable.
                columns = "a.AUDITDATE,c.BILLID,CLAIMID,CostFee as DUTYCOST,a.REMARK,d.FinCode SFinCode,STARTSTATION,d.STATIONName AS STARTSTATIONNAME,e.FinCode EFinCode,ENDSTATION,e.STATIONName AS ENDSTATIONNAME,a.STATIONID,a.STATIONID AS STATIONNAME,FREIGHTNAME,PAYMENT,c.SNAME,SPHONE,ENAME,EPHONE ";
                dispColumns = "AuditDate,BillID,ClaimId,dutycost,remark,SFinCode,StartStation,StartStationName,EFinCode,EndStation,EndStationName,StationID,StationName,FreightName,Payment,SName,SPhone,EName,EPhone";
                sql = "select " + columns + " from TFin_CostAccount a ,TC_Claims b,TF_FreightBill c,TM_CityList d,TM_CityList e,TM_CityList f where a.BusinessID=b.ID and b.BillId=c.BillID and c.StartStation=d.stationid and c.endstation=e.stationid and a.stationid=f.stationid and a.State='1' and Code like'003%' and DeptType='网点'"
                    + "  and convert(varchar(10),a.AuditDate,121)>='" + reportDate + "' and convert(varchar(10),a.AuditDate,121)<='" + stationID + "'";
                // A chosen station type filters the responsible unit's stype through the f join.
                // With no choice, or the empty All item, the user's BelongHQ station is excluded
                // instead; the two conditions never apply together.
                if (txtSType.EditValue != null && txtSType.EditValue.ToString() != "")
                {
                    sql += @" and f.stype ='" + txtSType.EditValue.ToString().Replace("'", "''") + "' ";
                }
                else
                {
                    sql += " and a.StationID!='" + LoginUserInfo.BelongHQ + "' ";
                }
                // Users of SType 1, 0 or 3 see only claims whose bill starts or ends at their own
                // station. Other types get no station restriction.
                if (LoginUserInfo.SType == 1 || LoginUserInfo.SType == 0 || LoginUserInfo.SType == 3)
                {
                    sql += @" and (c.StartStation='" + LoginUserInfo.StationID + @"' or c.endstation='" + LoginUserInfo.StationID + @"' ) ";
                }
                winGridView1.DisplayColumns = dispColumns;
            }
            //燃油费
            if (dataType == "OilCost" || dataType == "OilCost".ToUpper())
            {
                // Fuel-card records for this station created on the report day. StationID is
                // copied into StationName for the name lookup, and Cost is summed in the footer.
                winGridView1.AddColumnAlias("CreateTime", "加油时间");
                winGridView1.AddColumnAlias("OilCard", "油卡编号");
                winGridView1.AddColumnAlias("StationID", "网点编码");
                winGridView1.AddColumnAlias("StationName", "网点名称");
                winGridView1.AddColumnAlias("CarCode", "车牌号");
                winGridView1.AddColumnAlias("OilType", "油品类型");
                winGridView1.AddColumnAlias("Cost", "加油金额");
                winGridView1.AddColumnAlias("Price", "单价");
                winGridView1.AddColumnAlias("Amount", "升数");
                winGridView1.AddColumnAlias("Mileage", "里程数");
                winGridView1.AddColumnAlias("Recorder", "操作人");
                winGridView1.AddColumnAlias("Remark", "备注");
                winGridView1.PrintTitle = "燃油";
                columns = "CreateTime,OilCard,StationID,StationID as StationName,CarCode,OilType,Cost,Price,Amount,Mileage,Recorder,Remark";
                dispColumns = "CreateTime,OilCard,StationID,StationName,CarCode,OilType,Cost,Price,Amount,Mileage,Recorder,Remark";

                sql = "select " + columns + " from  TT_OilCardDetail where convert(varchar(10),CreateTime,121)='" + reportDate + "' and stationID='" + stationID + "' ";
                winGridView1.DisplayColumns = dispColumns;
            }
            //短信发送记录
            if (dataType == "SMSFee" || dataType == "SMSFee".ToUpper())
            {
                // SMS records sent by this station on the report day with State 1, joined twice to
                // the city list for start and end names.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendStation", "起运站编码");
                winGridView1.AddColumnAlias("Saddress", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("Eaddress", "到达站名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("SHFValue", "发付送货费");
                winGridView1.AddColumnAlias("SendDate", "发送日期");
                winGridView1.AddColumnAlias("Price", "金额");
                winGridView1.PrintTitle = "短信发送记录";
                // The unit price is read from the SMSPrice entry of TM_SysConfig and stays 0 when
                // that row is missing. It is then written into the select list as a constant, so
                // every row shows the same Price, and the footer sum is the price times the row
                // count, for example 0.05 × 40 = 2.
                decimal smsprice = 0;
                DataTable dttn = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select ConValue from TM_SysConfig where ConName='SMSPrice'");
                if (dttn.Rows.Count > 0)
                {
                    smsprice = dttn.Rows[0][0].ToString().ToDecimal();
                }
                columns = "a.BillID,SendStation,c.StationName Saddress,EndStation,d.StationName Eaddress,Payment,Carriage,SHFValue,b.SendDate," + smsprice + " as Price";
                dispColumns = "BillID,SendStation,Saddress,EndStation,Eaddress,Payment,Carriage,SHFValue,SendDate,Price";
                sql = "select " + columns + " from TF_FreightBill a,TM_SMS b,TM_CityList c,TM_CityList d where a.BillID=b.BillID and a.StartStation=c.StationID and a.EndStation=d.StationID and CONVERT(varchar(10),b.SendDate,121)='" + reportDate + "' and b.SendStation='" + stationID + "' and b.State=1 ";
                winGridView1.DisplayColumns = dispColumns;
            }
            //分成记账-明细
            if (dataType == "FinancialCost" || dataType == "FinancialCost".ToUpper())
            {
                // Approved sharing entries (feetype 0, codes starting 004) for this station on the
                // report day. a.StationID, Code and KMCode are each selected a second time so the
                // display handler can show the station, category and subject names.
                winGridView1.AddColumnAlias("FinCode", "财务编码");
                winGridView1.AddColumnAlias("StationID", "合同号");
                winGridView1.AddColumnAlias("StationName", "单位名称");
                winGridView1.AddColumnAlias("Code", "类型编码");
                winGridView1.AddColumnAlias("CodeName", "类型名称");
                winGridView1.AddColumnAlias("KMCode", "科目编码");
                winGridView1.AddColumnAlias("KMName", "科目名称");
                winGridView1.AddColumnAlias("CostFee", "金额");
                winGridView1.AddColumnAlias("Remark", "费用说明");
                winGridView1.AddColumnAlias("OperName", "操作人");
                winGridView1.AddColumnAlias("OperDate", "操作日期");
                winGridView1.AddColumnAlias("Auditer", "复核人");
                winGridView1.AddColumnAlias("AuditDate", "复核日期");
                winGridView1.PrintTitle = "分成记账";
                columns = "AuditDate,FinCode,a.StationID,a.StationID as StationName,Code,Code as CodeName,CostFee,KMCode,KMCode as KMName,Remark,OperName,OperDate,Auditer";
                dispColumns = "AuditDate,FinCode,StationID,StationName,Code,CodeName,CostFee,KMCode,KMName,Remark,OperName,OperDate,Auditer";

                sql = "select " + columns + " from TFin_CostAccount a left join TM_CityList b on a.stationID=b.stationID where State='1' and feetype='0' and Code like'004%' and DeptType='网点' and convert(varchar(10),AuditDate,121)='" + reportDate + "' and a.stationID='" + stationID + "' ";
                winGridView1.DisplayColumns = dispColumns;
            }
            //科目记账明细表
            if (dataType == "FinancialAll" || dataType == "FinancialAll".ToUpper())
            {
                // Users whose SType is -1 or 2 get the subject and station-type pickers, the
                // search button and both export buttons. The range runs from reportDate to the
                // stationID value, both inclusive, and the inner join keeps only stations where
                // isvalid or IsDisplay is not 0.
                if(base.LoginUserInfo.SType == -1 || base.LoginUserInfo.SType == 2)
                {
                    labelControl1.Visible = true;
                    txtKMCode.Visible = true;
                    labelControl2.Visible = true;
                    txtSType.Visible = true;
                    btnSearch.Visible = true;
                    btnExport.Visible = true;
                    btnExportPZ.Visible = true;
                }
                winGridView1.AddColumnAlias("FinCode", "财务编码");
                winGridView1.AddColumnAlias("StationID", "合同号");
                winGridView1.AddColumnAlias("StationName", "单位名称");
                winGridView1.AddColumnAlias("Code", "类型编码");
                winGridView1.AddColumnAlias("CodeName", "类型名称");
                winGridView1.AddColumnAlias("KMCode", "科目编码");
                winGridView1.AddColumnAlias("KMName", "科目名称");
                winGridView1.AddColumnAlias("CostFee", "金额");
                winGridView1.AddColumnAlias("Remark", "费用说明");
                winGridView1.AddColumnAlias("OperName", "操作人");
                winGridView1.AddColumnAlias("OperDate", "操作日期");
                winGridView1.AddColumnAlias("Auditer", "复核人");
                winGridView1.AddColumnAlias("AuditDate", "复核日期");
                winGridView1.PrintTitle = "记账明细";
                columns = "AuditDate,FinCode,a.StationID,a.StationID as StationName,Code,Code as CodeName,CostFee,KMCode,KMCode as KMName,Remark,OperName,OperDate,Auditer";
                dispColumns = "AuditDate,FinCode,StationID,StationName,Code,CodeName,CostFee,KMCode,KMName,Remark,OperName,OperDate,Auditer";
                sql = "select " + columns + " from TFin_CostAccount a inner join TM_CityList b on a.stationID=b.stationID  and (b.isvalid<>'0' or b.IsDisplay<>'0') where State='1' and feetype='0' and Code like'004%' and DeptType='网点' and convert(varchar(10),AuditDate,121)>='" + reportDate + "' and convert(varchar(10),AuditDate,121)<='" + stationID + "' ";

                // Mirrors the filters of sql but sums CostFee per FinCode, station, name and
                // stype, giving one voucher line per station. Its AuditDate column is the literal
                // range end, so btnExportPZ dates every grouped line on that day. The group by
                // clause is added only after all the filters below.
                PZSql = "select '" + stationID + "' as AuditDate,FinCode,a.StationID,StationName,sum(CostFee) CostFee,stype from TFin_CostAccount a left join TM_CityList b on a.stationID=b.stationID and (b.isvalid<>'0' or b.IsDisplay<>'0') where State='1' and feetype='0' and Code like'004%' and DeptType='网点' and convert(varchar(10),AuditDate,121)>='" + reportDate + "' and convert(varchar(10),AuditDate,121)<='" + stationID + "'";
                // A chosen subject filters both queries, becomes strDFKM and enables btnExportPZ,
                // since strDFKM supplies that export's credit account. With no subject the voucher
                // button is disabled.
                if (txtKMCode.EditValue != null && txtKMCode.EditValue.ToString() != "")
                {
                    sql += " and KMCode='" + txtKMCode.EditValue.ToString().Replace("'", "''") + "'";
                    PZSql += " and KMCode='" + txtKMCode.EditValue.ToString().Replace("'", "''") + "'";
                    strDFKM = txtKMCode.EditValue.ToString();
                    btnExportPZ.Enabled = true;
                }
                else
                {
                    btnExportPZ.Enabled = false;
                }
                // A chosen station type filters both queries on stype. The empty All item adds
                // nothing.
                if (txtSType.EditValue != null && txtSType.EditValue.ToString() != "")
                {
                    sql += @" and stype ='" + txtSType.EditValue.ToString().Replace("'", "''") + "' ";
                    PZSql += @" and stype ='" + txtSType.EditValue.ToString().Replace("'", "''") + "' ";
                }
                // Users of SType 1, 0 or 3 are limited to their own station in the grid query
                // only. PZSql gets no such filter, and btnExportPZ is made visible only for SType
                // -1 or 2.
                if (LoginUserInfo.SType == 1 || LoginUserInfo.SType == 0 || LoginUserInfo.SType == 3)
                {
                    sql += @" and a.stationID='" + LoginUserInfo.StationID + @"' ";
                }

                // Appended last because group by must follow every WHERE condition added above.
                PZSql += " group by FinCode,a.StationID,StationName,stype";
                winGridView1.DisplayColumns = dispColumns;
            }
            //应收记账
            if (dataType == "YSCost" || dataType == "YSCost".ToUpper())
            {
                // Receivable entries: the same filters as FinancialCost, but with feetype 1 and no
                // city-list join, for this station on the report day.
                winGridView1.AddColumnAlias("DeptType", "单位类型");
                winGridView1.AddColumnAlias("StationID", "合同号");
                winGridView1.AddColumnAlias("StationName", "单位名称");
                winGridView1.AddColumnAlias("Code", "类型编码");
                winGridView1.AddColumnAlias("CodeName", "类型名称");
                winGridView1.AddColumnAlias("CostFee", "金额");
                winGridView1.AddColumnAlias("Remark", "费用说明");
                winGridView1.AddColumnAlias("OperName", "操作人");
                winGridView1.AddColumnAlias("OperDate", "操作日期");
                winGridView1.AddColumnAlias("Auditer", "复核人");
                winGridView1.AddColumnAlias("AuditDate", "复核日期");
                winGridView1.PrintTitle = "应收记账";
                columns = "AuditDate,StationID,StationID as StationName,Code,Code as CodeName,CostFee,Remark,OperName,OperDate,Auditer";
                dispColumns = "AuditDate,StationID,StationName,Code,CodeName,CostFee,Remark,OperName,OperDate,Auditer";

                sql = "select " + columns + " from TFin_CostAccount where State='1' and feetype='1' and Code like'004%' and DeptType='网点' and convert(varchar(10),AuditDate,121)='" + reportDate + "' and stationID='" + stationID + "' ";
                winGridView1.DisplayColumns = dispColumns;
            }

            //到货分成
            if (dataType == "ArriveMoney" || dataType == "ArriveMoney".ToUpper())
            {
                // Arrival share EFee for allocations taken at this station that are allocated,
                // valid, non-zero and have FP_Date on the report day. TakeDate comes through the
                // left-joined take balance, and TakeStation is shown as a name. Six amount columns
                // are summed in the footer.
                winGridView1.AddColumnAlias("TakeDate", "提货日期");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("TaxValue", "税金");
                winGridView1.AddColumnAlias("XXFValue", "短途费");
                winGridView1.AddColumnAlias("BFValue", "保值费");
                winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
                winGridView1.AddColumnAlias("EFee", "到货分成");
                winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
                winGridView1.PrintTitle = "到货分成";

                columns = "TakeDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,EFee,a.TakeStation as TakeStationName";
                dispColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,EFee,TakeStationName";
                sql = "select " + columns + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid where IfAllocation=1 and IsValid=1 and EFee<>0 "
                    + " and convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.TakeStation='" + stationID + "' order by TakeDate ";


                winGridView1.DisplayColumns = dispColumns;
            }
            //发货分成
            if (dataType == "SendMoney" || dataType == "SendMoney".ToUpper())
            {
                // Sending share SFee for allocations whose start station is this one, with the
                // same allocation, validity and FP_Date filters as ArriveMoney.
                winGridView1.AddColumnAlias("TakeDate", "提货日期");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("TaxValue", "税金");
                winGridView1.AddColumnAlias("XXFValue", "短途费");
                winGridView1.AddColumnAlias("BFValue", "保费");
                winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
                winGridView1.AddColumnAlias("SFee", "发货分成");
                winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
                winGridView1.PrintTitle = "发货分成";
                columns = "TakeDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,SFee,a.TakeStation as TakeStationName";
                dispColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,SFee,TakeStationName";
                sql = "select " + columns + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid where IfAllocation=1 and IsValid=1 and SFee<>0"
                    + " and convert(varchar(10),FP_Date,121)='" + reportDate + "' and StartStation='" + stationID + "'  order by TakeDate ";


                winGridView1.DisplayColumns = dispColumns;
            }
            //退中转提付
            if (dataType == "BackZZTF" || dataType == "BackZZTF".ToUpper())
            {
                // Transfer-cost refunds for pay-on-delivery bills, built as a union of two
                // sources. The first is normal bills (BillProperty 0) taken at this station with
                // FP_Date on the report day. The second is return bills (BillProperty 1) started
                // here whose HQInDate is the report day. Both need a positive ZZCostValue, and
                // union drops rows that are identical across the two parts.
                winGridView1.AddColumnAlias("TakeDate", "提货日期");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("SubCity", "中转站");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("ZZCostValue", "中转成本");
                winGridView1.PrintTitle = "退中转提付";
                columns = "TakeDate,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,SubCity,a.BillID,a.Payment,a.Carriage,a.ZZCostValue";
                dispColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,ZZCostValue";

                sql = @"select " + columns + " from TFin_PreAllocationData a right join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid right join TF_FreightBill c on a.BillPkid=c.ID where convert(varchar(10),FP_Date,121)='" + reportDate + @"' and b.TakeStation='" + stationID + "' and IfAllocation=1 and IsValid=1 and a.ZZCostValue>0 and a.Payment in('提付') and c.BillProperty='0' "
                    + " union "
                    + "select HQInDate " + columns + " from TF_FreightTransfer b right join TF_FreightBill a on a.ID=b.BillPkid where convert(varchar(10),HQInDate,121)='" + reportDate + @"' and a.StartStation='" + stationID + "' and a.ZZCostValue>0 and a.Payment in('提付') and a.BillProperty='1' ";

                winGridView1.DisplayColumns = dispColumns;
            }
            //退中转发付
            if (dataType == "BackZZFF" || dataType == "BackZZFF".ToUpper())
            {
                // Sender-side version of BackZZTF: allocations taken here with ZZCostValue above
                // zero and one of the four sender payment methods. SubCity is read from the bill
                // by a subquery on BillPkid.
                winGridView1.AddColumnAlias("TakeDate", "提货日期");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("SubCity", "中转站");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("ZZCostValue", "中转成本");
                winGridView1.PrintTitle = "退中转发付";
                columns = "TakeDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,(select SubCity from TF_FreightBill where ID=a.BillPkid) SubCity,BillID,Payment,Carriage,ZZCostValue";
                dispColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,ZZCostValue";

                sql = "select " + columns + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid where convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.TakeStation='" + stationID + @"' and IfAllocation=1 and IsValid=1 and ZZCostValue>0 and Payment in('发付','回单付','月结','代扣') order by TakeDate ";


                winGridView1.DisplayColumns = dispColumns;
            }

            //退中转发付送货费
            if (dataType == "BackZZFFSHF" || dataType == "BackZZFFSHF".ToUpper())
            {
                // Delivery fees on the same transfer-cost allocations, for any payment method
                // except 储值 and with a non-zero SHFValue. It shares its print title, and so its
                // window title, with BackZZFF.
                winGridView1.AddColumnAlias("TakeDate", "提货日期");
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("EndStation", "到达站编码");
                winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                winGridView1.AddColumnAlias("SubCity", "中转站");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("SHFValue", "送货费");
                winGridView1.PrintTitle = "退中转发付";
                columns = "TakeDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,(select SubCity from TF_FreightBill where ID=a.BillPkid) SubCity,BillID,Payment,Carriage,SHFValue";
                dispColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,SHFValue";

                sql = "select " + columns + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid where convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.TakeStation='" + stationID + @"' and IfAllocation=1 and IsValid=1 and ZZCostValue>0 and Payment!='储值' and SHFValue<>0 order by TakeDate ";


                winGridView1.DisplayColumns = dispColumns;
            }
            if (dataType == "BackOldYFCarriage")
            {
                // Pay-on-delivery freight booked back as RedWordType YFRK on the report day, for
                // bills that left head office before a fixed cutoff date. Only the mixed-case key
                // enters this block, and the start name comes from the SAddress column of
                // V_FreightBillInfo.
                winGridView1.AddColumnAlias("StartStation", "起运站编码");
                winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("BillCode", "货号");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("E_YSDate", "记账日期");
                winGridView1.PrintTitle = "退年前提付运费";

                columns = "c.StartStation,c.SAddress as StartStationName,c.BillID,c.BillCode,c.FreightName,a.Payment,a.Carriage,a.RedWordType,a.E_YSDate";
                dispColumns = "StartStation,StartStationName,BillID,BillCode,FreightName,Payment,Carriage,RedWordType,E_YSDate";

                sql = "select " + columns + " from TFin_PreAllocationData a with(nolock) left join TF_FreightTransfer b on a.BillPkid=b.BillPkid left join V_FreightBillInfo c on a.billID=c.billID where convert(varchar(10), E_YSDate,121)='" + reportDate + "' and a.Payment='提付' and RedWordType='YFRK' and HQOutDate < '2020-01-28'  and a.EndStation='" + stationID + "' order by a.BillID";
                winGridView1.DisplayColumns = dispColumns;
            }
            if (dataType == "BackOldYFCommision")
            {
                // Collection amounts from TFin_PreCommisionData for this YS_Station on the report
                // day, where the bill state is 原返 and the head-office exit came before the same
                // cutoff. DSKValue is shown as Commision, the column watched for negatives.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("ArriveStation", "到达站编码");
                winGridView1.AddColumnAlias("ArriveStationName", "到达站名称");
                winGridView1.AddColumnAlias("Commision", "代收款合计");
                winGridView1.AddColumnAlias("RedWordType", "类型");
                winGridView1.AddColumnAlias("YS_Date", "记账日期");
                winGridView1.PrintTitle = "应收货款";
                columns = "b.BillID,EndStation,b.EAddress as ArriveStationName,a.DSKValue as Commision,RedWordType,a.YS_Date";
                dispColumns = "BillID,ArriveStation,ArriveStationName,Commision,RedWordType,YS_Date";

                sql = "select " + columns + " from TFin_PreCommisionData a left join V_FreightBillInfo b on a.BillID=b.BillID left join TF_FreightTransfer c on a.BillPkid=c.BillPkid where convert(varchar(10),YS_Date,121)='" + reportDate + "' and YS_Station='" + stationID + "' and b.State='原返' and HQOutDate < '2020-01-28' ";
                winGridView1.DisplayColumns = dispColumns;
            }
            //冲下沉手续费
            if (dataType == "OffsetThirdPoundage" || dataType == "OffsetThirdPoundage".ToUpper())
            {
                // Third-party fee refunds credited to this BackStation with TakeDate on the report
                // day. SubCity is blanked when it equals the bill's Eaddress.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("Saddress", "起运站");
                winGridView1.AddColumnAlias("Eaddress", "到达网点");
                winGridView1.AddColumnAlias("SubCity", "到达站");
                winGridView1.AddColumnAlias("Commision", "代收款");
                winGridView1.AddColumnAlias("BackPoundage", "退手费费");
                winGridView1.AddColumnAlias("TakeDate", "记账日期");
                winGridView1.AddColumnAlias("BackStation", "提货站编码");
                winGridView1.PrintTitle = "冲到达站下沉手续费";
                columns = "a.BillID,Saddress,Eaddress,(Case when c.Eaddress=c.SubCity then '' else c.SubCity end) SubCity,a.Commision,BackPoundage,a.TakeDate,BackStation";
                dispColumns = "BillID,Saddress,Eaddress,SubCity,Commision,BackPoundage,TakeDate,BackStation";

                sql = "select " + columns + " from TFin_PreThirdPoundage a left join TM_CityList b on a.BackStation=b.StationID left join V_FreightInfo c on a.BillID=c.BillID where convert(varchar(10),a.TakeDate,121)='" + reportDate + "' and BackStation='" + stationID + "' ";
                winGridView1.DisplayColumns = dispColumns;
            }
            //扣下沉手续费
            if (dataType == "KThirdPoundage" || dataType == "KThirdPoundage".ToUpper())
            {
                // The same table seen from the paying side: rows whose PayStation is this station,
                // with the station name taken from the city list.
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("PayStation", "扣除网点编码");
                winGridView1.AddColumnAlias("StationName", "扣除网点名称");
                winGridView1.AddColumnAlias("Commision", "代收款");
                winGridView1.AddColumnAlias("PayPoundage", "下沉手续费");
                winGridView1.AddColumnAlias("TakeDate", "记账日期");
                winGridView1.PrintTitle = "扣下沉手续费";
                columns = "a.BillID,PayStation,StationName,PayPoundage,TakeDate,Commision";
                dispColumns = "BillID,PayStation,StationName,PayPoundage,TakeDate,Commision";

                sql = "select " + columns + " from TFin_PreThirdPoundage a left join TM_CityList b on a.PayStation=b.StationID where convert(varchar(10),TakeDate,121)='" + reportDate + "' and PayStation='" + stationID + "' ";
                winGridView1.DisplayColumns = dispColumns;
            }
            //调账单
            if (dataType == "TransferAccountFee")
            {
                // Approved adjustment slips flagged for the report, for this station on the report
                // day. SQL turns type 0 into 扣款 and type 1 into 退款, and any other value becomes
                // empty text.
                winGridView1.AddColumnAlias("TransferAccountType", "调账类型");
                winGridView1.AddColumnAlias("StationID", "网点编码");
                winGridView1.AddColumnAlias("StationName", "网点名称");
                winGridView1.AddColumnAlias("CostFee", "金额");
                winGridView1.AddColumnAlias("Remark", "调账原因");
                winGridView1.AddColumnAlias("OperName", "制单人");
                winGridView1.AddColumnAlias("OperDate", "制单日期");
                winGridView1.AddColumnAlias("Auditer", "复核人");
                winGridView1.AddColumnAlias("AuditDate", "复核时间");
                winGridView1.PrintTitle = "调账单";
                columns = "case when TransferAccountType='0' then '扣款' when TransferAccountType='1' then '退款' else '' end TransferAccountType,a.StationID,StationName,CostFee,Remark,OperName,OperDate,Auditer,AuditDate";
                dispColumns = "TransferAccountType,StationID,StationName,CostFee,Remark,OperName,OperDate,Auditer,AuditDate";

                sql = "select " + columns + " from TFin_TransferAccount a left join TM_CityList b on a.StationID=b.StationID  where state=1 and TransferAccountReport='1' and  convert(varchar(10),AuditDate,121)='" + reportDate + "' and a.StationID='" + stationID + "' ";
                winGridView1.DisplayColumns = dispColumns;
            }
            // Runs the chosen statement through the freight-bill service and keeps the table in
            // dtsouce before binding, so the exports read exactly the rows the grid shows. The
            // footer is switched on here but stays empty unless a summary is set below.
            dtsouce = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtsouce;
            winGridView1.gridView1.BestFitColumns();
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;

            // Footer sums are set per key on upper-case field names, and each such column must
            // exist in that key's query result. Each listed column gets a Sum summary of its
            // values.
            if (dataType == "ContactsMoney")
            {
                winGridView1.gridView1.Columns["RCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "BehoveCommision")
            {
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            // The footer totals the derived SumPoundage, SF and recomputed TThirdPoundage values
            // rather than raw table columns.
            if (dataType == "CommisionPutOut")
            {
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["StationPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TThirdPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            // Upper-cased on both sides, matching the query block for this key.
            if (dataType.ToUpper() == "BackZFPoundage".ToUpper())
            {
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TThirdPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            }
            if (dataType == "CarriageArrive")
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "OutSideFeeArrive")
            {
                winGridView1.gridView1.Columns["OutSideFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["OutSideFeeZB".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "SHFArrive".ToUpper())
            {
                winGridView1.gridView1.Columns["Deliver".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "CarCost" || dataType == "CarCost".ToUpper())
            {
                winGridView1.gridView1.Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "CarriageSend")
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Deliver".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "SHFSend")
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Deliver".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "BFSend")
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["FreightValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "OutSideFeeSend")
            {
                winGridView1.gridView1.Columns["OutSideFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["OutSideFeeZB".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "OutSideFeeArriveDFL" || dataType == "OutSideFeeArriveDFL".ToUpper())
            {
                winGridView1.gridView1.Columns["OutSideFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["OutSideFeeZB".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "BackPoundage" || dataType == "BackPoundage".ToUpper())
            {
                winGridView1.gridView1.Columns["OldCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["StationPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "BackDkCarriage" || dataType == "BackDkCarriage".ToUpper())
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "ShortCarCost" || dataType == "ShortCarCost".ToUpper())
            {
                winGridView1.gridView1.Columns["FeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "OfficeCost" || dataType == "OfficeCost".ToUpper())
            {
                winGridView1.gridView1.Columns["Cost".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            }
            if (dataType == "MaterialCost" || dataType == "MaterialCost".ToUpper())
            {
                winGridView1.gridView1.Columns["CostFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "PayCost" || dataType == "PayCost".ToUpper())
            {
                winGridView1.gridView1.Columns["dutycost".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "PayCostAll" || dataType == "PayCostAll".ToUpper())
            {
                winGridView1.gridView1.Columns["dutycost".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "OilCost" || dataType == "OilCost".ToUpper())
            {
                winGridView1.gridView1.Columns["Cost".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "SMSFee" || dataType == "SMSFee".ToUpper())
            {
                winGridView1.gridView1.Columns["Price".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "FinancialCost" || dataType == "FinancialCost".ToUpper())
            {
                winGridView1.gridView1.Columns["CostFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "FinancialAll" || dataType == "FinancialAll".ToUpper())
            {
                winGridView1.gridView1.Columns["CostFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "YSCost" || dataType == "YSCost".ToUpper())
            {
                winGridView1.gridView1.Columns["CostFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "ArriveMoney" || dataType == "ArriveMoney".ToUpper())
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["BalanceCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TaxValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["EFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "SendMoney" || dataType == "SendMoney".ToUpper())
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["BalanceCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TaxValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "BackZZTF" || dataType == "BackZZTF".ToUpper())
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["ZZCostValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "BackZZFF" || dataType == "BackZZFF".ToUpper())
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["ZZCostValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "BackZZFFSHF" || dataType == "BackZZFFSHF".ToUpper())
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "BackOldYFCarriage" || dataType == "BackOldYFCarriage".ToUpper())
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "BackOldYFCommision" || dataType == "BackOldYFCommision".ToUpper())
            {
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "OffsetThirdPoundage" || dataType == "OffsetThirdPoundage".ToUpper())
            {
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["BackPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "KThirdPoundage" || dataType == "KThirdPoundage".ToUpper())
            {
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["PayPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            if (dataType == "TransferAccountFee")
            {
                winGridView1.gridView1.Columns["CostFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            // The window title follows the report's print title, so each key opens a differently
            // named window.
            this.Text = winGridView1.PrintTitle;
        }


        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any stored advanced condition and re-runs BindData, which reads the subject
            // and station-type pickers itself.
            advanceCondition = null;
            BindData();
        }

        //快捷查询按键事件
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in any TextEdit except one named txtBillID runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                if ((sender as TextEdit).Name != "txtBillID")
                {
                    btnSearch_Click(null, null);
                }

            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // Builds a FreightBillInfo from a row whose columns carry Chinese captions, inserts it
            // through the freight-bill service and returns the service's result. Text fields are
            // copied as they are. Numbers go through the ToInt32 and ToDecimal extensions. The two
            // dates are set only when they parse and are later than the floor date; otherwise the
            // entity keeps its default value.
            bool inserted = false;
            DateTime minDate = Convert.ToDateTime("1900-01-01");
            DateTime tempDate;
            FreightBillInfo entity = new FreightBillInfo();
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tempDate) && tempDate > minDate)
            {
                entity.SendDate = tempDate;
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
            entity.DeliverType = dr["交接方式"].ToString();
            entity.FreightValue = dr["保价"].ToString().ToDecimal();
            entity.BFRate = dr["保价率"].ToString().ToDecimal();
            entity.BFValue = dr["保费"].ToString().ToDecimal();
            entity.Commision = dr["代收款"].ToString().ToDecimal();
            entity.XXFValue = dr["短途费"].ToString().ToDecimal();
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            entity.TaxValue = dr["税金"].ToString().ToDecimal();
            entity.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tempDate) && tempDate > minDate)
            {
                entity.FillDate = tempDate;
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();
            inserted = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return inserted;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {

            // The dialog gets the freight-bill field types, captions and a fixed column list once,
            // and ConditionChanged is subscribed only at creation, so opening it again does not
            // add handlers.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Keeps the condition for GetConditionSql and re-runs the query.
            advanceCondition = condition;
            BindData();
        }

        private void FrmDailyReportDetail_Load(object sender, EventArgs e)
        {
            // No maximise or minimise button and a fixed single border, so the window keeps its
            // designer size.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }


        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Any exception while opening the bill window is caught and dropped, and the grid
            // stays as it was.
            try
            {
                int rowHandle = winGridView1.gridView1.FocusedRowHandle;
                // A negative handle means no data row is focused, so nothing opens.
                if (rowHandle < 0)
                {
                    return;
                }
                // The mouse position is converted to grid coordinates and hit-tested, so
                // double-clicks on headers, footers or empty space are ignored even when a row has
                // focus.
                Point p = winGridView1.PointToClient(Control.MousePosition);
                GridHitInfo hi = winGridView1.gridView1.CalcHitInfo(p);
                if (!hi.InRowCell)
                {

                    return;
                }
                DataRow dr = this.winGridView1.gridView1.GetDataRow(rowHandle);
                // The column is chosen by its caption, so this depends on AddColumnAlias having
                // captioned BillID as 票号. The RelationBillID path runs only when a column
                // captioned 返程票号 exists.
                if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    string mBillID = dr["BillID"].ToString();
                    if (mBillID != "")
                    {
                        FrmFreightBillDirects frm = new FrmFreightBillDirects();
                        frm.billid = mBillID;
                        frm.ShowDialog();
                    }
                }
                else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "返程票号")
                {
                    string mBillID = dr["RelationBillID"].ToString();
                    if (mBillID != "")
                    {
                        FrmFreightBillDirects frm = new FrmFreightBillDirects();
                        frm.billid = mBillID;
                        frm.ShowDialog();
                    }
                }

            }
            catch (Exception)
            {

            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Writes dtsouce to an .xls file named after the print title and today's date. The
            // layout is the FinancialAll one for that key, and otherwise the claim layout built
            // for PayCostAll, the other key whose block shows this button. If the save dialog is
            // cancelled, spath is empty and nothing is written.
            string spath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", winGridView1.PrintTitle + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(spath))
            {

                // Comma-separated column list for DataTableHelper.CreateTable. The |int suffix
                // gives 序号 an integer type, while the other names carry no suffix.
                string structure = "序号|int,审核日期,票号,理赔单号,赔付金额,备注,起运站财务编码,起运站编码,起运站名称,到达站财务编码,到达站编码,到达站名称,责任单位编码,责任单位名称,货物名称,运费方式,发货人,发货人电话,收货人,收货人电话";
                if (dataType == "FinancialAll" || dataType == "FinancialAll".ToUpper())
                {
                    structure = "序号|int,复核日期,财务编码,合同号,单位名称,类型编码,类型名称,金额,科目编码,科目名称,费用说明,操作人,操作日期,复核人";
                }
                DataTable dtResult = DataTableHelper.CreateTable(structure);
                // Row numbers start at 1 and rise by one for each exported row.
                int iCount = 1;
                for (int i = 0; i < dtsouce.Rows.Count; i++)
                {
                    DataRow dr = dtResult.NewRow();
                    dr["序号"] = iCount++;
                    if (dataType == "FinancialAll" || dataType == "FinancialAll".ToUpper())
                    {
                        dr["复核日期"] = dtsouce.Rows[i]["AuditDate"].ToString();
                        dr["财务编码"] = dtsouce.Rows[i]["FinCode"].ToString();
                        dr["合同号"] = dtsouce.Rows[i]["StationID"].ToString();
                        dr["单位名称"] = dtsouce.Rows[i]["StationName"].ToString();
                        dr["类型编码"] = dtsouce.Rows[i]["Code"].ToString();
                        dr["类型名称"] = dtsouce.Rows[i]["CodeName"].ToString();
                        dr["金额"] = dtsouce.Rows[i]["CostFee"].ToString();
                        dr["科目编码"] = dtsouce.Rows[i]["KMCode"].ToString();
                        // The subject name is looked up in dttype by code. An unknown code leaves
                        // the cell unset, and an empty code sets it to empty text.
                        if (dtsouce.Rows[i]["KMCode"].ToString() != "")
                        {
                            DataRow[] drx = dttype.Select("Code='" + dtsouce.Rows[i]["KMCode"].ToString() + "'");
                            if (drx.Length > 0)
                            {
                                dr["科目名称"] = drx[0]["Name"].ToString();
                            }
                        }
                        else
                        {
                            dr["科目名称"] = "";
                        }
                        dr["费用说明"] = dtsouce.Rows[i]["Remark"].ToString();
                        dr["操作人"] = dtsouce.Rows[i]["OperName"].ToString();
                        dr["操作日期"] = dtsouce.Rows[i]["OperDate"].ToString();
                        dr["复核人"] = dtsouce.Rows[i]["Auditer"].ToString();
                    }
                    else
                    {
                        dr["审核日期"] = dtsouce.Rows[i]["AuditDate"].ToString();
                        dr["票号"] = dtsouce.Rows[i]["BillID"].ToString();
                        dr["理赔单号"] = dtsouce.Rows[i]["ClaimId"].ToString();
                        dr["赔付金额"] = dtsouce.Rows[i]["dutycost"].ToString();
                        dr["备注"] = dtsouce.Rows[i]["remark"].ToString();
                        dr["起运站财务编码"] = dtsouce.Rows[i]["SFinCode"].ToString();
                        dr["起运站编码"] = dtsouce.Rows[i]["StartStation"].ToString();
                        dr["起运站名称"] = dtsouce.Rows[i]["StartStationName"].ToString();
                        dr["到达站财务编码"] = dtsouce.Rows[i]["EFinCode"].ToString();
                        dr["到达站编码"] = dtsouce.Rows[i]["EndStation"].ToString();
                        dr["到达站名称"] = dtsouce.Rows[i]["EndStationName"].ToString();
                        dr["责任单位编码"] = dtsouce.Rows[i]["StationID"].ToString();
                        // The unit name is resolved through CityListDataTable because the query's
                        // StationName column holds the unit ID, not its name.
                        DataRow[] drx = this.CityListDataTable.Select("StationId='" + dtsouce.Rows[i]["StationID"].ToString() + "'");
                        if (drx.Length > 0)
                        {
                            dr["责任单位名称"] = drx[0]["StationName"].ToString();
                        }
                        dr["货物名称"] = dtsouce.Rows[i]["FreightName"].ToString();
                        dr["运费方式"] = dtsouce.Rows[i]["Payment"].ToString();
                        dr["发货人"] = dtsouce.Rows[i]["SName"].ToString();
                        dr["发货人电话"] = dtsouce.Rows[i]["SPhone"].ToString();
                        dr["收货人"] = dtsouce.Rows[i]["EName"].ToString();
                        dr["收货人电话"] = dtsouce.Rows[i]["EPhone"].ToString();
                    }
                    dtResult.Rows.Add(dr);
                }
                try
                {
                    string strErr = "";
                    // Errors come back either as text in strErr or as an exception. Both are shown
                    // to the user, and exceptions are also logged. On success the user may open
                    // the file with the program registered for it.
                    AsposeExcelTools.DataTableToExcel2(dtResult, spath, out strErr);
                    if (!string.IsNullOrEmpty(strErr))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strErr));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(spath);
                        }
                    }
                }
                catch (Exception er)
                {
                    LogTextHelper.Error(er);
                    MessageDxUtil.ShowError(er.Message);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExportPZ_Click(object sender, EventArgs e)
        {
            // Name of the amount column in both possible sources: dtsouce and the PZSql result.
            string valuenm = "CostFee";
            string hskm = "112202";//公司往来科目 ,分理处往来科目
            string spath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "记账明细凭证-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(spath))
            {
                // Fixed column list of the voucher sheet. Only 行号 carries the integer suffix.
                string structure = "会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方";
                DataTable dtResult = DataTableHelper.CreateTable(structure);
                int iCount = 1;
                // This local table hides the field for the rest of the method, so swapping in the
                // PZSql result leaves the grid and later exports unchanged.
                DataTable dtsouce = this.dtsouce;
                // The grouped query runs fresh at export time, using the filters stored in PZSql
                // by the last FinancialAll BindData.
                if (strDFKM == "605101")
                {
                    dtsouce = CallerFactory<ICommonFunctionService>.Instance.SqlTable(PZSql);
                }
                for (int i = 0; i < dtsouce.Rows.Count; i++)
                {
                    // Zero amounts are skipped, and iCount advances only for written lines, so
                    // line numbers stay continuous. For rows with amounts 100, 0 and 40, the debit
                    // lines get numbers 1 and 2.
                    if (dtsouce.Rows[i][valuenm].ToString().ToDecimal() == 0)
                    {
                        continue;
                    }
                    // AuditDate sets the period month and every date field of the line; for
                    // example, a date in March gives the period 3. For PZSql rows this value is
                    // the range-end text, so every grouped line carries that day.
                    DateTime thedate = Convert.ToDateTime(dtsouce.Rows[i]["AuditDate"]);
                    DataRow dr = dtResult.NewRow();
                    // Header fields such as the voucher type, number, preparer and bookkeeper are
                    // the same fixed literals on every line, debit or credit.
                    dr["会计期间"] = thedate.Month.ToString();
                    dr["凭证类别字"] = "记";
                    dr["凭证类别排序号"] = "1";
                    dr["凭证编号"] = "179";
                    dr["行号"] = iCount++;
                    dr["制单日期"] = thedate.ToString("yyyy-MM-dd");
                    dr["附单据数"] = "-1";
                    dr["制单人"] = "陈一";
                    dr["审核人"] = "";
                    dr["记账人"] = "刘二";
                    dr["记账标志"] = "0";
                    dr["出纳人"] = "";
                    dr["凭证标志"] = "";
                    dr["凭证头自定义项1"] = "";
                    dr["凭证头自定义项2"] = "";
                    // Grouped rows already carry the real station name from the city-list join.
                    // Otherwise StationName holds the station ID and is resolved through
                    // CityListDataTable, and the text falls back to the remark alone when the ID
                    // is unknown.
                    if (strDFKM == "605101")
                    {
                        dr["摘要"] = dtsouce.Rows[i]["StationName"].ToString() + "补票费" + dtsouce.Rows[i][valuenm].ToString();
                    }
                    else
                    {
                        DataRow[] drx = CityListDataTable.Select("stationid='" + dtsouce.Rows[i]["StationName"].ToString() + "'");
                        if (drx.Length > 0)
                        {
                            dr["摘要"] = drx[0]["StationName"].ToString() + dtsouce.Rows[i]["Remark"].ToString();
                        }
                        else
                        {
                            dr["摘要"] = dtsouce.Rows[i]["Remark"].ToString();
                        }
                    }
                    dr["科目编码"] = hskm;
                    dr["币种"] = "";
                    // Debit lines take the row's amount, and the credit column holds the fixed
                    // text $0.00; the credit lines below reverse this.
                    dr["借方金额"] = dtsouce.Rows[i][valuenm].ToString();
                    dr["贷方金额"] = "$0.00";
                    dr["外币借方金额"] = "0";
                    dr["外币贷方金额"] = "0";
                    dr["汇率"] = "0";
                    dr["数量借方"] = "0";
                    dr["数量贷方"] = "0";
                    dr["结算方式编码"] = "";
                    dr["票号"] = "";
                    dr["票号发生日期"] = thedate.ToString("yyyy-MM-dd");
                    dr["部门编码"] = "";
                    dr["职员编码"] = "";
                    // FinCode, the station's financial code, goes into the customer code so each
                    // debit is tied to its station.
                    dr["客户编码"] = (dtsouce.Rows[i]["FinCode"].ToString());//客户编码，
                    dr["项目大类编码"] = "";
                    dr["业务员"] = "";
                    dr["对方科目编码"] = "112202";
                    dr["银行帐两清标志"] = "";
                    dr["往来帐两清标志"] = "";
                    dr["是否核销"] = "0";
                    dr["外部凭证帐套号"] = "";
                    dr["外部凭证会计年度"] = "";
                    dr["外部凭证系统名称"] = "";
                    dr["外部凭证系统版本号"] = "";
                    dr["外部凭证制单日期"] = thedate.ToString("yyyy-MM-dd");
                    dr["外部凭证会计期间"] = "";
                    dr["外部凭证业务类型"] = "";
                    dr["外部凭证业务号"] = "";
                    dr["日期"] = "";
                    dr["标志"] = "";
                    dr["外部凭证单据号"] = "0";
                    dr["凭证是否可修改"] = "1";
                    dr["凭证分录是否可增删"] = "0";
                    dr["凭证合计金额是否保值"] = "0";
                    dr["分录数值是否可修改"] = "1";
                    dr["分录科目是否可修改"] = "1";
                    dr["分录受控科目可用状态"] = "***";
                    dr["分录往来项是否可修改"] = "1";
                    dr["分录部门是否可修改"] = "1";
                    dr["分录项目是否可修改"] = "1";
                    dr["分录往来项是否必输"] = "0";
                    dr["自定义字段1"] = "";
                    dr["自定义字段2"] = "";
                    dr["自定义字段3"] = "";
                    dr["自定义字段4"] = "";
                    dr["自定义字段5"] = "";
                    dr["自定义字段6"] = "";
                    dr["自定义字段7"] = "";
                    dr["自定义字段8"] = "";
                    dr["自定义字段9"] = "";
                    dr["自定义字段10"] = "";
                    dr["现金项目编号"] = "";
                    dr["现金借方"] = "";
                    dr["现金贷方"] = "";
                    dtResult.Rows.Add(dr);
                }
                if (strDFKM == "605101")
                {
                    // The loop body runs at most once. It writes a single credit line dated by the
                    // first row, and writes nothing when PZSql returned no rows.
                    for (int i = 0; i < 1 && i < dtsouce.Rows.Count; i++)
                    {
                        //先汇总
                        DateTime thedate = Convert.ToDateTime(dtsouce.Rows[i]["AuditDate"]);
                        DataRow dr = dtResult.NewRow();
                        dr["会计期间"] = thedate.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        dr["行号"] = iCount++;
                        dr["制单日期"] = thedate.ToString("yyyy-MM-dd");
                        dr["附单据数"] = "-1";
                        dr["制单人"] = "陈一";
                        dr["审核人"] = "";
                        dr["记账人"] = "刘二";
                        dr["记账标志"] = "0";
                        dr["出纳人"] = "";
                        dr["凭证标志"] = "";
                        dr["凭证头自定义项1"] = "";
                        dr["凭证头自定义项2"] = "";
                        // Compute sums CostFee per station type. With type-1 rows of 100 and 50
                        // and a type-0 row of 30, r = 150 and f = 30, and the summary reads
                        // 分公司补票费150分部补票费30. The text names only types whose sum is not zero.
                        decimal r = dtsouce.Compute("sum(" + valuenm + ")", "stype='1'").ToString().ToDecimal();
                        decimal f = dtsouce.Compute("sum(" + valuenm + ")", "stype='0'").ToString().ToDecimal();
                        string str = "";
                        if (r != 0)
                        {
                            str += "分公司补票费" + r;
                        }
                        if (f != 0)
                        {
                            str += "分部补票费" + f;
                        }
                        dr["摘要"] = str;
                        dr["科目编码"] = strDFKM;
                        dr["币种"] = "";
                        dr["借方金额"] = "$0.00";
                        // The credit is the sum over all rows, with an empty filter. Zero rows add
                        // nothing, so it equals the total of the debit lines written above; in the
                        // example it is 180. Rows of any other stype count in this total but not
                        // in the summary text.
                        dr["贷方金额"] = dtsouce.Compute("sum(" + valuenm + ")", "").ToString();
                        dr["外币借方金额"] = "0";
                        dr["外币贷方金额"] = "0";
                        dr["汇率"] = "0";
                        dr["数量借方"] = "0";
                        dr["数量贷方"] = "0";
                        dr["结算方式编码"] = "";
                        dr["票号"] = "";
                        dr["票号发生日期"] = thedate.ToString("yyyy-MM-dd");
                        dr["部门编码"] = "";
                        dr["职员编码"] = "";
                        dr["客户编码"] = "";//客户编码，
                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
                        dr["对方科目编码"] = "112202";
                        dr["银行帐两清标志"] = "";
                        dr["往来帐两清标志"] = "";
                        dr["是否核销"] = "0";
                        dr["外部凭证帐套号"] = "";
                        dr["外部凭证会计年度"] = "";
                        dr["外部凭证系统名称"] = "";
                        dr["外部凭证系统版本号"] = "";
                        dr["外部凭证制单日期"] = thedate.ToString("yyyy-MM-dd");
                        dr["外部凭证会计期间"] = "";
                        dr["外部凭证业务类型"] = "";
                        dr["外部凭证业务号"] = "";
                        dr["日期"] = "";
                        dr["标志"] = "";
                        dr["外部凭证单据号"] = "0";
                        dr["凭证是否可修改"] = "1";
                        dr["凭证分录是否可增删"] = "0";
                        dr["凭证合计金额是否保值"] = "0";
                        dr["分录数值是否可修改"] = "1";
                        dr["分录科目是否可修改"] = "1";
                        dr["分录受控科目可用状态"] = "***";
                        dr["分录往来项是否可修改"] = "1";
                        dr["分录部门是否可修改"] = "1";
                        dr["分录项目是否可修改"] = "1";
                        dr["分录往来项是否必输"] = "0";
                        dr["自定义字段1"] = "";
                        dr["自定义字段2"] = "";
                        dr["自定义字段3"] = "";
                        dr["自定义字段4"] = "";
                        dr["自定义字段5"] = "";
                        dr["自定义字段6"] = "";
                        dr["自定义字段7"] = "";
                        dr["自定义字段8"] = "";
                        dr["自定义字段9"] = "";
                        dr["自定义字段10"] = "";
                        dr["现金项目编号"] = "";
                        dr["现金借方"] = "";
                        dr["现金贷方"] = "";
                        dtResult.Rows.Add(dr);
                    }
                }
                else
                {
                    // For any other subject, each non-zero row gets its own credit line on
                    // strDFKM. These mirror the debit lines row for row, with the same amount and
                    // FinCode, and take the next line numbers after the debits.
                    for (int i = 0; i < dtsouce.Rows.Count; i++)
                    {
                        if (dtsouce.Rows[i][valuenm].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }
                        //先汇总
                        DateTime thedate = Convert.ToDateTime(dtsouce.Rows[i]["AuditDate"]);
                        DataRow dr = dtResult.NewRow();
                        dr["会计期间"] = thedate.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        dr["行号"] = iCount++;
                        dr["制单日期"] = thedate.ToString("yyyy-MM-dd");
                        dr["附单据数"] = "-1";
                        dr["制单人"] = "陈一";
                        dr["审核人"] = "";
                        dr["记账人"] = "刘二";
                        dr["记账标志"] = "0";
                        dr["出纳人"] = "";
                        dr["凭证标志"] = "";
                        dr["凭证头自定义项1"] = "";
                        dr["凭证头自定义项2"] = "";
                        // StationName holds the station ID in this path, so it is resolved through
                        // CityListDataTable, with the remark alone as the fallback.
                        DataRow[] drx = CityListDataTable.Select("stationid='" + dtsouce.Rows[i]["StationName"].ToString() + "'");
                        if (drx.Length > 0)
                        {
                            dr["摘要"] = drx[0]["StationName"].ToString() + dtsouce.Rows[i]["Remark"].ToString();
                        }
                        else
                        {
                            dr["摘要"] = dtsouce.Rows[i]["Remark"].ToString();
                        }
                        dr["科目编码"] = strDFKM;
                        dr["币种"] = "";
                        dr["借方金额"] = "$0.00";
                        // The credit column carries the row amount, and the debit column the fixed
                        // $0.00 text.
                        dr["贷方金额"] = dtsouce.Rows[i][valuenm].ToString();
                        dr["外币借方金额"] = "0";
                        dr["外币贷方金额"] = "0";
                        dr["汇率"] = "0";
                        dr["数量借方"] = "0";
                        dr["数量贷方"] = "0";
                        dr["结算方式编码"] = "";
                        dr["票号"] = "";
                        dr["票号发生日期"] = thedate.ToString("yyyy-MM-dd");
                        dr["部门编码"] = "";
                        dr["职员编码"] = "";
                        dr["客户编码"] = (dtsouce.Rows[i]["FinCode"].ToString());//客户编码，
                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
                        dr["对方科目编码"] = "112202";
                        dr["银行帐两清标志"] = "";
                        dr["往来帐两清标志"] = "";
                        dr["是否核销"] = "0";
                        dr["外部凭证帐套号"] = "";
                        dr["外部凭证会计年度"] = "";
                        dr["外部凭证系统名称"] = "";
                        dr["外部凭证系统版本号"] = "";
                        dr["外部凭证制单日期"] = thedate.ToString("yyyy-MM-dd");
                        dr["外部凭证会计期间"] = "";
                        dr["外部凭证业务类型"] = "";
                        dr["外部凭证业务号"] = "";
                        dr["日期"] = "";
                        dr["标志"] = "";
                        dr["外部凭证单据号"] = "0";
                        dr["凭证是否可修改"] = "1";
                        dr["凭证分录是否可增删"] = "0";
                        dr["凭证合计金额是否保值"] = "0";
                        dr["分录数值是否可修改"] = "1";
                        dr["分录科目是否可修改"] = "1";
                        dr["分录受控科目可用状态"] = "***";
                        dr["分录往来项是否可修改"] = "1";
                        dr["分录部门是否可修改"] = "1";
                        dr["分录项目是否可修改"] = "1";
                        dr["分录往来项是否必输"] = "0";
                        dr["自定义字段1"] = "";
                        dr["自定义字段2"] = "";
                        dr["自定义字段3"] = "";
                        dr["自定义字段4"] = "";
                        dr["自定义字段5"] = "";
                        dr["自定义字段6"] = "";
                        dr["自定义字段7"] = "";
                        dr["自定义字段8"] = "";
                        dr["自定义字段9"] = "";
                        dr["自定义字段10"] = "";
                        dr["现金项目编号"] = "";
                        dr["现金借方"] = "";
                        dr["现金贷方"] = "";
                        dtResult.Rows.Add(dr);
                    }
                }
                try
                {
                    string strErr = "";
                    // The same error handling as btnExport_Click: strErr text or an exception is
                    // shown, exceptions are also logged, and on success the user may open the
                    // file.
                    AsposeExcelTools.DataTableToExcel2(dtResult, spath, out strErr);
                    if (!string.IsNullOrEmpty(strErr))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strErr));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(spath);
                        }
                    }
                }
                catch (Exception er)
                {
                    LogTextHelper.Error(er);
                    MessageDxUtil.ShowError(er.Message);
                }

            }
        }
    }
}
