/*
 * Lists freight bills whose delivery was cancelled or whose sign-off was revoked, either as detail
 * rows or as per-destination totals, and exports them to Excel. BindData is the hub: it reads the
 * filter controls (or a stored advanced-search condition) through GetConditionSql, picks one of
 * two SQL shapes from the search-type combo, loads the result into the grid and remembers both the
 * table and the search type. Grid cell styling, double-click and export all read that remembered
 * state, so they follow the last query run, not what the combo shows now. The station-type and
 * station pickers are chained: changing the sorting centre rebinds the type list, and changing the
 * type rebinds the station list.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Linq;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Diagnostics;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点未提
    /// </summary>
    public partial class FrmNetLeftGoodUndo : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Condition set by the advanced-search dialog; while non-null it replaces the filter
        /// controls in GetConditionSql, and btnSearch_Click clears it.
        /// </summary>
        MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Result of the last BindData query; btnExport_Click treats null as "nothing searched
        /// yet".
        /// </summary>
        DataTable dtinfo;
        /// <summary>
        /// Created on first use by btnAdvanceSearch_Click and then reused, so the dialog keeps its
        /// earlier field values between openings.
        /// </summary>
        FrmAdvanceSearch dlg;

        public FrmNetLeftGoodUndo()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it writes to the date, station and
            // colour-threshold state that the designer code creates.
            InitDictItem();
            this.winGridView1.OnStartExport += new System.EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new System.EventHandler(this.winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new System.EventHandler(this.winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new System.EventHandler(this.winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowCheckBox = false;

            // Grid key is the form name plus the logged-in user's ID, so each user gets a separate
            // key on this form.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();

            // Pressing Enter in any filter editor inside the layout control runs the same search
            // as the button.
            foreach (System.Windows.Forms.Control ctl in this.layoutControl1.Controls)
            {
                ctl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }
        /// <summary>
        /// Colours detail rows by how long ago the bill was signed in. Rows with no sign-in date
        /// keep the default colour, and summary results are never coloured.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (SearchType == "明细查询")
            {
                string date1, date2, date3;
                // Grid columns are looked up by the upper-cased field name here.
                object signDate = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "StationInDate".ToUpper());
                if (signDate == null || signDate == DBNull.Value || signDate.ToString() == "")
                {
                    return;
                }
                // Dates are turned into yyyyMMdd strings and then integers; because the digits run
                // from year down to day, integer order matches date order and the time of day is
                // ignored.
                DateTime MyTime = Convert.ToDateTime(signDate.ToString());
                date1 = MyTime.ToString("yyyyMMdd");

                MyTime = DateTime.Now;
                MyTime = MyTime.AddDays(-blueDay);
                date2 = MyTime.ToString("yyyyMMdd");

                MyTime = DateTime.Now;
                MyTime = MyTime.AddDays(-redDay);
                date3 = MyTime.ToString("yyyyMMdd");

                // With blueDay 3 and redDay 7, a bill signed in 4 days ago is older than 3 days
                // and newer than 7, so it turns blue; one signed in 8 days ago is at or past the
                // 7-day line and turns red. If blueDay is not smaller than redDay, no row can be
                // blue.
                if(date1.ToInt32()< date2.ToInt32() &&date1.ToInt32() > date3.ToInt32())
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
                if (date1.ToInt32() <= date3.ToInt32())
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Day thresholds read from DtColorSet in InitDictItem; both stay 0 until then.
        /// </summary>
        int blueDay = 0;
        int redDay = 0;
        /// <summary>
        /// Copied from the search-type combo at each BindData and used by styling, export and
        /// double-click handling.
        /// </summary>
        string SearchType = "";
        /// <summary>
        /// Used for the import template file name and the export file name.
        /// </summary>
        string moduleName = "网点未提";
        /// <summary>
        /// Date columns show blank for DBNull or any value on or before 1900-01-01, and otherwise
        /// show date plus hours and minutes, so placeholder dates never appear.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string FieldName;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                FieldName = e.Column.FieldName;

                if (e.Value != null)
                {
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

            // Station ID columns are shown as station names by a linear search of
            // CityListDataTable; the first matching StationID wins, and an unmatched ID keeps its
            // raw text.
            if (e.Column.FieldName == "EndStation"|| e.Column.FieldName == "StartStation")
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

        /// <summary>
        /// Runs whenever the grid gets a new data source and gives each column a width of 100, with
        /// 200 for Memo when that column exists.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {

            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    item.Width = 100;
                }
                SetGridColumWidth("Memo", 200);
            }
        }

        /// <summary>
        /// Does nothing when no column has that field name, so callers can pass names the current
        /// query may not return.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        public override void FormOnLoad()
        {
        }


        //初始化下拉菜单数据
        void InitDictItem()
        {
            //发货日期
            this.txtSendDate1.Text = DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd");
            this.txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            //分拣中心
            txtHQStation.CustomSType = "-1";
            txtHQStation.BindData();
            // The sorting centre is fixed to the user's own BelongHQ and the editor is disabled,
            // so the user cannot search another centre.
            txtHQStation.CustomStationValue = LoginUserInfo.BelongHQ;
            txtHQStation.Enabled = false;

            // DtColorSet needs at least one row with Memo '5' and one with Memo '10'; their
            // ConValue fields become blueDay and redDay.
            DataRow[] drs = DtColorSet.Select("Memo='5'");
            blueDay = drs[0]["ConValue"].ToString().ToInt32();

            DataRow[] drs2 = DtColorSet.Select("Memo='10'");
            redDay = drs2[0]["ConValue"].ToString().ToInt32();
        }


        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Asks for confirmation, then deletes every selected row by the display text of its ID
        /// cell, one call per row, and rebinds.
        /// </summary>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rows)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            this.BindData();
        }

        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {

        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }

        /// <summary>
        /// Gives the grid's export the whole result table instead of only what the grid shows.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 获取查询条件SQL语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // An advanced-search condition is used as it is; the date, station and type fields are
            // read only when there is none.
            MELNEMEX.Framework.Commons.SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                //generate the default condition
                condition = new MELNEMEX.Framework.Commons.SearchCondition();
                //发货日期
                   condition.AddDateCondition("StationInDate", this.txtSendDate1, this.txtSendDate2);

                // 到达站
                if (txtStation.CustomStationValue != "")
                {
                    condition.AddCondition("EndStation", txtStation.CustomStationValue, MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
                else
                {
                    if (txtStype.EditValue.ToString() != "")
                    condition.AddCondition("e.SType", txtStype.EditValue.ToString(), MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
            }
            // The builder's output has its "Where" keyword removed because BindData writes its own
            // "where". The fixed AND clause then keeps only records whose action name is one of
            // the two cancellation actions.
            string sql = condition.BuildConditionSql().Replace("Where", "");
            sql += " AND c.DirectName IN( '派送取消','撤销签收')";
            return sql;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Captured here so that later styling, export and double-click follow this query even
            // if the combo changes afterwards.
            SearchType = txtSearchType.Text;
            this.winGridView1.DisplayColumns = "SendDate,StationInDate,State,BillID,SAddress,EAddress,EName,EPhone,FreightName,Payment,Carriage,Commision,OutSideFee,OperTime,OperFullName,DirectName";
            // Summary mode shows only destination, bill count and the two money totals.
            if (SearchType == "汇总查询")
            {
                 this.winGridView1.DisplayColumns = "Eaddress,BillCount,Carriage,Commision";

            }
            // Aliases from the service are loaded first, then the entries below add or override
            // captions for the names this query returns.
            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            this.winGridView1.AddColumnAlias("StationInDate", "签收日期");
            this.winGridView1.AddColumnAlias("Saddress", "起运站");
            this.winGridView1.AddColumnAlias("Eaddress", "到达站");
            this.winGridView1.AddColumnAlias("OperTime", "取消时间");
            this.winGridView1.AddColumnAlias("OperFullName", "取消人");
            this.winGridView1.AddColumnAlias("DirectName", "取消操作内容");
            this.winGridView1.AddColumnAlias("OutSideFee", "省外运费");
            this.winGridView1.AddColumnAlias("BillCount", "票数");

            //转换成明细查询SQL
            string strSql = this.GetConditionSql();

            // Detail query: one row per bill and matching action record. Start and end station IDs
            // are joined to city names, and the transfer table supplies the sign-in date that the
            // date filter and ordering use.
            string sql = @" SELECT a.SendDate,f.StationInDate,a.State,a.BillID,tc1.StationName SAddress,e.StationName EAddress,a.EName,a.EPhone,a.FreightName,a.Payment,a.Carriage,a.Commision,a.OutSideFee,c.OperTime,c.OperFullName,c.DirectName
                                FROM TF_FreightBill a 
                                left join TM_CityList tc1 on a.StartStation=tc1.StationID
                                left join TM_CityList e on a.EndStation=e.StationID
                                LEFT JOIN TF_FreightDirects c ON a.BillID= c.BillID 
                                left join TF_FreightTransfer f on a.ID=f.BillPkid where " + strSql;
            sql += " order by StationInDate";

            // Summary query keeps the same joins and filter but groups by destination, counting
            // rows and summing freight and collection amounts, largest count first.
            if (txtSearchType.Text == "汇总查询")
            {
                sql = @" select e.StationName Eaddress,COUNT(1) BillCount,sum(Carriage) Carriage,sum(Commision) Commision 
                                from TF_FreightBill a left join TM_CityList e on a.EndStation=e.StationID left join TF_FreightTransfer f on a.ID=f.BillPkid 
                                LEFT JOIN TF_FreightDirects c ON a.BillID= c.BillID where " + strSql + " group by EndStation,e.StationName order by BillCount desc";
            }

            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            this.winGridView1.DataSource = dtinfo;

            // Assumes the grid has at least as many columns as the table, in the same order. Every
            // column is made read-only and sized to its content after the data-source event has
            // set the default widths.
            for (int i = 0; i < dtinfo.Columns.Count; i++)
            {
                this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                this.winGridView1.gridView1.Columns[i].BestFit();
            }

            // An empty result still replaces the grid's data, so the previous rows are cleared
            // before the message is shown.
            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            else
            {
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                this.winGridView1.PrintTitle = "网点提货撤销";
            }

        }

        #region 高级查询

        /// <summary>
        /// Clears any advanced condition so that the filter controls decide the next query.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.advanceCondition = null;
            this.BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 快捷查询Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }


        private void btnImport_Click(object sender, EventArgs e)
        {
            // Template file is expected in the application's startup folder under the module name
            // plus a template suffix.
            string strExcelName = string.Format("{0}-模板.xls", this.moduleName);

            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(strExcelName, Path.Combine(Application.StartupPath, strExcelName));
            frm.OnDataSave += ExcelData_OnDataSave;
            frm.OnRefreshData += ExcelData_OnRefreshData;
            frm.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }


        /// <summary>
        /// Called once per imported Excel row. It maps each template column by its header text into
        /// a new freight bill and inserts it, returning the insert result.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool BolRet = false;
            bool BolConvert = false;
            DateTime MinDate = Convert.ToDateTime("1900-01-01");
            DateTime MyDate;

            FreightBillInfo Lothi = new FreightBillInfo();
            Lothi.BillID = dr["票号"].ToString();
            Lothi.BillCode = dr["货号"].ToString();
            Lothi.ExtBillID = dr["外联单号"].ToString();
            // Send and fill dates are set only when the text parses and is later than 1900-01-01;
            // otherwise the entity keeps its own default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out MyDate) && MyDate > MinDate)
            {
                Lothi.SendDate = MyDate;
            }
            Lothi.StartStation = dr["起运站编号"].ToString();
            Lothi.EndStation = dr["到达站编号"].ToString();
            Lothi.SubCity = dr["终到站"].ToString();
            Lothi.TransType = dr["运输类别(普运/快运)"].ToString();
            Lothi.SCardNum = dr["会员卡"].ToString();
            Lothi.ISBackTicket = dr["签回单"].ToString();
            Lothi.ISWaitInform = dr["等通知放货"].ToString();
            Lothi.SName = dr["发货人"].ToString();
            Lothi.SPhone = dr["发货电话"].ToString();
            Lothi.EName = dr["收货人"].ToString();
            Lothi.EPhone = dr["收货电话"].ToString();
            Lothi.FreightName = dr["货名"].ToString();
            Lothi.Pack = dr["包装"].ToString();
            // Count and amount columns are converted with 0 passed as the default value.
            Lothi.FreightNum = dr["件数"].ToString().ToInt32(0);
            Lothi.Weight = dr["重量"].ToString().ToDecimal(0);
            Lothi.Bulk = dr["体积"].ToString().ToDecimal(0);
            Lothi.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            Lothi.Memo = dr["备注"].ToString();
            Lothi.State = dr["货物状态"].ToString();
            Lothi.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            Lothi.BillType = dr["票种:0手工1微机,2移动"].ToString();
            Lothi.RelationBillID = dr["相关联票号"].ToString();
            Lothi.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            Lothi.Carriage = dr["运费"].ToString().ToDecimal(0);
            Lothi.Payment = dr["运费方式"].ToString();
            Lothi.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            Lothi.SHFPay = dr["送货费方式"].ToString();
            Lothi.FreightValue = dr["保价"].ToString().ToDecimal(0);
            Lothi.BFRate = dr["保价率"].ToString().ToDecimal(0);
            Lothi.BFValue = dr["保费"].ToString().ToDecimal(0);
            Lothi.Commision = dr["代收款"].ToString().ToDecimal(0);
            Lothi.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            Lothi.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            Lothi.TaxValue = dr["税金"].ToString().ToDecimal(0);
            Lothi.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out MyDate) && MyDate > MinDate)
            {
                Lothi.FillDate = MyDate;
            }
            Lothi.PrivateCode = dr["内部号"].ToString();
            Lothi.FillCorp = dr["开票公司"].ToString();
            Lothi.FillDept = dr["开票部门"].ToString();
            Lothi.FillStation = dr["开票网点"].ToString();

            BolRet = CallerFactory<IFreightBillService>.Instance.Insert(Lothi);

            return BolRet;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Only checks that a search has been run; an empty result still produces a file with
            // just the header.
            if (dtinfo == null)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            // The suggested file name is the module name followed by today's date in yyyyMMdd
            // form.
            string strFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(strFileName))
            {
                // Export headers are Chinese captions built fresh here, independent of the grid's
                // aliases; summary mode swaps in a five-column layout.
                DataTable dt = DataTableHelper.CreateTable("序号|int,发货日期,签收日期,货物状态,票号,起运站,到达站,收货人,收货电话,货名,运费方式,运费,货款,省外运费,取消时间,取消人,取消操作内容");
                if (SearchType == "汇总查询")
                {
                    dt = DataTableHelper.CreateTable("序号|int,网点名称,票数,总运费,总货款");
                }
                int serialNo = 1;
                // Serial numbers start at 1 and follow the row order of dtinfo, which is the
                // query's ORDER BY.
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    System.Data.DataRow row = dt.NewRow();
                    row["序号"] = serialNo++;
                    if (SearchType == "明细查询")
                    {
                        row["发货日期"] = dtinfo.Rows[i]["SendDate"].ToString();
                        row["签收日期"] = dtinfo.Rows[i]["StationInDate"].ToString();
                        row["货物状态"] = dtinfo.Rows[i]["State"].ToString();
                        row["票号"] = dtinfo.Rows[i]["BillID"].ToString();
                        row["起运站"] = dtinfo.Rows[i]["SAddress"].ToString();
                        row["到达站"] = dtinfo.Rows[i]["EAddress"].ToString();
                        row["收货人"] = dtinfo.Rows[i]["EName"].ToString();
                        row["收货电话"] = dtinfo.Rows[i]["Ephone"].ToString();
                        row["货名"] = dtinfo.Rows[i]["FreightName"].ToString();
                        row["运费方式"] = dtinfo.Rows[i]["Payment"].ToString();
                        row["运费"] = dtinfo.Rows[i]["Carriage"].ToString();
                        row["货款"] = dtinfo.Rows[i]["Commision"].ToString();
                        row["省外运费"] = dtinfo.Rows[i]["OutSideFee"].ToString();
                        row["取消时间"] = dtinfo.Rows[i]["OperTime"].ToString();
                        row["取消人"] = dtinfo.Rows[i]["OperFullName"].ToString();
                        row["取消操作内容"] = dtinfo.Rows[i]["DirectName"].ToString();

                    }
                    else
                    if (SearchType == "汇总查询")
                    {
                        row["网点名称"] = dtinfo.Rows[i]["Eaddress"].ToString();
                        row["票数"] = dtinfo.Rows[i]["BillCount"].ToString();
                        row["总运费"] = dtinfo.Rows[i]["Carriage"].ToString();
                        row["总货款"] = dtinfo.Rows[i]["Commision"].ToString();
                    }
                    dt.Rows.Add(row);
                }

                try
                {
                    string strErr = "";
                    // Export errors come back either as an error string or as an exception; both
                    // are shown to the user, and only the exception is logged.
                    AsposeExcelTools.DataTableToExcel2(dt, strFileName, out strErr);
                    if (!string.IsNullOrEmpty(strErr))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strErr));
                        return;
                    }

                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        Process.Start(strFileName);
                    }
                }
                catch (Exception ex)
                {
                    MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// The field list offered for advanced search covers freight bill columns only, so
        /// conditions on the joined tables cannot be built here.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,"
                    + "SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,"
                    + "BillProperty,Carriage,BaseCarriage,Payment,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,"
                    + "FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// A new condition is stored and the query reruns at once; it stays in force until the
        /// search button clears it.
        /// </summary>
        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }



        #endregion
        private void txtHQStation_OnEditValueChanged(object sender, EventArgs e)
        {
            // Type options are all (empty value) plus two station kinds whose values are 0 and 1.
            CListItem[] arrCity = { 
				new CListItem("所有",""),
				new CListItem("分理处","0"),
				new CListItem("分公司","1")
			};
            if (txtHQStation.CustomStationValue != "")
            {
                // Users whose SType is not -1 get their own type preselected and locked, while -1
                // users may pick any type. Nothing is rebound when the sorting centre is empty.
                if (LoginUserInfo.SType != -1)
                {
                    txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, arrCity, null, "", "", "类型", false, "", true, LoginUserInfo.SType.ToString(), null);
                    txtStype.Enabled = false;
                }
                else
                {
                    txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, arrCity, null, "", "", "类型", false, "", true, "", null);
                    txtStype.Enabled = true;
                }
            }

        }


        /// <summary>
        /// Opens the bill's action history, only in detail mode, only for a real data row, only
        /// when the click lands in a cell and only when the focused column's caption is the
        /// bill-number alias set in BindData.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            if (SearchType != "明细查询")
            {
                return;
            }
            //双击打开票号轨迹
            int rowHandel = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandel < 0)
            {
                return;
            }
 
            Point point = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(point);
            if (!info.InRowCell)
            {
                return;
            }

            DataRow dr = winGridView1.gridView1.GetDataRow(rowHandel);
            string billid= dr["BillID"].ToString();
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects Nones = new FrmFreightBillDirects();
                    Nones.billid = billid;
                    Nones.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Rebinds the arrival-station list for the user's centre and the chosen type. An empty
        /// type leaves the previous CustomSType in place.
        /// </summary>
        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            txtStation.CustomBelongHQ = LoginUserInfo.BelongHQ;
            if (txtStype.EditValue.ToString() != "")
            txtStation.CustomSType = txtStype.EditValue.ToString();
            txtStation.BindData();
            // Users whose SType is not -1 are fixed to their own station; others get an empty,
            // editable station so that GetConditionSql falls back to the type filter.
            if (LoginUserInfo.SType != -1)
            {
                txtStation.CustomStationValue = LoginUserInfo.StationID;
                txtStation.Enabled = false;
            }
            else
            {
                txtStation.CustomStationValue = "";
                txtStation.Enabled = true;
            }
                
        }

      
    }
}
