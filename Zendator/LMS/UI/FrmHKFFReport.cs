/*
 * Reports paid-out goods payments per bill by joining TF_Freightbill with
 * TFin_SCardDownloadDetail. The date filter is either the account date or the download date,
 * depending on the search type, and sender name, phone, card and start station filters apply as
 * well. BindData runs one unpaged query and keeps the result in dtSelect, which both the grid and
 * the Excel export read. Both translate station IDs to names through CityListDataTable. An
 * advanced-search dialog can replace the simple filters through advanceCondition, and a normal
 * search clears it again. An Excel import path maps template columns onto FreightBillInfo and
 * inserts the rows one by one.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.StyleFormatConditions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraGrid.Views.Grid;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// 货款发放统计
    /// </summary>
    public partial class FrmHKFFReport : BaseDock
    {
        public FrmHKFFReport()
        {
            InitializeComponent();
            InitDictItem();
            //设置导出Excel按钮的可见性
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new System.EventHandler(this.winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new System.EventHandler(this.winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            //右键菜单定制
            this.winGridView1.AppendedMenu = contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);

            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            //设置没有使用的三个按钮
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowExportButton = false;

            this.winGridView1.Form_RegeditKey = "FrmReturnList";

            // Only direct children of layoutControl1 get the handler, so pressing Enter in any
            // top-level filter control runs a search.
            foreach (Control c in layoutControl1.Controls)
            {
                c.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Only display text changes here, so the underlying values, sorting and footer sums are
        /// unaffected. Dates on or before the 1900-01-01 cutoff show blank, and any later date
        /// shows as yyyy-MM-dd HH:mm.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime)
             ||
             e.Column.ColumnType == typeof(DateTime?))
            {
                string colname = e.Column.FieldName;

                if (e.Value != null)
                {
                    // DBNull is tested before Convert.ToDateTime because converting DBNull to a
                    // date throws InvalidCastException.
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }

                }
            }
            if (e.Column.ColumnType == typeof(decimal)
            ||
            e.Column.ColumnType == typeof(decimal?))
            {
                string colname = e.Column.FieldName;

                if (e.Value != null)
                {
                    // Zero amounts show as blank cells; the footer sums still include them, where
                    // they add nothing.
                    if (e.Value == System.DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }

                }
            }
            // Field names are compared in upper case, as everywhere else in this form. Each cell
            // scans CityListDataTable row by row, stops at the first matching StationID and shows
            // its name; with no match the raw ID stays.
            if (e.Column.FieldName == "EndStation".ToUpper() || e.Column.FieldName == "StartStation".ToUpper())
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }

                }
            }


        }
        /// <summary>
        /// Runs after every rebind: all columns go back to width 90, then the two date columns are
        /// widened to 115 so that the yyyy-MM-dd HH:mm text fits.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {

            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 90;
                }
                SetGridColumWidth("SendDate".ToUpper(), 115);
                SetGridColumWidth("FFDate".ToUpper(), 115);
            }

        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // A column that is absent from the current data source is skipped, because
            // ColumnByFieldName returns null for it.
            GridColumn gc = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gc != null)
            {
                gc.Width = width;
            }

        }

        public override void FormOnLoad()
        {

        }

        private void InitDictItem()
        {
            this.txtStartStation.CustomSType = "0,1,3";
            txtStartStation.BindData();
            // Both date boxes default to yesterday, so the first search covers a single day.
            txtSendDate1.Text = txtSendDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            this.txtSearchType.SelectedIndex = 0;
        }
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            //取得选中行的主体的ID
            int[] selectedRows = this.winGridView1.GridView1.GetSelectedRows();

            // Rows are deleted one at a time through the service by their ID display text. The
            // list is then reloaded, because deleting leaves the focus on the first row.
            foreach (int row in selectedRows)
            {
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(row, "ID");

                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }

            //问题：删除数据后会跳到第一行，而不是删除行的下一行
            //解决方法：重新绑定数据
            BindData();
        }

        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 保存完成后重新刷新列表数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The grid's DataSource is the full unpaged query result, so exporting it covers every
            // matching row.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;

        }
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // A non-null advanceCondition replaces all the simple filters, but the search-type
            // clause below is still appended. For "有卡" the date filter targets AccountDate and
            // otherwise DownDate, matching the FFDate alias chosen in BindData.
            SearchCondition sc = advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
                if (txtSearchType.Text == "有卡")
                {
                    sc.AddDateCondition("AccountDate", this.txtSendDate1, this.txtSendDate2);
                }
                else
                {
                    sc.AddDateCondition("DownDate", this.txtSendDate1, this.txtSendDate2);
                }
                sc.AddCondition("SName", txtSName.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("SPhone", txtSPhone.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("SCardNum", txtSCardNum.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("a.StartStation", this.txtStartStation.CustomStationValue, SqlOperator.Like);
            }
            // BuildConditionSql produces text led by "Where". Stripping it lets BindData add its
            // own where, and lets the clause below begin with " and ".
            string strwhere = sc.BuildConditionSql().Replace("Where", "");
            if (txtSearchType.Text == "有卡")
            {
                // The two branches split rows on DownBillCode and SignState: "有卡" keeps rows that
                // have a download bill code and a SignState other than 'B'. The other type keeps
                // rows with no code, or with a code and SignState 'B'.
                strwhere += " and SignState!='B' and isnull(DownBillCode,'')!='' ";
            }
            else
            {
                strwhere += " and (isnull(DownBillCode,'')='' or (isnull(DownBillCode,'')!='' and SignState='B')) ";
            }
            return strwhere;
        }
        private void BindData()
        {
            // Without an advanced condition, at least one of card, sender or phone is required; a
            // date range alone is refused. On refusal the method returns before touching the grid,
            // so the previous results stay visible.
            if (advanceCondition == null && txtSCardNum.Text.Trim() == "" && txtSName.Text.Trim() == "" && txtSPhone.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入会员卡或者发货人或者发货人电话");
                return;
            }
            winGridView1.DisplayColumns = "SendDate,StartStation,EndStation,SCardNum,SName,SPhone,BillID,BillCode,Payment,SHFValue,Commision,TPoundage,TCommison,FFDate";

            //默认为所有字段，包括主表和明细表
            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            this.winGridView1.AddColumnAlias("StartStation", "起运站");
            this.winGridView1.AddColumnAlias("EndStation", "到达站");
            this.winGridView1.AddColumnAlias("TPoundage", "手续费");
            this.winGridView1.AddColumnAlias("TCommison", "实发金额");
            this.winGridView1.AddColumnAlias("FFDate", "发放日期");
            string sqljoin = GetConditionSql();
            string sql = "select a.id,SendDate,a.StartStation,EndStation,SCardNum,SName,SPhone,BillID,BillCode,Payment,SHFValue,Commision,TPoundage,TCommison,";
            // FFDate is taken from the same column that GetConditionSql filters on, so the shown
            // payout date is the date that was searched.
            if (txtSearchType.Text == "有卡")
            {
                sql += "AccountDate as FFDate ";
            }
            else
            {
                sql += "DownDate as FFDate ";
            }
            // The inner join keeps only bills that have a download detail row; a bill with several
            // detail rows appears once per row.
            sql += " from TF_Freightbill a inner join TFin_SCardDownloadDetail b on a.id=b.BillPkid where " + sqljoin;


            // The whole result loads without paging and stays in dtSelect, which btnExport_Click
            // later reads.
            dtSelect = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            this.winGridView1.DataSource = dtSelect;

            if (dtSelect.Rows.Count > 0)
            {

                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Footer sums are set only when rows exist, because the upper-cased column keys
                // are looked up in the new data.
                winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TCommison".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                this.winGridView1.PrintTitle = "货款发放统计";
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A normal search drops any advanced condition, so the simple filter fields apply
            // again.
            advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file name is built from moduleName and is expected next to the
            // executable.
            string tempeleFile = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(tempeleFile, Path.Combine(Application.StartupPath, tempeleFile));
            dlg.OnDataSave += ExcelData_OnDataSave;
            dlg.OnRefreshData += ExcelData_OnRefreshData;
            dlg.ShowDialog();
        }


        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// The import dialog calls this once for each sheet row, and the row's result is the
        /// service Insert result. The headers must match the template exactly, because a missing
        /// column makes the DataRow indexer throw ArgumentException. Dates that fail TryParse, or
        /// fall on or before 1900-01-01, leave the property unset; sendDate is reused later for
        /// FillDate.
        /// </summary>
        bool ExcelData_OnDataSave(System.Data.DataRow dr)
        {
            bool b = false;
            bool isImported = false;
            DateTime minDate = Convert.ToDateTime("1900-01-01");

            FreightBillInfo freightBill = new FreightBillInfo();
            freightBill.BillID = dr["票号"].ToString();
            freightBill.BillCode = dr["货号"].ToString();
            freightBill.ExtBillID = dr["外联单号"].ToString();
            DateTime sendDate;
            if (DateTime.TryParse(dr["发货日期"].ToString(), out sendDate))
            {
                if (sendDate > minDate)
                {
                    freightBill.SendDate = sendDate;
                }
            }
            freightBill.StartStation = dr["起运站编号"].ToString();
            freightBill.EndStation = dr["到达站编号"].ToString();
            freightBill.SubCity = dr["终到站"].ToString();
            freightBill.TransType = dr["运输类别(普运/快运)"].ToString();
            freightBill.SCardNum = dr["会员卡"].ToString();
            freightBill.ISBackTicket = dr["签回单"].ToString();
            freightBill.ISWaitInform = dr["等通知放货"].ToString();
            freightBill.SName = dr["发货人"].ToString();
            freightBill.SPhone = dr["发货电话"].ToString();
            freightBill.EName = dr["收货人"].ToString();
            freightBill.EPhone = dr["收货电话"].ToString();
            freightBill.FreightName = dr["货名"].ToString();
            freightBill.Pack = dr["包装"].ToString();
            freightBill.FreightNum = dr["件数"].ToString().ToInt32();
            freightBill.Weight = dr["重量"].ToString().ToDecimal();
            freightBill.Bulk = dr["体积"].ToString().ToDecimal();
            freightBill.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            freightBill.Memo = dr["备注"].ToString();
            freightBill.State = dr["货物状态"].ToString();
            freightBill.PrintTimes = dr["打印次数"].ToString().ToInt32();
            freightBill.BillType = dr["票种:0手工1微机,2移动"].ToString();
            freightBill.RelationBillID = dr["相关联票号"].ToString();
            freightBill.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            freightBill.Carriage = dr["运费"].ToString().ToDecimal();
            freightBill.Payment = dr["运费方式"].ToString();
            freightBill.SHFValue = dr["送货费"].ToString().ToDecimal();
            freightBill.SHFPay = dr["送货费方式"].ToString();
            freightBill.FreightValue = dr["保价"].ToString().ToDecimal();
            freightBill.BFRate = dr["保价率"].ToString().ToDecimal();
            freightBill.BFValue = dr["保费"].ToString().ToDecimal();
            freightBill.Commision = dr["代收款"].ToString().ToDecimal();
            freightBill.XXFValue = dr["短途费"].ToString().ToDecimal();
            freightBill.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            freightBill.TaxValue = dr["税金"].ToString().ToDecimal();
            freightBill.FillName = dr["制单员"].ToString();
            
            if (DateTime.TryParse(dr["制单日期"].ToString(), out sendDate))
            {
                if (sendDate > minDate)
                {
                    freightBill.FillDate = sendDate;
                }
            }
            freightBill.PrivateCode = dr["内部号"].ToString();
            freightBill.FillCorp = dr["开票公司"].ToString();
            freightBill.FillDept = dr["开票部门"].ToString();
            freightBill.FillStation = dr["开票网点"].ToString();
            isImported = CallerFactory<IFreightBillService>.Instance.Insert(freightBill);
            return isImported;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is moduleName plus a yyyyMMdd stamp. An empty result means
            // the save dialog was cancelled, and then nothing happens.
            string exportFielName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(exportFielName))
            {
                string sqljoin = GetConditionSql();

                DataTable dtRe;
                DataRow dr;
                // The export table uses the Chinese headers listed here; only 序号 is declared with
                // the int type.
                dtRe = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号|int,发货日期,起运站,到达站,会员卡,发货人,发货电话,票号,货号,运费方式,送货费,代收款,手续费,实发金额,发放日期");

                int i = 1;
                // The loop reads dtSelect from the last BindData rather than querying again. A
                // null dtSelect, meaning no search has run yet, gives a file with only the header
                // row.
                for (int j = 0; dtSelect != null && j < dtSelect.Rows.Count; j++)
                {
                    dr = dtRe.NewRow();
                    dr["序号"] = i++;
                    dr["发货日期"] = dtSelect.Rows[j]["SendDate"].ToString();
                    // The station loop does not break, so the last matching row wins; unmatched
                    // stations leave the cell empty.
                    for (int k = 0; k < CityListDataTable.Rows.Count; k++)
                    {
                        if (dtSelect.Rows[j]["StartStation"].ToString() == CityListDataTable.Rows[k]["StationID"].ToString())
                        {
                            dr["起运站"] = CityListDataTable.Rows[k]["StationName"].ToString();
                        }
                        if (dtSelect.Rows[j]["EndStation"].ToString() == CityListDataTable.Rows[k]["StationID"].ToString())
                        {
                            dr["到达站"] = CityListDataTable.Rows[k]["StationName"].ToString();
                        }

                    }

                    dr["会员卡"] = dtSelect.Rows[j]["SCardNum"].ToString();
                    dr["发货人"] = dtSelect.Rows[j]["SName"].ToString();
                    dr["发货电话"] = dtSelect.Rows[j]["SPhone"].ToString();
                    dr["票号"] = dtSelect.Rows[j]["BillID"].ToString();
                    dr["货号"] = dtSelect.Rows[j]["BillCode"].ToString();
                    dr["运费方式"] = dtSelect.Rows[j]["Payment"].ToString();
                    dr["送货费"] = dtSelect.Rows[j]["SHFValue"].ToString();
                    dr["代收款"] = dtSelect.Rows[j]["Commision"].ToString();
                    dr["手续费"] = dtSelect.Rows[j]["TPoundage"].ToString();
                    dr["实发金额"] = dtSelect.Rows[j]["TCommison"].ToString();
                    dr["发放日期"] = dtSelect.Rows[j]["FFDate"].ToString();

                    dtRe.Rows.Add(dr);
                }

                try
                {
                    string errinfo = "";
                    // Failure can arrive as errinfo text or as an exception. Both are shown to the
                    // user, and the exception is also logged.
                    AsposeExcelTools.DataTableToExcel2(dtRe, exportFielName, out errinfo);
                    if (!string.IsNullOrEmpty(errinfo))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errinfo));
                        return;
                    }
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(exportFielName);
                    }
                }
                catch (Exception err)
                {
                    LogTextHelper.Error(err);
                    MessageDxUtil.ShowError(err.Message);
                }
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so earlier criteria persist between openings,
            // and ConditionChanged is subscribed only once.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Once an advanced condition is stored, BindData skips its check for card, name or
            // phone.
            advanceCondition = condition;
            BindData();
        }



        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowIndex = this.winGridView1.gridView1.FocusedRowHandle;

            // A negative handle means no data row is focused, so the double-click is ignored.
            if (rowIndex < 0)
            {
                return;
            }

            Point p = this.winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(p);

            // Only clicks inside a row cell count; clicks on headers or empty space are ignored.
            if (!info.InRowCell)
            {
                return;
            }
            DataRow rows = this.winGridView1.gridView1.GetDataRow(rowIndex);
            string sendbillid = rows["BillID"].ToString();
            // The bill history opens only when the focused column is captioned 票号 and the row has
            // a bill ID.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (sendbillid != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = sendbillid;
                    dlg.ShowDialog();
                }
            }
        }
    }
}
