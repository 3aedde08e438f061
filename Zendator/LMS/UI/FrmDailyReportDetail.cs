/*
 * Shows the detail rows behind one figure of a daily report, chosen by station, report date and
 * data type, in a docked grid form. The constructor stores those three values, loads the lookup
 * lists and wires the grid events, and both form load and grid refresh reload the rows through
 * BindData. Whenever the grid gets a new data source, its columns are resized. While drawing,
 * coded cell values are turned into readable names using the lookup lists and CityListDataTable,
 * and negative amounts are painted red in the column that matches the data type. GetConditionSql
 * turns the advanced search condition, or an empty one, into a bare filter clause.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 日报明细
    /// </summary>
    public partial class FrmDailyReportDetail : BaseDock
    {
        /// <summary>
        /// Advanced search condition read by GetConditionSql; while it is null an empty
        /// SearchCondition is used instead.
        /// </summary>
        private SearchCondition advanceCondition;
        FrmAdvanceSearch dlg;
		private ContextMenuStrip contextMenuStrip1;
		private WinGridView winGridView1;
        /// <summary>
        /// Valid cost categories loaded by InitDictItem; the display-text handler maps CODENAME and
        /// TYPENAME values to names by matching Code.
        /// </summary>
        List<CostCategroyInfo> catelist = new List<CostCategroyInfo>();
        /// <summary>
        /// Valid city categories loaded by InitDictItem; they feed the KM lookup for financial data
        /// types and the KMNAME Code-to-Name display mapping.
        /// </summary>
        DataTable dttype = new DataTable();
        DataTable dtsouce = new DataTable();
        string stationID = "";
        string reportDate = "";
        /// <summary>
        /// Data type key passed in by the caller; it picks which lookups InitDictItem binds and
        /// which amount column the row style handler tests for negatives.
        /// </summary>
        string dataType = "";
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private CustomGridLookUpEdit txtKMCode;
        private string strDFKM = "";
        private CustomGridView customGridView1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LookUpEdit txtSType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExportPZ;
        string PZSql = "";
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 构造器
		/// </summary>
		public FrmDailyReportDetail(string StationID, string ReportDate, string DataType)
        {
            // Must run before InitDictItem, because InitDictItem binds items into txtKMCode and
            // txtSType, which are created here.
            InitializeComponent();
            this.stationID = StationID;
            // Reduces the incoming date text to year-month-day with no time part, so any time
            // portion in the argument is dropped.
            this.reportDate = ReportDate.ToDateTime().ToString("yyyy-MM-dd");
            this.dataType = DataType;
            // Loads the lookup lists before the grid is wired, so they are ready before any cell
            // text is drawn.
            InitDictItem();
			winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
			winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
			winGridView1.AppendedMenu = contextMenuStrip1;
			winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Hooks the inner DevExpress grid view directly: column widths are reset on every new
            // data source, and cell text and cell colour are computed per cell while drawing.
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            // Add, edit, delete and row checkboxes are switched off, so the grid only views and
            // exports rows.
            winGridView1.ShowAddMenu = false;
			winGridView1.ShowEditMenu = false;
			winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;
        }

        /// <summary>
        /// Paints a cell red when the form's data type matches a known group, the cell sits in that
        /// group's amount column and its value parses to a negative number. Each group is a
        /// separate if rather than an else-if chain, so every group is tested for every cell, but
        /// each one only touches its own column.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // TryParse sets b to 0 when the text will not parse, so a cell such as "abc" stays
            // uncoloured, while "-12.50" gives b = -12.50 and turns red.
            decimal b = 0;
            //佣金处理
            if ((dataType == "BehoveCommision" || dataType == "BehoveCommision".ToUpper()) || (dataType.ToUpper() == "endBehoveCommision".ToUpper() || dataType.ToUpper() == "FinBehoveCommision".ToUpper()))
            {
                // Field names are compared with the upper-case form, so grid columns are expected
                // to carry upper-case field names such as COMMISION.
                if (e.Column.FieldName == "Commision".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Commision".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //应收运费处理
            if ((dataType == "CarriageArrive" || dataType == "CarriageArrive".ToUpper()) || (dataType.ToUpper() == "EndCarriageArrive".ToUpper() || dataType.ToUpper() == "FinCarriageArrive".ToUpper()))
            {
                if (e.Column.FieldName == "Carriage".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Carriage".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //应收提付补付处理
            if (dataType == "EndTFBF" || dataType == "EndTFBF".ToUpper() || dataType.ToUpper() == "EndEndTFBF".ToUpper() || dataType.ToUpper() == "FinEndTFBF".ToUpper())
            {
                if (e.Column.FieldName == "BFValue".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "BFValue".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //应收装卸费提付处理
            if (dataType.ToUpper() == "EndCXPSFTF".ToUpper() || dataType.ToUpper() == "FinCXPSFTF".ToUpper())
            {
                if (e.Column.FieldName == "CXPSFee".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "CXPSFee".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //应收配送费处理
            if (dataType == "OutSideFeeArrive" || dataType == "OutSideFeeArrive".ToUpper())
            {
                if (e.Column.FieldName == "OutSideFee".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "OutSideFee".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //应收送货费处理
            if (dataType == "SHFArrive" || dataType == "SHFArrive".ToUpper())
            {
                if (e.Column.FieldName == "Deliver".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Deliver".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
          
                        //应付运费处理
                        if ((dataType == "CarriageSend" || dataType == "CarriageSend".ToUpper()) || (dataType.ToUpper() == "CarriageDK".ToUpper() || dataType.ToUpper() == "CarriageYJ".ToUpper() || dataType.ToUpper() == "CarriageHD".ToUpper()))
            {
                if (e.Column.FieldName == "Carriage".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Carriage".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

                        //应付装卸费处理
                        if ((dataType.ToUpper() == "CXPSFFF".ToUpper() || dataType.ToUpper() == "CXPSFDK".ToUpper() || dataType.ToUpper() == "CXPSFYJ".ToUpper() || dataType.ToUpper() == "CXPSFHD".ToUpper()))
            {
                if (e.Column.FieldName == "CXPSFee".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "CXPSFee".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //应付送货费处理
            if (dataType == "SHFSend" || dataType == "SHFSend".ToUpper() || dataType.ToUpper() == "SHFDK".ToUpper() || dataType.ToUpper() == "SHFYJ".ToUpper() || dataType.ToUpper() == "SHFHD".ToUpper())
            {
                if (e.Column.FieldName == "Deliver".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Deliver".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //应付补付处理
            if (dataType == "BFSend" || dataType == "BFSend".ToUpper() || dataType.ToUpper() == "BFDK".ToUpper() || dataType.ToUpper() == "BFYJ".ToUpper() || dataType.ToUpper() == "BFHD".ToUpper())
            {
                if (e.Column.FieldName == "BFValue".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "BFValue".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //应付配送费处理
            if (dataType == "OutSideFeeSend" || dataType == "OutSideFeeSend".ToUpper())
            {
                if (e.Column.FieldName == "OutSideFee".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "OutSideFee".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //应收送货费处理
            if (dataType == "SHFArrive" || dataType == "SHFArrive".ToUpper())
            {
                if (e.Column.FieldName == "Deliver".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Deliver".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //中转费存疑类型处理
            if (dataType.ToUpper() == "swzzf".ToUpper())
            {
                if (e.Column.FieldName == "swzzf".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "swzzf".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            //TransferMoney中转金额处理
            if (dataType.ToUpper() == "TransferMoney".ToUpper())
            {
                if (e.Column.FieldName == "TransferMoney".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransferMoney".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //TakeMoney派送出款处理
            if (dataType.ToUpper() == "TakeMoney".ToUpper())
            {
                if (e.Column.FieldName == "TakeMoney".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TakeMoney".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            // The "New" type is matched on its own full name, so it does not fall into the
            // TakeMoney block above, which needs an exact case-insensitive match.
            if (dataType.ToUpper() == "TakeMoneyNew".ToUpper())
            {
                if (e.Column.FieldName == "TakeMoneyNew".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TakeMoneyNew".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            //BackTransferSHF送货个人返款处理
            if (dataType.ToUpper() == "BackTransferSHF".ToUpper())
            {
                if (e.Column.FieldName == "TransferSHF".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransferSHF".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            // Same column as BackTransferSHF, TRANSFERSHF, but a separate type key.
            if (dataType.ToUpper() == "BackTransferSHFNew".ToUpper())
            {
                if (e.Column.FieldName == "TransferSHF".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransferSHF".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            //TFZZYF代提付中转运费处理，暂时取应收运费处理
            if (dataType.ToUpper() == "TFZZYF".ToUpper())
            {
                // The cell that gets painted is TFZZYF, but the value tested is read from CARRIAGE
                // in the same row, so red shows when that row's carriage is negative.
                if (e.Column.FieldName == "TFZZYF".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "Carriage".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            //BackSWYJ返回收文佣金处理
            if (dataType.ToUpper() == "BackSWYJ".ToUpper())
            {
                if (e.Column.FieldName == "BackSWYJ".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "BackSWYJ".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            //TSWQK提取收文欠款处理，暂时取收文佣金处理
            if (dataType.ToUpper() == "TSWQK".ToUpper())
            {
                // Both BackSWYJ and TSWQK test the BACKSWYJ column.
                if (e.Column.FieldName == "BackSWYJ".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "BackSWYJ".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

            //ArriveMoney,代收货款差异处理
            if (dataType == "ArriveMoney" || dataType == "ArriveMoney".ToUpper())
            {
                // For the collected-goods-payment type, the EFEE column is where negatives are
                // flagged.
                if (e.Column.FieldName == "EFee".ToUpper())
                {
                    decimal.TryParse(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "EFee".ToUpper()).ToString(), out b);
                    if (b < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the shown text of a cell without changing its value: it formats dates, maps
        /// station IDs and category codes to names, and translates single-letter or digit codes
        /// into Chinese labels. Values with no match keep their raw text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //日期格式化
            string colName;
            // Applies to both DateTime and nullable DateTime columns, whatever their field names.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                colName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-1-1 show as blank, so default
                    // placeholder dates do not appear; other dates show down to the second.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                        e.DisplayText = "";
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }

            //转换部门名称
            if (e.Column.FieldName == "StartStationName".ToUpper() || e.Column.FieldName == "EndStationName".ToUpper() || e.Column.FieldName == "StationName".ToUpper() ||
                e.Column.FieldName == "ArriveStationName".ToUpper() || e.Column.FieldName == "SendStationName".ToUpper() || e.Column.FieldName == "TakeStationName".ToUpper() || e.Column.FieldName == "PutStationName".ToUpper())
            {
                // A linear scan over the table: the first row whose StationID equals the cell text
                // supplies the name, and if no row matches, the ID itself is shown.
                for (int Sindex = 0; Sindex < CityListDataTable.Rows.Count; Sindex++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[Sindex]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[Sindex]["StationName"].ToString();
                        break;
                    }
                }
            }
            else if (e.Column.FieldName == "CodeName".ToUpper() || e.Column.FieldName == "TypeName".ToUpper())
            {
                for (int Sindex = 0; Sindex < catelist.Count; Sindex++)
                {
                    if (e.Value.ToString() == catelist[Sindex].Code)
                    {
                        e.DisplayText = catelist[Sindex].Name;
                        break;
                    }
                }
            }
            else if (e.Column.FieldName == "KMName".ToUpper())
            {
                // Empty KM values skip the lookup and stay blank.
                if (e.Value.ToString() != "")
                {
                    for (int Sindex = 0; Sindex < dttype.Rows.Count; Sindex++)
                    {
                        if (e.Value.ToString() == dttype.Rows[Sindex]["Code"].ToString())
                        {
                            e.DisplayText = dttype.Rows[Sindex]["Name"].ToString();
                            break;
                        }
                    }
                }


            }
            //转换收款类型
            else if (e.Column.FieldName == "RType".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString().ToUpper() == "X") e.DisplayText = "现金";
                    else if (e.Value.ToString().ToUpper() == "H") e.DisplayText = "汇款";
                    else if (e.Value.ToString().ToUpper() == "P") e.DisplayText = "POS";
                    else if (e.Value.ToString().ToUpper() == "E") e.DisplayText = "扫码支付";
                    else if (e.Value.ToString().ToUpper() == "N") e.DisplayText = "农信";
                    else if (e.Value.ToString() == "C") e.DisplayText = "建行聚合码";
            }
            //转换收支类型
            else if (e.Column.FieldName == "Type".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0") e.DisplayText = "收入";
                    else e.DisplayText = "支出";
            }

            // This test stands outside the else-if chain above and runs for every column; only 0
            // and 1 are translated.
            if (e.Column.FieldName == "State".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0") e.DisplayText = "未复核";
                    else if (e.Value.ToString() == "1") e.DisplayText = "已复核";
            }
            if (e.Column.FieldName == "RedWordType".ToUpper())
            {
                if (e.Value != null)
                {
                    // ZXZF has its own if, and CZZF and XGHK form a second chain, so each of the
                    // three codes gets its own label.
                    if (e.Value.ToString() == "ZXZF") e.DisplayText = "在线支付";
                    if (e.Value.ToString() == "CZZF") e.DisplayText = "撤销支付";
                    else if (e.Value.ToString() == "XGHK") e.DisplayText = "修改货款";
                }
            }
            
        }

        /// <summary>
        /// Runs each time the grid is rebound, so widths the user set by hand are reset. Every
        /// column first gets 80, and then the known columns are given fixed widths.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 80;//简单实现默认样式
                }
                // The names are upper-cased to match the grid's field names. Columns that the
                // current data type does not return are ignored by SetGridColumWidth.
                SetGridColumWidth("TransType".ToUpper(), 40);
                SetGridColumWidth("EPhone".ToUpper(), 90);
                SetGridColumWidth("SPhone".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
                SetGridColumWidth("ClaimId".ToUpper(), 110);
                SetGridColumWidth("CreateDate".ToUpper(), 125);
                SetGridColumWidth("OperDate".ToUpper(), 125);
                SetGridColumWidth("AuditDate".ToUpper(), 125);
                SetGridColumWidth("SendDate".ToUpper(), 125);
                SetGridColumWidth("HQDate".ToUpper(), 125);
                SetGridColumWidth("ModifyDate".ToUpper(), 125);
                SetGridColumWidth("LDate".ToUpper(), 125);
                SetGridColumWidth("TakeDate".ToUpper(), 125);
                SetGridColumWidth("S_YSDate".ToUpper(), 125);
                SetGridColumWidth("E_YSDate".ToUpper(), 125);
                SetGridColumWidth("YS_Date".ToUpper(), 125);
                SetGridColumWidth("HQInDate".ToUpper(), 125);
                SetGridColumWidth("SignDate".ToUpper(), 125);
                SetGridColumWidth("CreateTime".ToUpper(), 125);
				SetGridColumWidth("POSCode".ToUpper(), 100);
				SetGridColumWidth("BankCard".ToUpper(), 125);
                SetGridColumWidth("Card".ToUpper(), 140);
                SetGridColumWidth("Remark".ToUpper(), 130);
            }
        }

        /// <summary>
        /// Looks up a column by exact field name and does nothing when it is absent, so a list of
        /// widths can be applied to any result set.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn gridColumn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width; //调整字段宽度
            }
        }



        /// <summary>
        /// Loads the two lookup lists for every data type. Only the financial and pay-cost types
        /// also bind the search lookups: financial types get both the KM list and the station-type
        /// list, pay-cost types only the station-type list, and other types leave both unbound.
        /// </summary>
        private void InitDictItem()
        {
            // The filter text is passed to the service as a condition string and returns only
            // categories flagged valid.
            catelist = CallerFactory<ICostCategroyService>.Instance.Find("IsValid='1'");
            // Loaded as a DataTable because both the KM lookup binding and the KMNAME display
            // mapping read its Name and Code columns.
            dttype = CallerFactory<ICityCategroyService>.Instance.FindToDataTable("IsValid='1' and stationid in('900','901')");
            if (dataType == "FinancialAll" || dataType == "FinancialAll".ToUpper() || dataType == "FinancialCost" || dataType == "FinancialCost".ToUpper())
            {
                List<CListItem> items = new List<CListItem>();
                // Builds one list item per city category, with Name as the text and Code as the
                // value.
                for (int i = 0; i < dttype.Rows.Count; i++)
                {
                    items.Add(new CListItem(dttype.Rows[i]["Name"].ToString(), dttype.Rows[i]["Code"].ToString()));
                }
                txtKMCode.BindDictItems(items);
                // The last option, 全部 (all), carries an empty value, so choosing it gives an empty
                // station-type value.
                txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[]{new CListItem("分理处", "0"),
                new CListItem("分公司", "1"),
                new CListItem("落货开发", "3"),
                new CListItem("全部", "")}, null, "", "", "", false, "", true, "", null);
            }
            else if (dataType == "PayCostAll" || dataType == "PayCostAll".ToUpper())
            {
                // Same station-type options as the financial branch, but no KM lookup is bound.
                txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[]{new CListItem("分理处", "0"),
                new CListItem("分公司", "1"),
                new CListItem("落货开发", "3"),
                new CListItem("全部", "")}, null, "", "", "", false, "", true, "", null);

            }



        }
        /// <summary>
        /// First load of the rows, done through the same BindData call as a grid refresh.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        /// <summary>
        /// Refresh from the grid's menu reloads the rows in the same way as the first load.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// 导出前事件
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the rows shown in the grid.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// Returns the filter without its leading keyword, so a caller can join it to its own
        /// clause.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            // No advanced search has been set yet, so an empty condition is built from a new
            // SearchCondition.
            if (condition == null)
            {
                condition = new SearchCondition();
            }           
            // Replace is case-sensitive and removes every occurrence of "Where" in the built text.
            string strWhere = condition.BuildConditionSql().Replace("Where", "");
            return strWhere;
        }
    }
}
