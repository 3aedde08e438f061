/*
 * Lists the detail rows behind one figure of a branch's daily financial report and exports them to
 * Excel. The constructor fixes a branch code, a day and a report kind. BindData then picks that
 * kind's captions, column list and SQL SELECT, runs the statement through the freight-bill
 * service, binds the returned table to winGridView1 and turns on footer sums for the kind's amount
 * columns. While the grid paints, gridView1_CustomColumnDisplayText swaps code columns for branch
 * or category names and letter codes for labels, and gridView1_DataSourceChanged resets column
 * widths after each bind. btnExport_Click pairs the same result columns with Chinese headers, and
 * Export writes dtinfo, the last bound table, to an .xls file; InitDictItem must fill catelist
 * before the first bind, and every refresh or search reruns BindData with the same branch, day and
 * kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 财务日报明细
    /// </summary>
    public partial class FrmEveryDayReportDetail :  MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Branch code, already quote-doubled for direct use inside the SQL literals.
        /// </summary>
        private string stationID = "";
        /// <summary>
        /// Report day as yyyy-MM-dd, the form produced by SQL style 121 truncated to ten
        /// characters.
        /// </summary>
        private string reportDate = "";
        /// <summary>
        /// Report kind key. It is compared against lower-cased literals, so the caller must pass it
        /// in lower case or no branch matches.
        /// </summary>
        private string dataType = "";
        /// <summary>
        /// 查询条件，参数
        /// </summary>
        SearchCondition advanceCondition = null;
        /// <summary>
        /// Last bound result. The Excel export in btnExport_Click reads from it, so export reflects
        /// the most recent BindData.
        /// </summary>
        DataTable dtinfo;
        /// <summary>
        /// Advanced search dialog, created on first use and then reused so it keeps its conditions
        /// between openings.
        /// </summary>
        FrmAdvanceSearch dlg;

        /// <summary>
        /// Category list for name display. It starts empty so the display lookup works before
        /// InitDictItem fills it.
        /// </summary>
        List<CostCategroyInfo> catelist = new List<CostCategroyInfo>();
        /// <summary>
        /// 构造
        /// </summary>
        public FrmEveryDayReportDetail(string StationID,string ReportDate,string DataType)
        {
            // Builds the designer controls, winGridView1 among them. Every statement after it
            // touches those controls, so it has to come first.
            this.InitializeComponent();
            // Loaded before any binding so category names are available on the first paint.
            InitDictItem();
            // Quotes are doubled because the code is pasted inside '...' literals in every query
            // below. A null branch code becomes an empty string, so the queries always get a
            // string.
            stationID = (StationID ?? "").Replace("'", "''");
            // Normalised to yyyy-MM-dd because each query compares it with
            // convert(varchar(10),<date>,121), which yields the same ten-character form. For
            // example, any parseable form of the same day becomes "2000-01-31" and matches rows
            // stamped "2000-01-31 17:45:00".
            reportDate = ReportDate.ToDateTime().ToString("yyyy-MM-dd");
            // Kept exactly as passed. BindData, its summary block and btnExport_Click all branch
            // on this one value, so a form is tied to a single report kind for its whole life.
            dataType = DataType;
            // The grid's own export runs this handler first to fill AllToExport.
            this.winGridView1.OnStartExport += new EventHandler(this.winGridView1_OnStartExport);
            // A grid refresh reruns the full query for the same branch, day and kind. That
            // replaces dtinfo and therefore changes what a later Excel export writes.
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;

         
            this.winGridView1.BestFitColumnWith = false;

           

            // Column widths depend on the bound column set, so they are reapplied whenever the
            // data source changes.
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            ((GridView)this.winGridView1.gridView1).CustomColumnDisplayText += gridView1_CustomColumnDisplayText; ;
            // Wires the per-cell style hook. Its handler makes no change, so cells keep the style
            // the grid gives them.
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;

            // The form only reads report rows, so the add, edit and delete entries are hidden from
            // the grid's menu.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Overrides the designer setting, which turns the checkbox column on.
            winGridView1.ShowCheckBox = false;
        }

        /// <summary>
        /// Called for each cell the grid draws. It changes nothing, so every cell keeps its default
        /// appearance.
        /// </summary>
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
          
        }

        /// <summary>
        /// Rewrites only DisplayText, never e.Value. Sorting and the footer sums therefore still
        /// work on the raw codes and dates while the user reads names and labels. The Excel export
        /// does not pass through here and repeats the branch-name lookup itself.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
           string cname;
            // Date columns get one fixed display format. Both the plain and the nullable DateTime
            // column types are handled.
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(Nullable<DateTime>))
            {
                cname = e.Column.FieldName;
                // A null value skips the date formatting and is drawn as the grid would draw it
                // without this handler.
                if (e.Value!=null)
                {
                    // DBNull and any date on or before 1900-01-01 show as blank. Such values act
                    // as "no date" placeholders, so they are not printed as real dates.
                    if (e.Value==DBNull.Value|| Convert.ToDateTime(e.Value)<=Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        
                        // Example: a value of 2000-01-31 17:45:00 shows as 2000-01-31 17:45:00 on
                        // a 24-hour clock, and a value at midnight shows 2000-01-31 00:00:00
                        // rather than dropping the time part.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }

            }
            // Field names are compared in upper case because the grid's column field names are
            // held in upper case. The summary code below looks columns up the same way. These
            // columns carry a branch code, produced by "X as XName" in the queries, and only the
            // shown text is swapped for the branch name. When no row in the city list matches, the
            // raw code stays visible.
            if (e.Column.FieldName == "StartStationName".ToUpper() || e.Column.FieldName == "EndStationName".ToUpper() || e.Column.FieldName == "StationName".ToUpper() || e.Column.FieldName == "ArriveStationName".ToUpper() || e.Column.FieldName == "SendStationName".ToUpper() || e.Column.FieldName == "TakeStationName".ToUpper() || e.Column.FieldName == "PutStationName".ToUpper())
            {
                // Linear scan of the city list for every painted cell. The first row whose
                // StationID equals the cell value wins.
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    // Codes are matched as text with exact case, so a cell holding 'a01' does not
                    // pick up the name of a city row whose StationID is 'A01'.
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        // Only the shown text becomes the branch name. The cell value stays the
                        // code, so sorting this column still orders rows by code, not by name.
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }


                }
            }
            else if (e.Column.FieldName == "CodeName".ToUpper() || e.Column.FieldName == "TypeName".ToUpper())
            {
                // catelist comes from InitDictItem and holds only categories with IsValid='1'. A
                // code whose category is not in that list keeps its raw text.
                for (int i = 0; i < catelist.Count; i++)
                {
                    // The cell text must equal Code exactly. The first category with that code
                    // supplies the name, and later duplicates are never reached.
                    if (e.Value.ToString() == catelist[i].Code)
                    {
                        e.DisplayText = catelist[i].Name;
                        break;
                    }


                }
            }
            else if (e.Column.FieldName == "RType".ToUpper())
            {
                // Letters are compared after upper-casing, so 'x' and 'X' both show 现金. A letter
                // other than X, H, P, E or N keeps its raw text.
                if (e.Value!=null)
                    if (e.Value.ToString().ToUpper()=="X")
                    {
                        e.DisplayText = "现金";
                    }
                    else if (e.Value.ToString().ToUpper()=="H")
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
             

            }
            else if (e.Column.FieldName == "Type".ToUpper())
            {
                // Only the exact text '0' reads as 收入. Any other value, including '1', '2' and the
                // empty text that DBNull turns into, reads as 支出.
                if (e.Value!=null)
                    if (e.Value.ToString()=="0")
                    {
                        e.DisplayText = "收入";
                    }
                    else
                    {
                        e.DisplayText = "支出";
                    }


            }
            
        }
        /// <summary>
        /// Runs on every rebind, because each report kind brings its own column set. All widths are
        /// reset to 80 first, so a width set for an earlier kind does not carry over, and then the
        /// known wide columns are widened.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Before the first bind, or when the query returns no columns, there is nothing to
            // size.
            if (winGridView1.gridView1.Columns.Count>0)
            {
                foreach (GridColumn item in winGridView1.gridView1.Columns)
                {
                    // Example: a BillID column is 80 wide after every bind, while CreateDate is
                    // first set to 80 here and then back to 125 a few lines below.
                    item.Width =  80;
                }
                // Names are upper-cased to match the grid's field names. Columns absent from the
                // current kind are skipped by SetGridColumWidth.
                SetGridColumWidth("TransType".ToUpper(), 40);
                // Phone columns share one width of 90.
                SetGridColumWidth("EPhone".ToUpper(), 90);
                SetGridColumWidth("SPhone".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
                // Claim numbers, used only by PayCost, get 110.
                SetGridColumWidth("ClaimId".ToUpper(), 110);
                // Date columns share 125, which leaves room for the yyyy-MM-dd HH:mm:ss text that
                // gridView1_CustomColumnDisplayText draws.
                SetGridColumWidth("CreateDate".ToUpper(), 125);
                SetGridColumWidth("OperDate".ToUpper(), 125);
                SetGridColumWidth("AuditDate".ToUpper(), 125);
                SetGridColumWidth("SendDate".ToUpper(), 125);
                SetGridColumWidth("HQDate".ToUpper(), 125);
                SetGridColumWidth("ModifyDate".ToUpper(), 125);
                SetGridColumWidth("LDate".ToUpper(), 125);
                
              
                // These four take the same 125 as the dates above.
                SetGridColumWidth("TakeDate".ToUpper(), 125);
                SetGridColumWidth("E_YSDate".ToUpper(), 125);
                SetGridColumWidth("HQInDate".ToUpper(), 125);
                SetGridColumWidth("SignDate".ToUpper(), 125);
                
              
                // POS code, bank card and card numbers get 100, 125 and 140. Card is the 对方卡号
                // column of ContactsMoney.
                SetGridColumWidth("POSCode".ToUpper(), 100);
                SetGridColumWidth("BankCard".ToUpper(), 125);
                SetGridColumWidth("Card".ToUpper(), 140);

            }
        }

        /// <summary>
        /// 设置表格列宽
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // Returns null when the current column set has no such field. The width is then left
            // as it is instead of failing.
            GridColumn gcTruckWeight = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            // Example: BehoveCommision has no ClaimId column, so the 110 asked for ClaimId is
            // dropped here without effect.
            if (gcTruckWeight != null)
            {
                gcTruckWeight.Width = width;
           }
        }
        /// <summary>
        /// 加载字典项
        /// </summary>
        private void InitDictItem()
        {
            // Only categories with IsValid='1' are loaded. This list feeds the CodeName/TypeName
            // display lookup, so category names resolve only for valid categories.
            catelist = CallerFactory<ICostCategroyService>.Instance.Find("IsValid='1'");
           

        }
        /// <summary>
        /// 窗体初始化绑定数据
        /// </summary>
        public override void FormOnLoad()
        {
            // The first query runs here. By then the constructor has set stationID, reportDate and
            // dataType, and InitDictItem has filled catelist.
            BindData();
        }

        #region 事件触发

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Reruns the whole query. Nothing is cached between binds, so the grid always shows
            // the database's current rows for this day.
            this.BindData();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {

            // The grid's built-in export uses the report rows shown on screen.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        ///<summary>
        ///绑定数据
        ///</summary> 
        private void BindData()
        {
            // Holds the full SELECT statement, despite its name. It stays empty when dataType
            // matches no branch.
            String strWhere = "";
            // Source column list. "X as XName" duplicates a branch or category code into a second
            // column whose display is later swapped for the name.
            String fieldSql = "";
            // Grid column list in display order. It must name the same result columns as fieldSql,
            // using the alias names.
            String displayField = "";
          
            //登记冲减
            if (dataType == "ContactsMoney".ToLower())
            { 

                // Aliases give each result column its caption. The double-click handler relies on
                // the captions 票号 and 返程票号.
                this.winGridView1.AddColumnAlias("AuditDate", "记账日期");
                // Captions are keyed by result column name, so each alias must use the same name
                // as its entry in displayField.
                this.winGridView1.AddColumnAlias("StationID", "网点编码");
                this.winGridView1.AddColumnAlias("StationName", "网点名称");
                this.winGridView1.AddColumnAlias("OperDate", "录入日期");
                this.winGridView1.AddColumnAlias("CreateDate", "交易日期");
                // Type and RType are drawn as 收入/支出 and as payment-way labels by
                // gridView1_CustomColumnDisplayText. Their stored values stay the raw codes.
                this.winGridView1.AddColumnAlias("Type", "类型");
                this.winGridView1.AddColumnAlias("RType", "方式");
                this.winGridView1.AddColumnAlias("RCarriage", "金额");
                this.winGridView1.AddColumnAlias("Remark", "说明");
                this.winGridView1.AddColumnAlias("PosCard", "终端号");
                this.winGridView1.AddColumnAlias("Card", "对方卡号");
                this.winGridView1.AddColumnAlias("Number", "流水号");

                // PrintTitle is used three ways: as this kind's print title, as the window Text
                // set at the end of BindData, and as the start of the Excel file name in Export.
                winGridView1.PrintTitle = "资金往来";
                // StationID is selected twice: once shown as the code and once, as StationName,
                // shown as the branch name.
                fieldSql = "AuditDate,StationID,StationID as StationName,CreateDate,Type,RType,RCarriage,Remark,PosCard,Card,Number";
                // Same columns as fieldSql, named as the result names them. btnExport_Click
                // repeats this list for the export.
                displayField = "AuditDate,StationID,StationName,CreateDate,Type,RType,RCarriage,Remark,PosCard,Card,Number";


                // Only rows with State='1' are listed, matched by accounting day and branch.
                strWhere = "select " + fieldSql + " from TFin_CityRemitance where convert(varchar(10),AuditDate,121)='" + reportDate + "' and StationID='" + stationID + "' and State='1' ";
                
                // Applied before the table is bound at the end of BindData, so the grid has its
                // column list when the data arrives.
                this.winGridView1.DisplayColumns = displayField;

            }
            
           //应收货款
            if (dataType == "BehoveCommision".ToLower())
            {
                // Only five columns, which match the grouped query below one to one.
                this.winGridView1.AddColumnAlias("LDate", "出库日期");

                this.winGridView1.AddColumnAlias("TruckNum", "出库单号");
                this.winGridView1.AddColumnAlias("ArriveStation", "到达站编码");
                this.winGridView1.AddColumnAlias("ArriveStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("Commision", "代收款合计");

                winGridView1.PrintTitle = "应收货款";
                // Commision is summed per truck trip. The group by in the query must list every
                // non-aggregated column here.
                fieldSql = "LDate,TruckNum,ArriveStation,ArriveStation as ArriveStationName,sum(b.Commision) as Commision";
                // The aggregate is named Commision by its alias. That is the name the footer
                // summary looks up after binding.
                displayField = "LDate,TruckNum,ArriveStation,ArriveStationName,Commision";


                // Gives one row per LDate, TruckNum and ArriveStation. Only sent trucks
                // (IsSend>=1) arriving at this branch on the report day are included.
                strWhere = "select " + fieldSql + " from tf_hqtruck a with (nolock),TF_HQTruckDetail b with(nolock) left join tf_freightbill c on b.BillPkid=c.id where a.IsSend>=1 and  b.mpkid=a.ID and convert(varchar(10),a.LDate,121)='" + reportDate + "' and a.ArriveStation='" + stationID + "' group by LDate,TruckNum,ArriveStation";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //退货冲减
            if (dataType == "CommisionBack".ToLower())
            {

                // BillID gets the caption 票号 and RelationBillID gets 返程票号. Double-clicking either
                // cell opens that bill.
                this.winGridView1.AddColumnAlias("SendDate", "发货日期");
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("FreightName", "货物名称");
                this.winGridView1.AddColumnAlias("Commision", "货款");
                this.winGridView1.AddColumnAlias("RelationBillID", "返程票号");
                this.winGridView1.AddColumnAlias("HQInDate", "返程日期");

                winGridView1.PrintTitle = "退货冲减";
                // HQInDate has no table prefix, so it must exist in only one of the joined tables.
                fieldSql = "b.SendDate,b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.FreightName,b.Commision,b.RelationBillID,HQInDate";
                // HQInDate is the return date from the transfer row, the same column the query
                // filters the day on.
                displayField = "SendDate,BillID,StartStation,StartStationName,EndStation,EndStationName,FreightName,Commision,RelationBillID,HQInDate";


                // c is the return bill (BillProperty='1'), and b is the bill whose RelationBillID
                // points to c. The date comes from the transfer row a of the return bill, and the
                // branch is b's end station.
                strWhere = "select " + fieldSql + " from TF_FreightTransfer a with (nolock), TF_FreightBill b with(nolock),tf_freightbill c with(nolock) where a.billpkid=c.id and b.RelationBillID=c.BillID and c.BillProperty='1' and convert(varchar(10),a.HQInDate,121)='" + reportDate + "' and b.EndStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
            

            //货款增减
            if (dataType == "CommisionChange".ToLower())
            {
                // SendDate is only shown here. The day filter is on ModifyDate, the date of the
                // change.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("SendDate", "发货日期");
                // OldFee, NewFee and ChangeFee are each summed in the footer after binding.
                this.winGridView1.AddColumnAlias("OldFee", "原货款");
                this.winGridView1.AddColumnAlias("NewFee", "新货款");
                this.winGridView1.AddColumnAlias("ChangeFee", "货款增减额");
                this.winGridView1.AddColumnAlias("ModifyDate", "增减日期");
                // OperName comes from the change row a, not from the bill.
                this.winGridView1.AddColumnAlias("OperName", "操作员");


                winGridView1.PrintTitle = "货款增减";
                // BillID, SendDate, OldFee, NewFee, ChangeFee and ModifyDate have no prefix, so
                // each must be unique across a and b.
                fieldSql = "BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,SendDate,OldFee,NewFee,ChangeFee,ModifyDate,a.OperName";
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,SendDate,OldFee,NewFee,ChangeFee,ModifyDate,OperName";


                // FeeType 'H' selects changes to collected-goods payment. The branch filter uses
                // StationID with no prefix.
                strWhere = "select " + fieldSql + " from TFin_FeeModifyDetails a left join  TF_FreightBill b on a.BillPkid=b.id where FeeType='H' and convert(varchar(10),ModifyDate,121)='" + reportDate + "' and StationID='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }


            //货款发放
            if (dataType == "CommisionPutOut".ToLower())
            {

                this.winGridView1.AddColumnAlias("SignDate", "发放日期");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("Commision", "货款");
                this.winGridView1.AddColumnAlias("PutStation", "发放网点编码");
                this.winGridView1.AddColumnAlias("PutStationName", "发放网点名称");

                winGridView1.PrintTitle = "货款发放";
                // The payout branch is shown next to the start station. The query only keeps rows
                // where the two are equal.
                fieldSql = "SignDate,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,BillID,b.Commision,PutStation,PutStation as PutStationName";
                displayField = "SignDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Commision,PutStation,PutStationName";


                // The list is filtered by TakeDate but sorted by SignDate. Only balances with
                // CommisionState='3' that have a matching card download row appear.
                strWhere = "select " + fieldSql + " from TF_FreightTakeBalance a with (nolock), TF_FreightBill b with(nolock),TFin_SCardDownloadDetail c with (nolock) where a.CommisionState='3' and a.BillPkid=b.id and a.BillPkid=c.BillPkid and PutStation=b.StartStation and convert(varchar(10),TakeDate,121)='" + reportDate + "' and b.StartStation='" + stationID + "' order by SignDate";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //其他冲减
            if (dataType == "CommisionOther".ToLower())
            {

                // Same columns as CommisionChange without SendDate and OperName. The captions read
                // 原值, 新值 and 冲减值 instead.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("OldFee", "原值");
                this.winGridView1.AddColumnAlias("NewFee", "新值");
                this.winGridView1.AddColumnAlias("ChangeFee", "冲减值");
                this.winGridView1.AddColumnAlias("ModifyDate", "冲减日期");
             


                winGridView1.PrintTitle = "其他冲减";
                // OldFee, NewFee, ChangeFee and ModifyDate have no table prefix. As in
                // CommisionChange, each must exist in only one of a and b.
                fieldSql = "BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,OldFee,NewFee,ChangeFee,ModifyDate";


                // FeeType 'X' selects the other deductions; the layout is otherwise the same as
                // the goods-payment change list.
                strWhere = "select " + fieldSql + " from TFin_FeeModifyDetails a left join  TF_FreightBill b on a.BillPkid=b.id where FeeType='X' and convert(varchar(10),ModifyDate,121)='" + reportDate + "' and StationID='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //到货提付运费
            if (dataType == "CarriageArrive".ToLower())
            {


                // The start station and bill fields come from the bill c, while the truck a
                // supplies the date and truck number.
                this.winGridView1.AddColumnAlias("LDate", "出库日期");
                this.winGridView1.AddColumnAlias("TruckNum", "出库单号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("BillID", "票号");

                this.winGridView1.AddColumnAlias("BillCode", "货号");
                this.winGridView1.AddColumnAlias("FreightName", "货物名称");
                // Payment is read from the detail line b. It reads 提付 on every row, because the
                // query keeps only such lines.
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费");


                winGridView1.PrintTitle = "到货提付运费";
                fieldSql = "a.LDate,a.TruckNum,c.StartStation,c.StartStation as StartStationName,c.BillID,c.BillCode,c.FreightName,b.Payment,b.Carriage";
                displayField = "LDate,TruckNum,StartStation,StartStationName,BillID,BillCode,FreightName,Payment,Carriage";


                // Only trucks marked as sent, unloading at this branch on the report day, and only
                // lines paid on arrival (提付).
                strWhere = "select " + fieldSql + " from tf_hqtruck a with (nolock), TF_HQTruckDetail b with(nolock) left join TF_FreightBill c on b.BillPkid=c.id where a.IsSend>=1 and b.Payment='提付' and b.mpkid=a.ID and convert(varchar(10),a.LDate,121)='" + reportDate + "' and a.ArriveStation='" + stationID + "' order by a.ldate,c.billcode";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //到货送货费
            if (dataType == "SHFArrive".ToLower())
            {
                // Same truck and detail join as CarriageArrive, but any payment way appears. The
                // delivery fee Deliver takes the place of Carriage.
                this.winGridView1.AddColumnAlias("LDate", "出库日期");
                this.winGridView1.AddColumnAlias("TruckNum", "出库单号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("BillID", "票号");

                this.winGridView1.AddColumnAlias("BillCode", "货号");
                this.winGridView1.AddColumnAlias("FreightName", "货物名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Deliver", "送货费");

                winGridView1.PrintTitle = "到货送货费";
                fieldSql = "a.LDate,a.TruckNum,c.StartStation,c.StartStation as StartStationName,c.BillID,c.BillCode,c.FreightName,b.Payment,b.Deliver";
                displayField = "LDate,TruckNum,StartStation,StartStationName,BillID,BillCode,FreightName,Payment,Deliver";


                // Only lines with a positive delivery fee (Deliver>0) are listed.
                strWhere = "select " + fieldSql + " from tf_hqtruck a with (nolock), TF_HQTruckDetail b with(nolock) left join TF_FreightBill c on b.BillPkid=c.id where a.IsSend>=1 and b.mpkid=a.ID and b.Deliver>0 and convert(varchar(10),a.LDate,121)='" + reportDate + "' and a.ArriveStation='" + stationID + "' order by a.Ldate,c.BillCode";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //到货退货冲减
            if (dataType == "ArriveBackReduce".ToLower())
            {
                // Same layout as CommisionBack, with Payment and Carriage in place of Commision.
                this.winGridView1.AddColumnAlias("SendDate", "发货日期");
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("FreightName", "货物名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费");
                this.winGridView1.AddColumnAlias("RelationBillID", "返程票号");
                this.winGridView1.AddColumnAlias("HQInDate", "返程日期");

                winGridView1.PrintTitle = "到货退货冲减";
                // HQInDate again has no prefix, and the query below also filters on it unprefixed.
                fieldSql = "b.SendDate,b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.FreightName,b.Payment,b.Carriage,b.RelationBillID,HQInDate";
                displayField = "SendDate,BillID,StartStation,StartStationName,EndStation,EndStationName,FreightName,Payment,Carriage,RelationBillID,HQInDate";


                // Same return-bill join as CommisionBack, limited to original bills paid on
                // arrival.
                strWhere = "select " + fieldSql + " from TF_FreightTransfer a with (nolock), TF_FreightBill b with(nolock),tf_freightbill c with(nolock) where a.billpkid=c.id and b.RelationBillID=c.BillID and c.BillProperty='1' and b.payment='提付' and convert(varchar(10),HQInDate,121)='" + reportDate + "' and b.EndStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
            //到货提付增减 
            if (dataType == "CarriageArriveChange".ToLower())
            {
                // These captions are shared with CarriageSendChange, DHFFLChange and FHTFLChange,
                // which read the same FeeType 'Y' rows split by payment and station side.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("OldFee", "原金额");
                this.winGridView1.AddColumnAlias("NewFee", "新金额");
                this.winGridView1.AddColumnAlias("ChangeFee", "增减金额");
                this.winGridView1.AddColumnAlias("ModifyDate", "增减日期");

                winGridView1.PrintTitle = "到货提付增减";
                fieldSql = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";


                // FeeType 'Y' with payment 提付 on the arrival side. CarriageSendChange and
                // FHTFLChange filter the same FeeType by payment and station side.
                strWhere = "select " + fieldSql + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and payment='提付' and FeeType='Y' and convert(varchar(10),ModifyDate,121)='" + reportDate + "' and EndStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
          
            //到货送货费增减
            if (dataType == "SHFArriveChange".ToLower())
            {
                // Unlike SHFSendChange, this list has no Payment column.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("OldFee", "原送货费");
                this.winGridView1.AddColumnAlias("NewFee", "新送货费");
                this.winGridView1.AddColumnAlias("ChangeFee", "增减送货费");
                this.winGridView1.AddColumnAlias("ModifyDate", "增减日期");

                winGridView1.PrintTitle = "到货送货费增减";
                fieldSql = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,OldFee,NewFee,ChangeFee,ModifyDate";


                // FeeType 'S' matched on the end station. SHFSendChange uses the same type matched
                // on the start station.
                strWhere = "select " + fieldSql + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and FeeType='S' and convert(varchar(10),ModifyDate,121)='" + reportDate + "' and EndStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //提付改发付
            if (dataType == "CarriageTF".ToLower())
            {
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("OldPayment", "原运费方式");
                this.winGridView1.AddColumnAlias("NewPayment", "新运费方式");
                this.winGridView1.AddColumnAlias("OldFee", "原运费");
                this.winGridView1.AddColumnAlias("NewFee", "新运费");
                this.winGridView1.AddColumnAlias("ChangeFee", "增减金额");
                this.winGridView1.AddColumnAlias("ModifyDate", "更改日期");
           


                winGridView1.PrintTitle = "提付改发付";
                // Old and new payment are constant literals. Every FeeType 'P' row is shown as a
                // change from 提付 to 发付.
                fieldSql = "c.BillID,c.StartStation,c.StartStation as StartStationName,c.EndStation,c.EndStation as EndStationName,'提付' OldPayment,'发付' NewPayment,OldFee,NewFee,ChangeFee,ModifyDate";
                // The two literal payment columns get no footer sum. Only OldFee, NewFee and
                // ChangeFee are summed for this kind.
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,OldPayment,NewPayment,OldFee,NewFee,ChangeFee,ModifyDate";


                // Rows are tied to the truck that carried the bill. The truck's ArriveStation must
                // equal the change row's StationID, so the change is booked at the arrival branch.
                strWhere = "select " + fieldSql + " from TFin_FeeModifyDetails a with (nolock) left join TF_FreightBill c on a.BillPkid=c.id,TF_HQTruck b with(nolock),TF_HQTruckDetail d with(nolock) where FeeType='P' and ArriveStation=StationID and a.billpkid=d.BillPkid and b.id=d.mpkid and convert(varchar(10),ModifyDate,121)='" + reportDate + "' and StationID='" + stationID + "'";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //干线车费
            if (dataType == "CarCost".ToLower())
            {
                // All columns come from the truck table tf_hqtruck, so this kind needs no bill
                // join.
                this.winGridView1.AddColumnAlias("LDate", "发车日期");
                this.winGridView1.AddColumnAlias("TruckNum", "车次");
                this.winGridView1.AddColumnAlias("ArriveStation", "到达站编码");
                this.winGridView1.AddColumnAlias("ArriveStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("TruckCard", "车牌号");
                this.winGridView1.AddColumnAlias("Driver", "司机");
                this.winGridView1.AddColumnAlias("DriverPhone", "司机电话");
                // BalanceType reads 回付 on every row, because the query keeps only such trucks.
                this.winGridView1.AddColumnAlias("BalanceType", "车费结算");
                this.winGridView1.AddColumnAlias("FeeTotal", "本单运值");
                // Only TruckFee is summed. FeeTotal is shown without a footer sum.
                this.winGridView1.AddColumnAlias("TruckFee", "车费");
              
              

                winGridView1.PrintTitle = "干线车费";
                fieldSql = "LDate,TruckNum,ArriveStation,ArriveStation as ArriveStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";
                displayField = "LDate,TruckNum,ArriveStation,ArriveStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";


                // Only fully sent trucks (IsSend='2') whose fee is settled by 回付 at the arrival
                // branch.
                strWhere = "select " + fieldSql + " from tf_hqtruck where IsSend='2' and BalanceType='回付' and convert(varchar(10),LDate,121)='" + reportDate + "' and ArriveStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //发货发付类
            if (dataType == "CarriageSend".ToLower())
            {
                // The station columns here are SendStation and ArriveStation, so the name lookup
                // uses the SendStationName and ArriveStationName entries.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("SendStation", "起运站编码");
                this.winGridView1.AddColumnAlias("SendStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("ArriveStation", "到达站编码");
                this.winGridView1.AddColumnAlias("ArriveStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费");
                // SHFValue is captioned 发付送货费 and summed together with Carriage.
                this.winGridView1.AddColumnAlias("SHFValue", "发付送货费");
                



                winGridView1.PrintTitle = "发货发付类";
                // The fee columns come from the detail row b, not the bill.
                fieldSql = "BillID,SendStation,SendStation as SendStationName,ArriveStation,ArriveStation as ArriveStationName,b.Payment,b.Carriage,SHFValue";
                displayField = "BillID,SendStation,SendStationName,ArriveStation,ArriveStationName,Payment,Carriage,SHFValue";


                // Rows are moved back four hours before the day is taken, so send-side business up
                // to 03:59 counts toward the previous report day. For example, an OperDate of day
                // 2 at 03:30 becomes day 1 at 23:30 and is listed under day 1, while 04:00 stays
                // on day 2.
                strWhere = "select " + fieldSql + " from tf_stationtruck a with (nolock), tf_stationtruckDetail b with(nolock) left join TF_FreightBill c on b.BillPkid=c.id where a.IsSend>=1 and b.Payment in('发付','回单付','月结','代扣') and b.mpkid=a.ID and ReciveState!='C' and convert(varchar(10),dateadd(HH,-4,b.OperDate),121)='" + reportDate + "' and SendStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //发货送货费
            if (dataType == "SHFSend".ToLower())
            {
                // FreightName comes from the bill c, and the amounts come from the detail line b.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("SendStation", "起运站编码");
                this.winGridView1.AddColumnAlias("SendStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("ArriveStation", "到达站编码");
                this.winGridView1.AddColumnAlias("ArriveStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("FreightName", "货物名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费");
                // Deliver shares the caption 发付送货费 with SHFValue in CarriageSend.
                this.winGridView1.AddColumnAlias("Deliver", "发付送货费");

                winGridView1.PrintTitle = "发货送货费";
                fieldSql = "c.BillID,a.SendStation,a.SendStation as SendStationName,a.ArriveStation,a.ArriveStation as ArriveStationName,c.FreightName,b.Payment,b.Carriage,b.Deliver";
                displayField = "BillID,SendStation,SendStationName,ArriveStation,ArriveStationName,FreightName,Payment,Carriage,Deliver";


                // Uses the same four-hour shift as the send-side freight query, so both send-side
                // lists cover the same business day.
                strWhere = "select " + fieldSql + " from tf_stationtruck a with (nolock), tf_stationtruckDetail b with(nolock) left join TF_FreightBill c on b.BillPkid=c.id where a.IsSend>=1 and b.mpkid=a.ID and b.Payment!='储值' and b.Deliver>0 and ReciveState!='C' and convert(varchar(10),dateadd(HH,-4,b.OperDate),121)='" + reportDate + "' and a.SendStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //发货保费
            if (dataType == "BFSend".ToLower())
            {
                // FreightValue is read from the bill c, while BF comes from the detail line b.
                // Carriage, FreightValue and BF are all summed.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("SendStation", "起运站编码");
                this.winGridView1.AddColumnAlias("SendStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("ArriveStation", "到达站编码");
                this.winGridView1.AddColumnAlias("ArriveStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("FreightName", "货物名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费");
                this.winGridView1.AddColumnAlias("FreightValue", "保价金额");
                this.winGridView1.AddColumnAlias("BF", "保费");


                winGridView1.PrintTitle = "发货保费";
                fieldSql = "c.BillID,a.SendStation,a.SendStation as SendStationName,a.ArriveStation,a.ArriveStation as ArriveStationName,c.FreightName,b.Payment,b.Carriage,c.FreightValue,b.BF";
                displayField = "BillID,SendStation,SendStationName,ArriveStation,ArriveStationName,FreightName,Payment,Carriage,FreightValue,BF";


                // Uses the same four-hour shift as the other send-side queries, so the three
                // send-side lists agree on which day a row belongs to.
                strWhere = "select " + fieldSql + " from tf_stationtruck a with (nolock), tf_stationtruckDetail b with(nolock) left join TF_FreightBill c on b.BillPkid=c.ID where a.IsSend>=1 and b.mpkid=a.ID and b.Payment!='储值' and b.BF>0 and ReciveState!='C' and convert(varchar(10),dateadd(HH,-4,b.OperDate),121)='" + reportDate + "' and a.SendStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //发货发付类增减
            if (dataType == "CarriageSendChange".ToLower())
            {
                // Captions match CarriageArriveChange. Only the payment and station filters in the
                // query differ.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("OldFee", "原金额");
                this.winGridView1.AddColumnAlias("NewFee", "新金额");
                this.winGridView1.AddColumnAlias("ChangeFee", "增减金额");
                this.winGridView1.AddColumnAlias("ModifyDate", "增减日期");

                winGridView1.PrintTitle = "发货发付增减";
                fieldSql = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";


                // Same FeeType 'Y' as CarriageArriveChange, but for payments other than 提付,
                // matched on the start station.
                strWhere = "select " + fieldSql + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and payment!='提付' and FeeType='Y' and convert(varchar(10),ModifyDate,121)='" + reportDate + "' and StartStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
           
            //发货送货费增减
            if (dataType == "SHFSendChange".ToLower())
            {
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("OldFee", "原送货费");
                this.winGridView1.AddColumnAlias("NewFee", "新送货费");
                this.winGridView1.AddColumnAlias("ChangeFee", "增减送货费");
                this.winGridView1.AddColumnAlias("ModifyDate", "增减日期");

                winGridView1.PrintTitle = "发货送货费增减";
                fieldSql = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";


                // Unlike SHFArriveChange, this kind also selects b.Payment, so its grid and export
                // carry a 运费方式 column.
                strWhere = "select " + fieldSql + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and FeeType='S' and convert(varchar(10),ModifyDate,121)='" + reportDate + "' and StartStation='" + stationID + "' ";

                this.winGridView1.DisplayColumns = displayField;
            }
            //发货退货冲减
            if (dataType == "SendBackReduce".ToLower())
            {
                // Same return-bill columns as ArriveBackReduce without RelationBillID, so a
                // double-click here can only open the bill behind 票号.
                this.winGridView1.AddColumnAlias("SendDate", "发货日期");
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("FreightName", "货物名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费");
                this.winGridView1.AddColumnAlias("HQInDate", "返程日期");


                winGridView1.PrintTitle = "发货退货冲减";
                fieldSql = "b.SendDate,b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.FreightName,b.Payment,b.Carriage,HQInDate";
                displayField = "SendDate,BillID,StartStation,StartStationName,EndStation,EndStationName,FreightName,Payment,Carriage,HQInDate";


                // Same return-bill join as CommisionBack, limited to 回单付 and 代扣 bills and matched
                // on the start station.
                strWhere = "select " + fieldSql + " from TF_FreightTransfer a with (nolock), TF_FreightBill b with(nolock),tf_freightbill c with(nolock) where a.billpkid=c.id and b.RelationBillID=c.BillID and c.BillProperty='1' and b.payment in('回单付','代扣') and convert(varchar(10),HQInDate,121)='" + reportDate + "' and b.StartStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            //运费方式修改 
            if (dataType == "CarriagePayment".ToLower())
            {
                // OperName is read from the change row a, and Carriage from the bill c.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("OldPayment", "原运费方式");
                this.winGridView1.AddColumnAlias("NewPayment", "新运费方式");
                this.winGridView1.AddColumnAlias("ModifyDate", "更改日期");
                // Carriage is the only summed column for this kind.
                this.winGridView1.AddColumnAlias("Carriage", "运费");
                this.winGridView1.AddColumnAlias("OperName", "操作员");



                winGridView1.PrintTitle = "运费方式修改";
                fieldSql = "c.BillID,c.StartStation,c.StartStation as StartStationName,c.EndStation,c.EndStation as EndStationName,'提付' OldPayment,'发付' NewPayment,ModifyDate,c.Carriage,a.OperName";
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,OldPayment,NewPayment,ModifyDate,Carriage,OperName";


                // Same fixed 提付→发付 labels as CarriageTF, but tied to the branch truck whose
                // SendStation equals StationID. Lines with ReciveState 'C' are left out.
                strWhere = "select " + fieldSql + " from TFin_FeeModifyDetails a with (nolock) left join TF_FreightBill c on a.BillPkid=c.id,TF_StationTruck b with(nolock),TF_StationTruckDetail d with(nolock) where FeeType='P' and SendStation=StationID and a.billpkid=d.BillPkid and b.id=d.mpkid and convert(varchar(10),ModifyDate,121)='" + reportDate + "' and StationID='" + stationID + "' and recivestate!='C' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
            //退手续费
            if (dataType == "BackPoundage".ToLower())
            {

                // The start station is read from the card download row a, and the end station from
                // the bill c.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                // SName, SPhone and SCardNum come from the bill. SPhone is widened to 90 by
                // gridView1_DataSourceChanged.
                this.winGridView1.AddColumnAlias("SName", "发货人");
                this.winGridView1.AddColumnAlias("SPhone", "发货人电话");
                this.winGridView1.AddColumnAlias("SCardNum", "会员卡号");
                this.winGridView1.AddColumnAlias("OldCommision", "货款");
                this.winGridView1.AddColumnAlias("TPoundage", "手续费金额");
                this.winGridView1.AddColumnAlias("StationPoundage", "退还手续费");
               

                winGridView1.PrintTitle = "退手续费";
                fieldSql = "c.BillID,a.StartStation,a.StartStation as StartStationName,c.EndStation,c.EndStation as EndStationName,c.SName,c.SPhone,c.SCardNum,a.OldCommision,a.TPoundage,a.StationPoundage";
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,SName,SPhone,SCardNum,OldCommision,TPoundage,StationPoundage";


                // Joins TM_CityList only to require that the start station has SType='1'. The day
                // is taken from SignDate.
                strWhere = "select " + fieldSql + " from TFin_SCardDownloadDetail a with (nolock) left join TF_FreightBill c on a.BillPkid=c.id, TM_CityList b with(nolock) where b.SType='1' and b.stationid=a.StartStation and convert(varchar(10),a.SignDate,121)='" + reportDate + "' and a.StartStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
            //返点扣
            if (dataType == "BackDkCarriage".ToLower())
            {

                // TakeDate comes from TF_FreightTakeBalance through a left join, so a bill with no
                // balance row still appears, with an empty date.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("BillCode", "货号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费");
                this.winGridView1.AddColumnAlias("XXFValue", "短途费");
                this.winGridView1.AddColumnAlias("TakeDate", "退回日期");


                // The print title reads 退回扣, which also starts the export file name.
                winGridView1.PrintTitle = "退回扣";
                fieldSql = "a.BillID,a.BillCode,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,b.Payment,b.Carriage,b.XXFValue,c.TakeDate";
                displayField = "BillID,BillCode,StartStation,StartStationName,EndStation,EndStationName,Payment,Carriage,XXFValue,TakeDate";


                // Lists bills with a positive short-haul fee, matched on FP_Date. This begins an
                // else-if chain, so only one of BackDkCarriage and the kinds chained after it can
                // match.
                strWhere = "select " + fieldSql + " from TF_FreightBill a left join TFin_PreAllocationData b on b.BillPkid=a.id left join TF_FreightTakeBalance c on a.id=c.billpkid where convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.StartStation='" + stationID + "' and b.XXFValue>0";
                
                this.winGridView1.DisplayColumns = displayField;
            }
            //盘货费
            else if (dataType == "ShortCarCost".ToLower())
            {
                // Branch-truck columns from tf_stationtruck. The captions follow CarCost, but with
                // the send station in place of the arrival one.
                this.winGridView1.AddColumnAlias("LDate", "发车日期");
                this.winGridView1.AddColumnAlias("TruckNum", "车次");
                this.winGridView1.AddColumnAlias("SendStation", "起运站编码");
                this.winGridView1.AddColumnAlias("SendStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("TruckCard", "车牌号");
                this.winGridView1.AddColumnAlias("Driver", "司机");
                this.winGridView1.AddColumnAlias("DriverPhone", "司机电话");
                this.winGridView1.AddColumnAlias("BalanceType", "车费结算");
                this.winGridView1.AddColumnAlias("FeeTotal", "本单运值");
                // FeeTotal and TruckFee are both summed here, while CarCost sums TruckFee alone.
                this.winGridView1.AddColumnAlias("TruckFee", "车费");



                winGridView1.PrintTitle = "盘货费";
                fieldSql = "LDate,TruckNum,SendStation,SendStation as SendStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";
                displayField = "LDate,TruckNum,SendStation,SendStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";


                // Only fully sent branch trucks (IsSend=2) whose fee is charged to the branch
                // (扣网点), matched by SignDate.
                strWhere = "select " + fieldSql + " from tf_stationtruck where IsSend=2 and BalanceType='扣网点' and convert(varchar(10),SignDate,121)='" + reportDate + "' and SendStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }

            

                //办公费
            else if (dataType == "OfficeCost".ToLower())
            {


                // Type holds a category code here. TypeName repeats it so that
                // gridView1_CustomColumnDisplayText can show the category name from catelist.
                this.winGridView1.AddColumnAlias("Type", "类型编码");
                this.winGridView1.AddColumnAlias("TypeName", "类型名称");
                
                this.winGridView1.AddColumnAlias("StationID", "网点编码");
                this.winGridView1.AddColumnAlias("StationName", "网点名称");
                // Cost is the only summed column.
                this.winGridView1.AddColumnAlias("Cost", "金额");
                this.winGridView1.AddColumnAlias("Remark", "备注");
                winGridView1.PrintTitle = "办公费";
                fieldSql = "StationID,StationID as StationName,Type,Type as TypeName,Cost,Remark";
                displayField = "StationID,StationName,Type,TypeName,Cost,Remark";


                // Office cost is a period record, not a dated event. A row is listed when the
                // report day falls inside StartTime..EndTime, both ends included. Adding one day
                // to EndTime keeps the last day: with EndTime = day 10, the row still matches on
                // day 10 because day 11 > day 10.
                strWhere = "select " + fieldSql + " from TFin_Office a with (nolock), TM_CityList b with(nolock) where SType=Object and dateadd(day,1,EndTime)>'" + reportDate + "' and StartTime<='" + reportDate + "'  and stationID='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;

            }

            else if (dataType == "MaterialCost".ToLower())//物料费
            {
                // Code and CodeName show the cost code and its category name, looked up in
                // catelist.
                this.winGridView1.AddColumnAlias("AuditDate", "审核日期");
                this.winGridView1.AddColumnAlias("StationID", "网点编码");
                this.winGridView1.AddColumnAlias("StationName", "网点名称");
                this.winGridView1.AddColumnAlias("Code", "费用编码");
                this.winGridView1.AddColumnAlias("CodeName", "费用名称");
                this.winGridView1.AddColumnAlias("CostFee", "金额");
                this.winGridView1.AddColumnAlias("Remark", "备注");
                this.winGridView1.AddColumnAlias("OperName", "操作人");
                this.winGridView1.AddColumnAlias("OperDate", "操作日期");
                this.winGridView1.AddColumnAlias("Auditer", "审核人");

                winGridView1.PrintTitle = "物料费";
                fieldSql = "AuditDate,StationID,StationID as StationName,Code,Code as CodeName,CostFee,Remark,OperName,OperDate,Auditer";
                displayField = "AuditDate,StationID,StationName,Code,CodeName,CostFee,Remark,OperName,OperDate,Auditer";


                // Code prefix '002' selects material costs among the TFin_CostAccount rows.
                // FinancialCost reads the same table with prefix '004'.
                strWhere = "select " + fieldSql + " from TFin_CostAccount where State='1' and Code like'002%' and DeptType='网点' and convert(varchar(10),AuditDate,121)='" + reportDate + "' and stationID='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
            else if (dataType == "PayCost".ToLower())//赔付
            {
              
                // ClaimId is widened to 110, and SPhone and EPhone to 90, by
                // gridView1_DataSourceChanged.
                this.winGridView1.AddColumnAlias("AuditDate", "审核日期");
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("ClaimId", "理赔单号");
                // dutycost is lower case in the select list. The summary below finds it through
                // 'dutycost'.ToUpper().
                this.winGridView1.AddColumnAlias("dutycost", "赔付金额");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("StationID", "责任单位编码");
                this.winGridView1.AddColumnAlias("StationName", "责任单位名称");
                this.winGridView1.AddColumnAlias("FreightName", "货物名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("SName", "发货人");
                this.winGridView1.AddColumnAlias("SPhone", "发货人电话");
                this.winGridView1.AddColumnAlias("EName", "收货人");
                this.winGridView1.AddColumnAlias("EPhone", "收货人电话");

                winGridView1.PrintTitle = "赔付";
                // The responsible unit DutyId is shown under the StationID caption and, through
                // the StationName alias, as a branch name.
                fieldSql = "AuditDate,BillID,ClaimId,dutycost,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,DutyId StationID,DutyId as StationName,FreightName,Payment,SName,SPhone,EName,EPhone";
                displayField = "AuditDate,BillID,ClaimId,dutycost,StartStation,StartStationName,EndStation,EndStationName,StationID,StationName,FreightName,Payment,SName,SPhone,EName,EPhone";


                // Only claims in state 4 or 5, filtered by responsible unit and audit day.
                strWhere = "select " + fieldSql + " from V_BillClaimsDetail where state in('4','5') and convert(varchar(10),AuditDate,121)='" + reportDate + "' and DutyId='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
            
            //燃油
            else if (dataType == "OilCost".ToLower())
            {
                // All columns come from TT_OilCardDetail. Only StationID is repeated, for the name
                // lookup.
                this.winGridView1.AddColumnAlias("OilCard", "油卡编号");
                this.winGridView1.AddColumnAlias("StationID", "网点编码");
                this.winGridView1.AddColumnAlias("StationName", "网点名称");
                this.winGridView1.AddColumnAlias("CarCode", "车牌号");
                this.winGridView1.AddColumnAlias("OilType", "油品类型");
                // Cost is the only summed column. Price, Amount and Mileage are shown without
                // sums.
                this.winGridView1.AddColumnAlias("Cost", "加油金额");
                this.winGridView1.AddColumnAlias("Price", "单价");
                this.winGridView1.AddColumnAlias("Amount", "升数");
                this.winGridView1.AddColumnAlias("Mileage", "里程数");
                this.winGridView1.AddColumnAlias("Recorder", "操作人");
                this.winGridView1.AddColumnAlias("Remark", "备注");


                winGridView1.PrintTitle = "燃油";
                fieldSql = "OilCard,StationID,StationID as StationName,CarCode,OilType,Cost,Price,Amount,Mileage,Recorder,Remark";
                displayField = "OilCard,StationID,StationName,CarCode,OilType,Cost,Price,Amount,Mileage,Recorder,Remark";


                // Fuel rows are matched by CreateTime, not by an audit date.
                strWhere = "select " + fieldSql + " from  TT_OilCardDetail where convert(varchar(10),CreateTime,121)='" + reportDate + "' and stationID='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
               
            }

            //财务扣除 
            else if (dataType == "FinancialCost".ToLower())
            {
                this.winGridView1.AddColumnAlias("DeptType", "单位类型");
                // StationID carries the 合同号 caption here, while StationName still shows the branch
                // name from the city list.
                this.winGridView1.AddColumnAlias("StationID", "合同号");
                this.winGridView1.AddColumnAlias("StationName", "单位名称");
                this.winGridView1.AddColumnAlias("Code", "类型编码");
                this.winGridView1.AddColumnAlias("CodeName", "类型名称");
                this.winGridView1.AddColumnAlias("CostFee", "金额");
                this.winGridView1.AddColumnAlias("Remark", "费用说明");
                this.winGridView1.AddColumnAlias("OperName", "操作人");
                this.winGridView1.AddColumnAlias("OperDate", "操作日期");
                this.winGridView1.AddColumnAlias("Auditer", "复核人");
                // AuditDate is captioned 复核日期 and is also the column the day filter uses.
                this.winGridView1.AddColumnAlias("AuditDate", "复核日期");

                winGridView1.PrintTitle = "财务扣除";
                fieldSql = "AuditDate,StationID,StationID as StationName,Code,Code as CodeName,CostFee,Remark,OperName,OperDate,Auditer";
                displayField = "AuditDate,StationID,StationName,Code,CodeName,CostFee,Remark,OperName,OperDate,Auditer";


                // Same table and layout as MaterialCost, but with code prefix '004'.
                strWhere = "select " + fieldSql + " from TFin_CostAccount where State='1' and Code like'004%' and DeptType='网点' and convert(varchar(10),AuditDate,121)='" + reportDate + "' and stationID='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
            //到货分成 
            else if (dataType == "ArriveMoney".ToLower())
            {
                // TakeDate comes from TF_FreightTakeBalance through a left join, so it can be
                // empty for an allocated row with no balance row. Rows are still ordered by it.
                this.winGridView1.AddColumnAlias("TakeDate", "提货日期");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("BillID", "票号");

                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费"); 
                this.winGridView1.AddColumnAlias("TaxValue", "税金"); 
                this.winGridView1.AddColumnAlias("XXFValue", "短途费"); 
                this.winGridView1.AddColumnAlias("BFValue", "保值费"); 
                this.winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
                // EFee is the arrival share. It and five other amount columns are summed after
                // binding.
                this.winGridView1.AddColumnAlias("EFee", "到货分成");

                // TakeStationName is a.TakeStation shown as a branch name. There is no separate
                // code column for the taking branch.
                this.winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
                winGridView1.PrintTitle = "到货分成";
                fieldSql = "TakeDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,EFee,a.TakeStation as TakeStationName";
                displayField = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,EFee,TakeStationName";


                // Only allocated, valid rows with a positive arrival share, matched on the taking
                // branch and FP_Date.
                strWhere = "select " + fieldSql + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid where IfAllocation=1 and IsValid=1 and EFee>0  and convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.TakeStation='" + stationID + "' order by TakeDate ";

                this.winGridView1.DisplayColumns = displayField;
            } 
            //发货分成 
            else if (dataType == "SendMoney".ToLower())
            {
                // Same columns as ArriveMoney with SFee in place of EFee. BFValue is captioned 保费
                // here, where ArriveMoney uses 保值费.
                this.winGridView1.AddColumnAlias("TakeDate", "提货日期");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("BillID", "票号");

                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费");
                this.winGridView1.AddColumnAlias("TaxValue", "税金");
                this.winGridView1.AddColumnAlias("XXFValue", "短途费");
                this.winGridView1.AddColumnAlias("BFValue", "保费");
                this.winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
                this.winGridView1.AddColumnAlias("SFee", "发货分成");

                this.winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
                winGridView1.PrintTitle = "发货分成";
                fieldSql = "TakeDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,SFee,a.TakeStation as TakeStationName";
                displayField = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,SFee,TakeStationName";


                // Same as ArriveMoney, but keeps a positive send share and is matched on the start
                // station.
                strWhere = "select " + fieldSql + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid where IfAllocation=1 and IsValid=1 and SFee>0 and convert(varchar(10),FP_Date,121)='" + reportDate + "' and StartStation='" + stationID + "'  order by TakeDate ";

                this.winGridView1.DisplayColumns = displayField;
            }

            //到货发付类
            else if (dataType == "DHFFLChange".ToLower())
            {
                // Same captions and layout as CarriageSendChange.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("OldFee", "原金额");
                this.winGridView1.AddColumnAlias("NewFee", "新金额");
                this.winGridView1.AddColumnAlias("ChangeFee", "增减金额");
                this.winGridView1.AddColumnAlias("ModifyDate", "增减日期");

                winGridView1.PrintTitle = "到货发付类运费增减";
                fieldSql = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";


                // Identical filter to CarriageSendChange except that it is matched on the end
                // station.
                strWhere = "select " + fieldSql + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and payment!='提付' and FeeType='Y' and convert(varchar(10),ModifyDate,121)='" + reportDate + "' and EndStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
           
            //发货提付运费增减     
            if (dataType == "FHTFLChange".ToLower())
            {
                // 提付 changes are covered here on the start side and by CarriageArriveChange on the
                // end side.
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("OldFee", "原金额");
                this.winGridView1.AddColumnAlias("NewFee", "新金额");
                this.winGridView1.AddColumnAlias("ChangeFee", "增减金额");
                this.winGridView1.AddColumnAlias("ModifyDate", "增减日期");

                winGridView1.PrintTitle = "发货提付运费增减";
                fieldSql = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";


                // FeeType 'Y' with payment 提付, matched on the start station.
                strWhere = "select " + fieldSql + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and payment='提付' and FeeType='Y' and convert(varchar(10),ModifyDate,121)='" + reportDate + "' and StartStation='" + stationID + "' ";
                
                this.winGridView1.DisplayColumns = displayField;
            }
            // Every branch above sets this statement. The grid is rebuilt from the returned table
            // on each call.
            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(strWhere.ToString());
            // Binding raises gridView1.DataSourceChanged, which resets the widths for this kind's
            // columns before the summaries below are set.
            winGridView1.DataSource = dtinfo;
            // The footer is turned on for all kinds. Sums appear only on the columns set below.
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;

            // Summary types are set after binding because the grid creates its columns from the
            // bound table. Names are upper-cased to match those columns.
            if (dataType == "ContactsMoney".ToLower())
            {
                ((GridView)this.winGridView1.gridView1).Columns["RCarriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                

            }
            //应收货款
            if (dataType == "BehoveCommision".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["Commision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }

            // Commision is the raw amount of each returned bill, so the footer gives the day's
            // total for these rows.
            if (dataType == "CommisionBack".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["Commision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }


            // Each of the three amount columns gets its own footer sum.
            if (dataType == "CommisionChange".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["OldFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["NewFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["ChangeFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            // The footer adds up the goods payment of the rows paid out.
            if (dataType == "CommisionPutOut".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["Commision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }

            //其他冲减
            if (dataType == "CommisionOther".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["OldFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["NewFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["ChangeFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }

            //到货提付运费
            if (dataType == "CarriageArrive".ToLower())
            {

               
                ((GridView)this.winGridView1.gridView1).Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }


            // Deliver is the only summed column of the arrival delivery-fee list.
            if (dataType == "SHFArrive".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["Deliver".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
           

            //到货退货冲减
            if (dataType == "ArriveBackReduce".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //到货提付增减
            if (dataType == "CarriageArriveChange".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["OldFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["NewFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["ChangeFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
           

            //到货送货费增减
            if (dataType == "SHFArriveChange".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["OldFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["NewFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["ChangeFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //提付改发付
            if (dataType == "CarriageTF".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["OldFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["NewFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["ChangeFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //干线车费
            if (dataType == "CarCost".ToLower())
            {

               

                ((GridView)this.winGridView1.gridView1).Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //发货发付类
            if (dataType == "CarriageSend".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

                ((GridView)this.winGridView1.gridView1).Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //发货送货费
            if (dataType == "SHFSend".ToLower())
            {

              

                ((GridView)this.winGridView1.gridView1).Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

                ((GridView)this.winGridView1.gridView1).Columns["Deliver".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //发货保费
            if (dataType == "BFSend".ToLower())
            {

               

                ((GridView)this.winGridView1.gridView1).Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

                ((GridView)this.winGridView1.gridView1).Columns["FreightValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

                ((GridView)this.winGridView1.gridView1).Columns["BF".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }

            //发货发付类增减
            if (dataType == "CarriageSendChange".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["OldFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["NewFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["ChangeFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }

            //发货送货费增减
            if (dataType == "SHFSendChange".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["OldFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["NewFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["ChangeFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //发货退货冲减
            if (dataType == "SendBackReduce".ToLower())
            {



                ((GridView)this.winGridView1.gridView1).Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }


            //运费方式修改
            if (dataType == "CarriagePayment".ToLower())
            {
                

                ((GridView)this.winGridView1.gridView1).Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }

            //退手续费
            if (dataType == "BackPoundage".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["OldCommision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["TPoundage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["StationPoundage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //返点扣
            if (dataType == "BackDkCarriage".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //盘货费
            if (dataType == "ShortCarCost".ToLower())
            {

               

                ((GridView)this.winGridView1.gridView1).Columns["FeeTotal".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //办公费
            if (dataType == "OfficeCost".ToLower())
            {
               

                ((GridView)this.winGridView1.gridView1).Columns["Cost".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //物料费
            if (dataType == "MaterialCost".ToLower())
            {

               
                ((GridView)this.winGridView1.gridView1).Columns["CostFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //赔付
            if (dataType == "PayCost".ToLower())
            {


              
                ((GridView)this.winGridView1.gridView1).Columns["dutycost".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //燃油
            if (dataType == "OilCost".ToLower())
            {
                

                ((GridView)this.winGridView1.gridView1).Columns["Cost".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }


            //财务扣除
            if (dataType == "FinancialCost".ToLower())
            {


               
                ((GridView)this.winGridView1.gridView1).Columns["CostFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //到货分成
            if (dataType == "ArriveMoney".ToLower())
            {


                
                ((GridView)this.winGridView1.gridView1).Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["BalanceCarriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["BFValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["TaxValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

                ((GridView)this.winGridView1.gridView1).Columns["EFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            //发货分成
            if (dataType == "SendMoney".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["BalanceCarriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["BFValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["TaxValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

                ((GridView)this.winGridView1.gridView1).Columns["SFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }

            //到货发付类
            if (dataType == "DHFFLChange".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["OldFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["NewFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["ChangeFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }

           
            //发货提付运费增减
            if (dataType == "FHTFLChange".ToLower())
            {


                ((GridView)this.winGridView1.gridView1).Columns["OldFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["NewFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                ((GridView)this.winGridView1.gridView1).Columns["ChangeFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;

            }
            // The window title follows the report kind's print title.
            Text = winGridView1.PrintTitle;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search drops any advanced condition before rebinding.
            advanceCondition = null;
            // Rebinds with the branch, day and kind the constructor set.
            this.BindData();
        }
        /// <summary>
        /// Shared KeyUp handler for the search text boxes. The sender is read as a DevExpress
        /// TextEdit, and its Name decides what happens.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in txtBillID does not start a search; Enter in any other text box runs the
                // same search as the button.
                if ((sender as DevExpress.XtraEditors.TextEdit).Name!= "txtBillID")
                {
                    // btnSearch_Click reads neither argument, so passing nulls is enough.
                    btnSearch_Click(null, null);
                }
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            // Same full rebind as the grid refresh.
            BindData();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one imported sheet row onto a FreightBillInfo and inserts it. The row is keyed
            // by Chinese headers, and every header read below must exist in dr's table, or the
            // DataRow indexer throws.
            bool ok = false;
            bool isna = false;
            // Dates on or before this floor count as empty and leave the model's date unset.
            DateTime dtmind = Convert.ToDateTime("1900-01-01");
            DateTime dtmin;
            FreightBillInfo model = new FreightBillInfo();
            // Text fields take ToString of the cell, so a DBNull cell becomes an empty string.
            model.BillID = dr["票号"].ToString();
            model.BillCode = dr["货号"].ToString();
            model.ExtBillID = dr["外联单号"].ToString();
            // Example: text that parses to 2000-01-31 sets SendDate, while 1900-01-01 or text that
            // does not parse leaves it at the model's default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dtmin) && (dtmin > dtmind))
                model.SendDate = dtmin;
            model.StartStation = dr["起运站编号"].ToString();
            model.EndStation = dr["到达站编号"].ToString();
            model.SubCity = dr["终到站"].ToString();
            model.TransType = dr["运输类别(普运/快运)"].ToString();
            model.SCardNum = dr["会员卡"].ToString();
            model.ISBackTicket = dr["签回单"].ToString();
            model.ISWaitInform = dr["等通知放货"].ToString();
            model.SName = dr["发货人"].ToString();
            model.SPhone = dr["发货电话"].ToString();
            model.EName = dr["收货人"].ToString();
            model.EPhone = dr["收货电话"].ToString();
            model.FreightName = dr["货名"].ToString();
            model.Pack = dr["包装"].ToString();
            // Numbers pass through the ToInt32 and ToDecimal string extensions.
            model.FreightNum = dr["件数"].ToString().ToInt32();
            model.Weight = dr["重量"].ToString().ToDecimal();
            model.Bulk = dr["体积"].ToString().ToDecimal();
            // Some headers spell out their allowed values inside the header text. The text must
            // match those long headers exactly.
            model.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            model.Memo = dr["备注"].ToString();
            model.State = dr["货物状态"].ToString();
            model.PrintTimes = dr["打印次数"].ToString().ToInt32();
            model.BillType = dr["票种:0手工1微机,2移动"].ToString();
            model.RelationBillID = dr["相关联票号"].ToString();
            model.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            model.Carriage = dr["运费"].ToString().ToDecimal();
            model.Payment = dr["运费方式"].ToString();
            model.SHFValue = dr["送货费"].ToString().ToDecimal();
            model.SHFPay = dr["送货费方式"].ToString();
            model.DeliverType = dr["交接方式"].ToString();
            model.FreightValue = dr["保价"].ToString().ToDecimal();
            model.BFRate = dr["保价率"].ToString().ToDecimal();
            model.BFValue = dr["保费"].ToString().ToDecimal();
            model.Commision = dr["代收款"].ToString().ToDecimal();
            model.XXFValue = dr["短途费"].ToString().ToDecimal();
            model.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            model.TaxValue = dr["税金"].ToString().ToDecimal();
            model.FillName = dr["制单员"].ToString();
            // FillDate follows the same floor rule as SendDate.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dtmin) && (dtmin > dtmind))
                model.FillDate = dtmin;
            model.PrivateCode = dr["内部号"].ToString();
            model.FillCorp = dr["开票公司"].ToString();
            model.FillDept = dr["开票部门"].ToString();
            model.FillStation = dr["开票网点"].ToString();
            // The result is whatever Insert reports. This method has no try, so an exception from
            // the service reaches the caller.
            ok = CallerFactory<IFreightBillService>.Instance.Insert(model);
            return ok;
        }


        /// <summary>
        /// Opens the advanced search dialog for freight-bill fields.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Built once so the field lists are fetched and the event is subscribed only a single
            // time. Later clicks reopen the same dialog.
            if (dlg == null)
            {
                // Field types and captions come from the freight-bill service, so the dialog
                // offers freight-bill fields.
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                // The freight-bill columns the dialog offers for conditions, in this order.
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform";
                // Subscribed inside the null check, so each condition change calls
                // dlg_ConditionChanged only once.
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            // Shown modally on each click, reusing the same instance and its conditions.
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The latest condition replaces any earlier one before the grid is rebound.
            // btnSearch_Click clears it again.
            this.advanceCondition = condition;
            this.BindData();
        }

        private void FrmEveryDayReportDetail_Load(object sender, EventArgs e)
        {

            // The window is fixed in size and cannot be minimised or maximised.
            this.MaximizeBox = false;

            this.MinimizeBox = false;

            // FixedSingle also stops the user from resizing the window by dragging its border.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Opens a bill when a cell captioned 票号 or 返程票号 is double-clicked.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Any exception while locating the cell or opening the bill is caught and dropped, so
            // the double-click ends quietly.
            try
            {
                // Negative handles are not data rows, so they open nothing.
                int selectRow = ((GridView)winGridView1.gridView1).FocusedRowHandle;
                if (selectRow < 0)
                {
                    return;
                }
                else
                {
                    // Hit-tested at the mouse position so a double-click on a header or empty area
                    // does not open a bill.
                    System.Drawing.Point pt = this.winGridView1.PointToClient(Control.MousePosition);

                    // The hit test uses the mouse point converted to winGridView1 coordinates.
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);

                    if (!info.InRowCell)
                        return;
                    // Reads the DataRow behind the focused row, one of the rows of the table bound
                    // from dtinfo.
                    System.Data.DataRow dr = ((GridView)winGridView1.gridView1).GetDataRow(selectRow);
                    string billid;
                    // The choice is made by caption, so it depends on the aliases 票号 and 返程票号 set
                    // in BindData. Empty numbers open nothing.
                    if (((GridView)winGridView1.gridView1).FocusedColumn.Caption.ToString() == "票号")
                    {
                        // The number comes from the BillID field of that row whenever the focused
                        // column's caption is 票号.
                        billid = dr["BillID"].ToString();
                        if (billid != "")
                        {
                            // Opens the bill view modally with the chosen number.
                            FrmFreightBillDirects frm = new FrmFreightBillDirects();
                            frm.billid = billid;
                            frm.ShowDialog();
                        }
                    }
                    else if (((GridView)winGridView1.gridView1).FocusedColumn.Caption.ToString() == "返程票号")
                    {
                        // The returned bill's number, taken from the RelationBillID field.
                        string rebillid = dr["RelationBillID"].ToString();
                        if (rebillid != "")
                        {
                            FrmFreightBillDirects frm = new FrmFreightBillDirects();
                            frm.billid = rebillid;
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception)
            { 
            
            }
        }

        private void btnColse_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exports the rows currently bound, using this kind's header list.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Each kind pairs result column names with Excel headers by position, so the two lists
            // must have the same count and order. For kinds with no branch here, both lists stay
            // empty.
            string fieldSql = "";
            string displayField = "";
            // These lists repeat the displayField lists and captions of BindData, so adding a
            // column to a kind means changing both places.
            if (dataType == "ContactsMoney".ToLower())
            {
                fieldSql = "AuditDate,StationID,StationName,CreateDate,Type,RType,RCarriage,Remark,PosCard,Card,Number";
                // Example: ContactsMoney writes 11 columns after 序号, the first being AuditDate
                // under the header 记账日期.
                displayField = "记账日期,网点编码,网点名称,交易日期,类型,方式,金额,说明,终端号,对方卡号,流水号";
            }
            if (dataType == "BehoveCommision".ToLower())
            {

                fieldSql = "LDate,TruckNum,ArriveStation,ArriveStationName,Commision";
                displayField = "出库日期,出库单号,到达站编码,到达站名称,代收款合计";
            }

            if (dataType == "CommisionBack".ToLower())
            {
                fieldSql = "SendDate,BillID,StartStation,StartStationName,EndStation,EndStationName,FreightName,Commision,RelationBillID,HQInDate";
                displayField = "发货日期,票号,起运站编码,起运站名称,到达站编码,到达站名称,货物名称,货款,返程票号,返程日期";
            }

            if (dataType == "CommisionChange".ToLower())
            {
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,SendDate,OldFee,NewFee,ChangeFee,ModifyDate,OperName";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,发货日期,原货款,新货款,货款增减额,增减日期,操作员";
            }

            if (dataType == "CommisionPutOut".ToLower())
            {
                // PutStationName is written as a branch name by Export, like the other
                // station-name fields.
                fieldSql = "SignDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Commision,PutStation,PutStationName";
                displayField = "发放日期,起运站编码,起运站名称,到达站编码,到达站名称,票号,货款,发放网点编码,发放网点名称";
            }

            if (dataType == "CommisionOther".ToLower())
            {
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,原值,新值,冲减值,冲减日期";
            }

            if (dataType == "CarriageArrive".ToLower())
            {
                fieldSql = "LDate,TruckNum,StartStation,StartStationName,BillID,BillCode,FreightName,Payment,Carriage";
                displayField = "出库日期,出库单号,起运站编码,起运站名称,票号,货号,货物名称,运费方式,运费";
            }

            if (dataType == "SHFArrive".ToLower())
            {
                fieldSql = "LDate,TruckNum,StartStation,StartStationName,BillID,BillCode,FreightName,Payment,Deliver";
                displayField = "出库日期,出库单号,起运站编码,起运站名称,票号,货号,货物名称,运费方式,送货费";
            }

            if (dataType == "ArriveBackReduce".ToLower())
            {
                fieldSql = "SendDate,BillID,StartStation,StartStationName,EndStation,EndStationName,FreightName,Payment,Carriage,RelationBillID,HQInDate";
                displayField = "发货日期,票号,起运站编码,起运站名称,到达站编码,到达站名称,货物名称,运费方式,运费,返程票号,返程日期";
            }
         
            if (dataType == "CarriageArriveChange".ToLower())
            {
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,运费方式,原金额,新金额,增减金额,增减日期";
            }

            if (dataType == "SHFArriveChange".ToLower())
            {
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,原送货费,新送货费,增减送货费,增减日期";
            }
            if (dataType == "CarriageTF".ToLower())
            {
                // OldPayment and NewPayment export the literal 提付 and 发付 that the query selects.
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,OldPayment,NewPayment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,原运费方式,新运费方式,原运费,新运费,增减金额,更改日期";
            }

            if (dataType == "CarCost".ToLower())
            {
                fieldSql = "LDate,TruckNum,ArriveStation,ArriveStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";
                displayField = "发车日期,车次,到达站编码,到达站名称,车牌号,司机,司机电话,车费结算,本单运值,车费";
            }

            if (dataType == "CarriageSend".ToLower())
            {
                // Export turns SendStationName and ArriveStationName into branch names.
                fieldSql = "BillID,SendStation,SendStationName,ArriveStation,ArriveStationName,Payment,Carriage,SHFValue";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,运费方式,运费,发付送货费";
            }
            if (dataType == "SHFSend".ToLower())
            {
                fieldSql = "BillID,SendStation,SendStationName,ArriveStation,ArriveStationName,FreightName,Payment,Carriage,Deliver";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,货物名称,运费方式,运费,发付送货费";
            }
            
            if (dataType == "BFSend".ToLower())
            {
                fieldSql = "BillID,SendStation,SendStationName,ArriveStation,ArriveStationName,FreightName,Payment,Carriage,FreightValue,BF";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,货物名称,运费方式,运费,保价金额,保费";
            }
            if (dataType == "CarriageSendChange".ToLower())
            {
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,运费方式,原金额,新金额,增减金额,增减日期";
            }

            if (dataType == "SHFSendChange".ToLower())
            {
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,运费方式,原送货费,新送货费,增减送货费,增减日期";
            }

            if (dataType == "SendBackReduce".ToLower())
            {
                fieldSql = "SendDate,BillID,StartStation,StartStationName,EndStation,EndStationName,FreightName,Payment,Carriage,HQInDate";
                displayField = "发货日期,票号,起运站编码,起运站名称,到达站编码,到达站名称,货物名称,运费方式,运费,返程日期";
            }
            if (dataType == "CarriagePayment".ToLower())
            {
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,OldPayment,NewPayment,ModifyDate,Carriage,OperName";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,原运费方式,新运费方式,更改日期,运费,操作员";
            }


            if (dataType == "BackPoundage".ToLower())
            {
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,SName,SPhone,SCardNum,OldCommision,TPoundage,StationPoundage";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,发货人,发货人电话,会员卡号,货款,手续费金额,退还手续费";
            }

            if (dataType == "BackDkCarriage".ToLower())
            {
                // TakeDate is written as the cell's plain text, not in the yyyy-MM-dd HH:mm:ss
                // form the grid shows.
                fieldSql = "BillID,BillCode,StartStation,StartStationName,EndStation,EndStationName,Payment,Carriage,XXFValue,TakeDate";
                displayField = "票号,货号,起运站编码,起运站名称,到达站编码,到达站名称,运费方式,运费,短途费,退回日期";
            }

            if (dataType == "ShortCarCost".ToLower())
            {
                fieldSql = "LDate,TruckNum,SendStation,SendStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";
                displayField = "发车日期,车次,起运站编码,起运站名称,车牌号,司机,司机电话,车费结算,本单运值,车费";
            }

           
            // Same ten columns and headers as CarriageSendChange and CarriageArriveChange.
            if (dataType == "DHFFLChange".ToLower())
            {
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,运费方式,原金额,新金额,增减金额,增减日期";
            }

            if (dataType == "FHTFLChange".ToLower())
            {
                fieldSql = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                displayField = "票号,起运站编码,起运站名称,到达站编码,到达站名称,运费方式,原金额,新金额,增减金额,增减日期";
            }
            
            // Exports dtinfo, the data last bound, not a new query.
            Export(fieldSql,displayField,dtinfo,winGridView1.PrintTitle);
        }
        #endregion

        #region 导出Excel
        /// <summary>
        /// Writes the bound rows to an .xls file with a leading 序号 column numbered from 1.
        /// Station-name fields are written as branch names, not codes.
        /// </summary>
        private void Export(string field,string fieldname,DataTable dtsouce, string filename)
        {
            // The suggested file name is the print title, then "-", then today's date as yyyyMMdd.
            // An empty path means the user cancelled, and nothing is written.
            string path = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", filename+"-"+DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(path))
            {

                // The header spec is "name|type" items joined by commas; the serial column is
                // typed int.
                DataTable dt = DataTableHelper.CreateTable("序号|int," + fieldname);
                // Serial numbers count the rows written, starting at 1.
                int index = 1;
                // Empty items are dropped from the field list but kept in the header list. The
                // loop below runs over strfield, so a field and its header pair up by position.
                string[] strfield = field.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string[] strname = fieldname.Split(',');
                //插入数据
                for (int i = 0; i < dtsouce.Rows.Count; i++)
                {
                    // Each output row is created from dt, so it carries the 序号 column and one
                    // column per header.
                    DataRow dr = dt.NewRow();
                    dr["序号"] = index++;
                    for (int j = 0; j < strfield.Length; j++)
                    {
                        // Station-name fields get the name from the city list. When no code
                        // matches, the cell is left unset. Without a break, the last matching row
                        // wins.
                        if (strfield[j].ToUpper() == "StartStationName".ToUpper() || strfield[j].ToUpper() == "EndStationName".ToUpper() || strfield[j].ToUpper() == "StationName".ToUpper() || strfield[j].ToUpper() == "ArriveStationName".ToUpper() || strfield[j].ToUpper() == "SendStationName".ToUpper() || strfield[j].ToUpper() == "TakeStationName".ToUpper() || strfield[j].ToUpper() == "PutStationName".ToUpper())
                        {
                            for (int k = 0; k < CityListDataTable.Rows.Count; k++)
                            {
                                // The source column is looked up by the result alias, such as
                                // StartStationName. Example: a row whose StartStationName holds a
                                // code that appears in the city list is written with that row's
                                // StationName.
                                if (dtsouce.Rows[i][strfield[j]].ToString() == CityListDataTable.Rows[k]["StationID"].ToString())
                                {
                                    dr[strname[j]] = CityListDataTable.Rows[k]["StationName"].ToString();
                                }
                            }
                        }

                        else
                        {
                            // All other values are written as text.
                            dr[strname[j]] = dtsouce.Rows[i][strfield[j]].ToString();
                        }
                    }
                  

                    // The row is added after all its fields are filled, so dt keeps the same order
                    // as the bound table.
                    dt.Rows.Add(dr);

                }
               
                // Only the file write and the prompt after it are guarded. Building dt above runs
                // outside this try.
                try
                {
                    string msg = "";
                    // A non-empty msg signals failure, even when no exception is thrown.
                    AsposeExcelTools.DataTableToExcel2(dt,path, out msg);//导出时不复制模板文件
                    if (!String.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the program the system associates with
                            // .xls files.
                            System.Diagnostics.Process.Start(path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and shown to the user.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
        #endregion 

    }
}
