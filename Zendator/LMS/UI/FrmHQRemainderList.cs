/*
 * Shows freight bills in a paged grid, filtered by a send-date range, a start station and one or
 * both HQ-related states, with the carriage total of the loaded rows beside the filters. Every
 * search path ends in BindData: the search button, Enter in a filter editor, paging, refresh and a
 * condition from the advanced-search dialog. BindData builds its WHERE fragment through
 * GetConditionSql and asks IFreightBillService for one page. advanceCondition is shared state:
 * once the dialog sets it, it replaces the date and station editors until the search button clears
 * it. Grid events format dates and urgency codes and colour the state, urgency and transport-type
 * cells, while the Excel import and export handlers move bills to and from fixed Chinese-headed
 * columns.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;

namespace Zendator.LMS.UI
{
	public partial class FrmHQRemainderList : BaseDock
	{
        /// <summary>
        /// Condition delivered by the advanced-search dialog. While it is non-null, GetConditionSql
        /// uses it instead of the date and station editors. btnSearch_Click, and so the Enter key,
        /// reset it to null.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Advanced-search dialog, created on the first click and kept afterwards. Its field list,
        /// aliases and ConditionChanged subscription are therefore set up once, and later clicks
        /// reopen the same instance with its previous state.
        /// </summary>
        FrmAdvanceSearch dlg;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Base name for the import template file and the default export file name, e.g.
        /// "中心未发-模板.xls" and "中心未发.xls".
        /// </summary>
        string moduleName = "中心未发";

		public FrmHQRemainderList()
		{
			InitializeComponent();
            // Must run after InitializeComponent because it configures ddlSAddress and the date
            // editors created there. It also replaces the designer's fixed default dates with a
            // range from thirty days ago to today.
            InitDictItem();
			this.winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            this.winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            this.winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
			this.winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            this.winGridViewPager1.ShowLineNumber = true;
            this.winGridViewPager1.BestFitColumnWith = false;
            // These grid-level handlers attach to the inner gridView1, not the pager.
            // DataSourceChanged resets column widths, CustomColumnDisplayText rewrites shown text
            // without touching the data, and RowCellStyle colours individual cells.
            this.winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridViewPager1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
             // The designer turns the add, edit and delete menus on; switching them off here
             // leaves the grid read-only apart from export, refresh and paging.
             winGridViewPager1.ShowAddMenu = false;
             winGridViewPager1.ShowEditMenu = false;
             winGridViewPager1.ShowDeleteMenu = false;

            // Every control inside layoutControl1 gets the Enter-to-search handler. btnSearch,
            // btnPrint and the grid sit outside layoutControl1, so they are not hooked.
            foreach(Control ctrl in this.layoutControl1.Controls)
            {
                ctrl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
		}

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Each branch tests the column first, so a row value is read only for the State,
            // IsQuickSend and TransType cells and other cells keep their default look.
            if (e.Column.FieldName == "State")
            {
                string value = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "State").ToString();
                // This string is built the same way as the chkState1 filter in GetConditionSql, so
                // rows in the "sent to" state get red text and rows in the "at" state stay plain.
                if(value=="发往" + this.LoginUserInfo.BelongHQName)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }

            // Urgency code 1 gets a red background with LightCyan as the second background colour.
            // Code 2 is displayed as 特 by CustomColumnDisplayText but is not coloured here.
            if (e.Column.FieldName == "IsQuickSend")
            {
                string value = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "IsQuickSend").ToString();
                if (value == "1" || value=="1")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }

            // Bills whose transport type is exactly 快运 get the same red and LightCyan highlight as
            // urgent bills.
            if (e.Column.FieldName == "TransType")
            {
                string value = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
                if (value == "快运")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Covers both DateTime and nullable DateTime columns. Only the displayed text changes;
            // the values in the bound DataTable are left as they are.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;

                if (e.Value != null)
                {
                    // The DBNull test must come first, because Convert.ToDateTime throws on DBNull
                    // and || stops before the conversion. Values on or before 1900-01-01 show
                    // blank, which hides placeholder dates. A later value such as 08:30 on some
                    // day shows as that day's date followed by "08:30", with seconds dropped.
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
            // Maps stored urgency codes to single-character labels: "1" becomes 急, "2" becomes 特,
            // and any other non-null value shows blank. A null value keeps whatever text the grid
            // produced.
            if (e.Column.FieldName == "IsQuickSend")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "急";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "特";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs on every rebind. All columns first go to a uniform 100 pixels, then the memo
            // column and the two date columns are widened so their longer text fits.
            if (this.winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn colInfo in this.winGridViewPager1.gridView1.Columns)
                {
                    colInfo.Width = 100;

                }
                SetGridColumWidth("Memo", 200);
                SetGridColumWidth("SendDate", 120);
                SetGridColumWidth("HQInDate", 120);
            }
        }

        /// <summary>
        /// Looks the column up by field name, not caption. A field absent from the current data
        /// source is skipped instead of throwing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            var col = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }


        /// <summary>
        /// Left empty: all setup happens in the constructor through InitializeComponent and
        /// InitDictItem.
        /// </summary>
        public override void FormOnLoad()
        {
          
        }

        private void InitDictItem()
        {
            DataTable dicData = this.CityListDataTable;

            // Set before ddlSAddress.BindData so that the station list is bound with this type
            // filter and this width.
            ddlSAddress.CustomSType = "0,1,3";
            ddlSAddress.CustomWidth = ddlSAddress.Width;
            ddlSAddress.BindData();

            // Users whose SType is not -1 are pinned to their own station and cannot change it.
            // Users with SType -1 may pick any station, or leave the value as bound.
            if (this.LoginUserInfo.SType != -1)
            {
                ddlSAddress.CustomStationValue = this.LoginUserInfo.StationID;
                ddlSAddress.Enabled = false;
            }

            // Stored as yyyy-MM-dd strings, so both ends carry no time part. The default window
            // runs from thirty days back to today.
            this.txtSendDate1.EditValue = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
            this.txtSendDate2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");

        }

        #region Event

         /// <summary>
         /// Refresh reruns the current query, including any active advanced condition, because
         /// advanceCondition is not cleared here.
         /// </summary>
         void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 点击导出按钮事件，获取所有数据
        /// </summary>
        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // The select list and joins repeat BindData's. The SubCity case expression blanks
            // SubCity when it equals the end station's name, so the arrival column shows only a
            // final city that differs from the station. Neither export path checks that a state
            // box is ticked; with both unticked GetConditionSql adds no state filter and all
            // states are exported.
            string conditionSql = this.GetConditionSql();
            // Export loads every matching row instead of the current page only, using the same
            // query and filter as the grid.
            this.winGridViewPager1.AllToExport = CallerFactory<IFreightBillService>.Instance.SqlTable("select a.ID,BillID,a.TransType,a.IsQuickSend,State,BillCode,SendDate,HQInDate,b.StationName Eaddress,case when (Select stationname from tm_citylist with(nolock) where StationID=a.EndStation) = SubCity then '' else SubCity end SubCity,EName,FreightName,FreightNum,Payment,Carriage,Commision,BFValue,XXFValue,SHFValue,FillName,FillDate,Memo from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TF_FreightTransfer c with(nolock) on a.ID=c.BillPkid where " + conditionSql + " order by a.ID");
        }

        #endregion

        /// <summary>
        /// Each page change reruns the whole query for the new page number kept in the pager's
        /// PagerInfo.
        /// </summary>
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private string GetConditionSql()
        {
            // A condition from advanced search replaces the date and station filters, but a user
            // locked to their own station stays restricted to it. The two state checkboxes still
            // apply on top of it.
            SearchCondition searchCondition = this.advanceCondition;
            if (searchCondition == null)
            {
                searchCondition = new SearchCondition();
                searchCondition.AddDateCondition("SendDate", txtSendDate1, txtSendDate2);
                searchCondition.AddCondition("StartStation", this.ddlSAddress.CustomStationValue, SqlOperator.Equal);
            }

            // Drops the Where keyword so the result is a bare fragment. The export query supplies
            // its own " where ", and the extra " and ..." clauses below can be appended to it.
            string conditionSql = searchCondition.BuildConditionSql().Replace("Where", "");
            if (this.advanceCondition != null && this.LoginUserInfo.SType != -1)
            {
                // Doubling single quotes keeps the station ID inside one SQL string literal; O'B,
                // for example, becomes 'O''B'.
                conditionSql += " and StartStation = '" + Convert.ToString(this.LoginUserInfo.StationID).Replace("'", "''") + "'";
            }

            // txt collects a comma-separated list for an IN clause. With both boxes ticked and HQ
            // name H it ends as '发往H','在H', giving " and a.State in ('发往H','在H')". A null HQ name
            // is treated as empty. When no box is ticked the state clause is left out entirely.
            string txt = "";


            if (this.chkState1.Checked)
            {
                txt += "'发往"+ (this.LoginUserInfo.BelongHQName ?? "").Replace("'", "''") +"',";
            }
            if (this.chkState2.Checked)
            {
                txt += "'在" + (this.LoginUserInfo.BelongHQName ?? "").Replace("'", "''") + "',";
            }
            if (txt.TrimEnd(',') != "")
            {
                conditionSql += " and a.State in (" + txt.TrimEnd(',') + ")";
            }

            return conditionSql;
        }

        private void BindData()
        {
            // Refuses to query when no state is ticked. The grid keeps its previous rows and total
            // in that case.
            if (!chkState1.Checked && !chkState2.Checked)
            {
                MessageDxUtil.ShowTips("请至少选择一个状态!");
                return;
            }

            // Column list and captions are set on every bind. The double-click handler relies on
            // the caption 票号 given to BillID here, so renaming that alias disables opening bill
            // details.
            winGridViewPager1.DisplayColumns = "BillID,TransType,IsQuickSend,State,BillCode,SendDate,HQInDate,Eaddress,SubCity,EName,FreightName,FreightNum,Payment,Carriage,Commision,BFValue,XXFValue,SHFValue,FillName,FillDate,Memo";

            this.winGridViewPager1.AddColumnAlias("BillID", "票号");
            this.winGridViewPager1.AddColumnAlias("TransType", "类别");
            this.winGridViewPager1.AddColumnAlias("IsQuickSend", "急发");
            this.winGridViewPager1.AddColumnAlias("State", "货物状态");
            this.winGridViewPager1.AddColumnAlias("BillCode", "货号");
            this.winGridViewPager1.AddColumnAlias("SendDate", "发货日期");
            this.winGridViewPager1.AddColumnAlias("HQInDate", "总部入库日期");
            this.winGridViewPager1.AddColumnAlias("Eaddress", "到达网点");
            this.winGridViewPager1.AddColumnAlias("SubCity", "到达站");
            this.winGridViewPager1.AddColumnAlias("EName", "收货人");
            this.winGridViewPager1.AddColumnAlias("FreightName", "货名");
            this.winGridViewPager1.AddColumnAlias("FreightNum", "件数");
            this.winGridViewPager1.AddColumnAlias("Payment", "运费方式");
            this.winGridViewPager1.AddColumnAlias("Carriage", "运费");
            this.winGridViewPager1.AddColumnAlias("BFValue", "保费");
            this.winGridViewPager1.AddColumnAlias("SHFValue", "送货费");
            this.winGridViewPager1.AddColumnAlias("Commision", "代收款");
            this.winGridViewPager1.AddColumnAlias("XXFValue", "短途费");
            this.winGridViewPager1.AddColumnAlias("FillName", "制单员");
            this.winGridViewPager1.AddColumnAlias("FillDate", "制单日期");
            this.winGridViewPager1.AddColumnAlias("Memo", "备注");

            string conditionSql = this.GetConditionSql();



            // PagerInfo is passed by ref. The service returns the total match count in it, and
            // that count is copied back so the pager can compute its page count.
            PagerInfo pagtInfo = this.winGridViewPager1.PagerInfo;
            DataTable dt = CallerFactory<IFreightBillService>.Instance.FindToDataTableWithPagerF("a.ID,BillID,a.TransType,a.IsQuickSend,State,BillCode,SendDate,HQInDate,b.StationName Eaddress,case when (Select stationname from tm_citylist with(nolock) where StationID=a.EndStation) = SubCity then '' else SubCity end SubCity,EName,FreightName,FreightNum,Payment,Carriage,Commision,BFValue,XXFValue,SHFValue,FillName,FillDate,Memo", "TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TF_FreightTransfer c with(nolock) on a.ID=c.BillPkid", conditionSql, ref pagtInfo, "a.ID", false);
            // Sums only the rows in dt, which is the current page, so the total changes when
            // paging. An empty page gives DBNull, which Convert.ToString turns into an empty
            // string.
            this.txtSumCarriage.Text = Convert.ToString(dt.Compute("Sum(Carriage)", ""));
            winGridViewPager1.PagerInfo.RecordCount = pagtInfo.RecordCount;
            winGridViewPager1.DataSource = dt;

            winGridViewPager1.gridView1.BestFitColumns();


            // An empty result shows a tip but still binds the empty table. The print title is set
            // only when rows exist.
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }

            else
                winGridViewPager1.PrintTitle = "中心未发报表";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the button always search with the visible
            // date, station and state filters.
            this.advanceCondition = null;
            this.BindData();

        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            //查询快捷键：回车
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is expected in the application's startup folder under the module
            // name. The import dialog calls back once per sheet row to save it, then asks for a
            // refresh.
            string downTemplateName =string.Format("{0}-模板.xls", moduleName);

            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(downTemplateName, Path.Combine(Application.StartupPath, downTemplateName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(this.ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();

        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported row to a new bill by exact Chinese header text. A header missing from
        /// the sheet makes the DataRow indexer throw ArgumentException. Returns whatever the
        /// service's Insert reports, so a false result lets the import dialog count the row as
        /// failed.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool isDateTime = false;

            // Dates that fail to parse, or that fall on or before this floor, leave the entity's
            // date at its default. This mirrors the grid, which hides such dates.
            DateTime minDate = Convert.ToDateTime("1900-01-01");
            DateTime date;
            FreightBillInfo entity = new FreightBillInfo();
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();

            if (DateTime.TryParse(dr["发货日期"].ToString(), out date))
            {
                if (date > minDate)
                {
                    entity.SendDate = date;
                }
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
            // This header contains a half-width comma. The export builds it through the block that
            // merges split columns, so the import key and the export header stay identical.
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
            if (DateTime.TryParse(dr["制单日期"].ToString(), out date))
            {
                if (date > minDate)
                {
                    entity.FillDate = date;
                }
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();

            result = CallerFactory<IFreightBillService>.Instance.Insert(entity);


            return result;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty name means the save dialog was cancelled, and nothing is queried or
            // written.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                var conditionSql=this.GetConditionSql();
                // Uses the same condition fragment as the grid, but through the service's entity
                // query, so rows come back as bill objects, not the grid's joined columns.
                var allData = CallerFactory<IFreightBillService>.Instance.Find(conditionSql);
                // The column spec is comma-separated, with 序号 typed int and the rest left untyped.
                // Headers that use full-width commas stay whole.
                DataTable excelData = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                // If the half-width comma in the bill-type header split it into two columns, this
                // drops the stray "2移动" column and renames the first half back. The export header
                // then matches the key that ExcelData_OnDataSave reads.
                if (excelData.Columns.Contains("2移动"))
                {
                    excelData.Columns.Remove("2移动");
                    excelData.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                }

                DataRow newRow;
                // Sequence numbers start at 1 and increase by one per exported bill. For three
                // bills the 序号 column reads 1, 2, 3.
                int rowNum=1;
                for (int i = 0; i < allData.Count; i++)
                {
                    newRow = excelData.NewRow();
                    newRow["序号"] = rowNum++;
                    newRow["票号"] = allData[i].BillID;
                    newRow["货号"] = allData[i].BillCode;
                    newRow["外联单号"] = allData[i].ExtBillID;
                    newRow["发货日期"] = allData[i].SendDate;
                    newRow["起运站编号"] = allData[i].StartStation;
                    newRow["到达站编号"] = allData[i].EndStation;
                    newRow["终到站"] = allData[i].SubCity;
                    newRow["运输类别(普运/快运)"] = allData[i].TransType;
                    newRow["会员卡"] = allData[i].SCardNum;
                    newRow["签回单"] = allData[i].ISBackTicket;
                    newRow["等通知放货"] = allData[i].ISWaitInform;
                    newRow["发货人"] = allData[i].SName;
                    newRow["发货电话"] = allData[i].SPhone;
                    newRow["收货人"] = allData[i].EName;
                    newRow["收货电话"] = allData[i].EPhone;
                    newRow["货名"] = allData[i].FreightName;
                    newRow["包装"] = allData[i].Pack;
                    newRow["件数"] = allData[i].FreightNum;
                    newRow["重量"] = allData[i].Weight;
                    newRow["体积"] = allData[i].Bulk;
                    newRow["货物类型(取值3种:空，轻货，重货)"] = allData[i].GoodsType;
                    newRow["备注"] = allData[i].Memo;
                    newRow["货物状态"] = allData[i].State;
                    newRow["打印次数"] = allData[i].PrintTimes;
                    newRow["票种:0手工1微机,2移动"] = allData[i].BillType;
                    newRow["相关联票号"] = allData[i].RelationBillID;
                    newRow["票据属性，0正常票，1返程票，2回单票"] = allData[i].BillProperty;
                    newRow["运费"] = allData[i].Carriage;
                    newRow["运费方式"] = allData[i].Payment;
                    newRow["送货费"] = allData[i].SHFValue;
                    newRow["送货费方式"] = allData[i].SHFPay;
                    newRow["保价"] = allData[i].FreightValue;
                    newRow["保价率"] = allData[i].BFRate;
                    newRow["保费"] = allData[i].BFValue;
                    newRow["代收款"] = allData[i].Commision;
                    newRow["短途费"] = allData[i].XXFValue;
                    newRow["发票类型(取值3种: 空，普通，增值)"] = allData[i].TaxType;
                    newRow["税金"] = allData[i].TaxValue;
                    newRow["制单员"] = allData[i].FillName;
                    newRow["制单日期"] = allData[i].FillDate;
                    newRow["内部号"] = allData[i].PrivateCode;
                    newRow["开票公司"] = allData[i].FillCorp;
                    newRow["开票部门"] = allData[i].FillDept;
                    newRow["开票网点"] = allData[i].FillStation;

                    excelData.Rows.Add(newRow);
                }
                // Write failures can arrive either as a message in msg or as an exception. Both
                // show an error, and only the exception is also logged. On success the user may
                // open the file with the program registered for it.
                try
                {
                    string msg = "";
                    AsposeExcelTools.DataTableToExcel2(excelData, fileName, out msg);

                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        DialogResult result = MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？");
                        if (result == DialogResult.Yes)
                        {
                            Process.Start(fileName);
                        }
                    }
                }
                catch (Exception exp)
                {
                    LogTextHelper.Error(exp);
                    MessageDxUtil.ShowError(exp.Message);
                }

            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Field types and column aliases are fetched from the service only when the dialog is
            // first created.
            if (dlg == null)
            {
                dlg = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();

                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// The condition stays in force for paging, refresh and export until the search button or
        /// Enter clears it.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the inner grid view under a fixed title, independent of PrintTitle set in
            // BindData.
            PrintDGV.Print_GridView(winGridViewPager1.gridView1, "网点库存清单");
        }

        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, for example an empty grid.
            int rowHandle = this.winGridViewPager1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)//如果没有焦点
            {
                return;
            }

            // Control.MousePosition is in screen coordinates, so it is converted to the pager's
            // client coordinates before the hit test. The test then ignores clicks on headers or
            // blank space.
            Point pt = winGridViewPager1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridViewPager1.gridView1.CalcHitInfo(pt);
            
            if (!info.InRowCell)
                return;

            DataRow rowData = this.winGridViewPager1.gridView1.GetDataRow(rowHandle);
            string billid = rowData["BillID"].ToString();

            // Opens bill details only when the focused column's caption is 票号, the alias BindData
            // gives BillID, and the bill ID is not empty. The detail form is modal, so the list
            // waits until it closes.
            if (winGridViewPager1.gridView1.FocusedColumn.Caption.ToString() == "票号")     //订单号可点击进入
            {
                if (billid != "")
                {
                    FrmFreightBillDirects dtl = new FrmFreightBillDirects();
                    dtl.billid = billid;
                    dtl.ShowDialog();
                }
            }
        }
    }
}
