/*
 * Loads freight bills for a detail view, shows them in the paging grid and totals their fee
 * columns into the summary labels. The SQL is built on each load from the logged-in user's HQ
 * name, the public filter fields set by the caller and any advanced-search condition. BindData is
 * the hub: form load, grid refresh, plain search, advanced-search changes and import refresh all
 * end in it. It replaces dt, which the grid's own export, the Export button and the totals then
 * read. Row deletion and Excel import pass their work to the freight bill service through
 * CallerFactory.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public partial class FrmStateDetailPayment : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Each instance of this form keeps its own last loaded table.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// BindData points this at the same table object as dt; the Export button uses its row
        /// count as the loop bound while reading the values from dt.
        /// </summary>
        private DataTable dbImport;//导入数据源

        /// <summary>
        /// Used in the import template file name and in the default file name offered on export.
        /// </summary>
        private string moduleName = "统计报表明细";
        /// <summary>
        /// Only five values add a fee filter in BindData; any other value, including empty or null,
        /// adds none.
        /// </summary>
        public string PageType;
        public string Senddate;
        /// <summary>
        /// Only read when Type is "zbyh", where a non-empty value becomes an EndStation filter.
        /// </summary>
        public string Station;
        public string Sdate;
        public string Edate;
        public string Type;
        /// <summary>
        /// Set by the advanced-search dialog and cleared by btnSearch_Click; while null,
        /// GetConditionSql builds an empty SearchCondition instead.
        /// </summary>
        private SearchCondition advanceCondition;

        /// <summary>
        /// Handlers are attached here, before FormOnLoad first assigns a DataSource, so the
        /// column-width handler already runs on the first load.
        /// </summary>
        public FrmStateDetailPayment()
        {
            InitializeComponent();
            InitDictItem();
            //事件绑定
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);//开始导出
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            // The designer adds no items to this menu, so it contributes nothing to the grid's
            // menu until items are added.
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // The designer turns the add, edit and delete menus on; they are switched off here,
            // after their handlers are already wired.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        //格式化日期
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Covers nullable DateTime columns too. SendDate and StationInDate are converted to
            // varchar in the query, so they arrive as strings and are not reformatted here.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first so the || short-circuits before
                    // Convert.ToDateTime, which would throw on DBNull. A value of 1900-01-01 00:00
                    // or earlier shows blank, while 1900-01-02 shows as "1900-01-02 00:00".
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Seconds and fractions are dropped from the display only; the underlying
                        // cell value is unchanged.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every DataSource assignment, and BindData assigns one on each load. Each refresh
        /// therefore resets all columns to 80 pixels and Memo to 150, discarding any widths the
        /// user dragged.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 80;
                }
                SetGridColumWidth("Memo", 150);
            }
        }

        /// <summary>
        /// Looks the column up by field name; if no column has that name, nothing happens.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// First load of the form; advanceCondition is still null, so only the fixed filters apply.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        private void InitDictItem()
        {

        }

        /// <summary>
        /// Reloads with the current advanceCondition kept, unlike btnSearch_Click, which clears it.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        //删除
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No returns before any row is touched.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            // Each selected row is deleted by its own service call, using the display text of its
            // ID cell. The grid is reloaded once, after all the calls.
            int[] rowIndexs = winGridView1.GridView1.GetSelectedRows();
            for (int i = 0; i < rowIndexs.Length; i++)
            {
                int rowIndex = rowIndexs[i];
                string id = winGridView1.GridView1.GetRowCellDisplayText(rowIndex, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            BindData();
        }

        //编辑
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// Export through the grid's own button takes the rows loaded by BindData, with the
        /// station, fee and branch filters applied.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            winGridView1.AllToExport = dt;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        //获取查询条件
        private string GetConditionSql()
        {
            //固定条件
            SearchCondition condition = advanceCondition;

            // A null condition is replaced by a fresh SearchCondition. "Where" is stripped so
            // BindData can wrap the result in " and (...)". If the result is blank, BindData
            // appends nothing.
            if (condition == null)//过滤条件
            {
                condition = new SearchCondition();
            }
            string sqlCondition = condition.BuildConditionSql().Replace("Where", "");
            return sqlCondition;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void BindData()
        {
            // This list sets which columns show and in what order; only aliases whose field
            // appears here change a visible header.
            winGridView1.DisplayColumns = " BillId,BillCode,Saddress, Eaddress,SendDate,StationInDate,Payment,Carriage,Commision,SHFValue,BFValue,XXFValue,SName,Sphone,EName,Ephone,FreightName,Memo";
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("StationInDate", "到货日期");
            winGridView1.AddColumnAlias("FFCarriage", "发付");
            winGridView1.AddColumnAlias("TFCarriage", "提付");
            winGridView1.AddColumnAlias("DKCarriage", "代扣");
            winGridView1.AddColumnAlias("YJCarriage", "月结");
            winGridView1.AddColumnAlias("HDCarriage", "回单");
            winGridView1.AddColumnAlias("CZCarriage", "储值");
            winGridView1.AddColumnAlias("Carriage", "运费合计");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("SHFValue", "送货费");
            winGridView1.AddColumnAlias("BFValue", "保值费");
            winGridView1.AddColumnAlias("XXFValue", "短途费");
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("Eaddress", "到达站");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("Sphone", "发货电话");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("Ephone", "收货电话");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Memo", "备注");

            string sqlCondition = GetConditionSql();
            string sql = "";
            // TM_CityList is joined twice, once per station id, to give Saddress and Eaddress.
            // Style 121 cut to varchar(10) keeps only the yyyy-mm-dd part of each date.
            sql = "SELECT    BillId,BillCode, c.StationName Saddress,e.StationName  Eaddress, Convert(varchar(10),SendDate,121) as SendDate, Convert(varchar(10),StationInDate,121) as StationInDate,Payment,Carriage,";
            // "(1=1)" lets every later clause start with " and". The state must equal '在' followed
            // by the user's HQ name, with quotes doubled. The left join to TF_FreightTransfer
            // yields one result row per matching transfer row, which also feeds the totals.
            sql = sql + " Commision, SHFValue,BfValue,XXFValue,SName,Sphone,EName,Ephone,FreightName,Memo  FROM TF_FreightBill a left join TM_CityList c on a.StartStation=c.StationID left join TM_CityList e on a.EndStation=e.StationID left join TF_FreightTransfer f on a.ID=f.BillPkid where (1=1) and state='在" + SqlText(base.LoginUserInfo.BelongHQName) + "'";

            // Only in this mode is Station used; an empty Station adds no filter.
            if (Type == "zbyh")
            {
                if (Station != "")
                {
                    sql += " and EndStation='" + SqlText(Station) + "'";
                }
            }
            // For example, PageType "代收款" appends " and Commision>0", so only bills with a
            // positive collection amount are loaded.
            if (PageType != "")
            {
                if (PageType == "运费")
                {
                    sql += " and Carriage>0";
                }
                else if (PageType == "代收款")
                {
                    sql += " and Commision>0";
                }
                else if (PageType == "送货费")
                {
                    sql += " and SHFValue>0";
                }
                else if (PageType == "保费")
                {
                    sql += " and BFValue>0";
                }
                else if (PageType == "信息费")
                {
                    sql += " and XXFValue>0";
                }
            }
            // The advanced condition comes last and in parentheses, so any OR inside it cannot
            // escape the fixed filters.
            if (!string.IsNullOrWhiteSpace(sqlCondition))
            {
                sql += " and (" + sqlCondition + ")";
            }
            // Both dt and dbImport now refer to this new table, and the grid's DataSourceChanged
            // handler resets the column widths.
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            dbImport = dt;
            winGridView1.DataSource = dt;
            // With zero rows the totals are not recomputed, so the labels keep the text from the
            // designer or from the previous load.
            if(dt.Rows.Count>0)
            {
                GetSumInfo(dt);
            }
            if (dt.Rows.Count > 0)
            {
                winGridView1.PrintTitle = "明细查看";
                // The grid is made read-only only when rows exist; with an empty result only the
                // message is shown.
                winGridView1.gridView1.OptionsBehavior.Editable = false;
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Dropping the advanced condition makes this reload use only the fixed filters and the
            // public fields.
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// Each label is built from a DataTable.Compute sum over the loaded rows, formatted with
        /// "f0" as a whole number; for example, Carriage values 10.4 and 20.3 sum to 30.7 and show
        /// as 31. The parameter hides the dt field but is the same table when called from BindData.
        /// </summary>
        private void GetSumInfo(DataTable dt)
        {
            lblff.Text = "单数:" + dt.Rows.Count.ToString();
            lblcarriage.Text = "运费合计:" + Convert.ToDecimal(dt.Compute("Sum(Carriage)", "")).ToString("f0");
            lblcommision.Text = "代收款:" + Convert.ToDecimal(dt.Compute("Sum(Commision)", "")).ToString("f0");
            lblshf.Text = "送货费:" + Convert.ToDecimal(dt.Compute("Sum(SHFValue)", "")).ToString("f0");
            lblbz.Text = "保值:" + Convert.ToDecimal(dt.Compute("Sum(BfValue)", "")).ToString("f0");
            lblxxf.Text = "信息费:" + Convert.ToDecimal(dt.Compute("Sum(XXFValue)", "")).ToString("f0");
        }

        /// <summary>
        /// 点击新建按钮
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in a search control behaves like the search button.
        /// </summary>
        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected in the application's startup folder under a name built from
            // moduleName.
            string templateName = string.Format("{0}-模板.xls", moduleName);

            FrmImportExcelData excelData = new FrmImportExcelData();
            excelData.SetTemplate(templateName, System.IO.Path.Combine(Application.StartupPath, templateName));
            // Rows are saved through ExcelData_OnDataSave, and the grid is reloaded through
            // ExcelData_OnRefreshData.
            excelData.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            excelData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            excelData.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        //excel表格导入数据
        bool ExcelData_OnDataSave(DataRow dr)
        {

            // Every template column is read by its Chinese header, and DataRow's indexer throws if
            // a header is absent. The local dt hides the form's dt field inside this method.
            bool isSuccess = false;
            //执行保存
            bool re = false;
            DateTime defaultdt = Convert.ToDateTime("1900-01-01");
            DateTime dt;

            FreightBillInfo info = new FreightBillInfo();
            info.BillID = dr["票号"].ToString();
            info.BillCode = dr["货号"].ToString();
            info.ExtBillID = dr["外联单号"].ToString();
            // A send date that does not parse, or that is not later than 1900-01-01, leaves
            // SendDate unset on the new bill.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt))
            {
                if (dt > defaultdt)
                {
                    info.SendDate = dt;
                }
            }
            info.StartStation = dr["起运站编号"].ToString();
            info.EndStation = dr["到达站编号"].ToString();
            info.SubCity = dr["终到站"].ToString();
            info.TransType = dr["运输类别(普运/快运)"].ToString();
            info.SCardNum = dr["会员卡"].ToString();
            info.ISBackTicket = dr["签回单"].ToString();
            info.ISWaitInform = dr["等通知放货"].ToString();
            info.SName = dr["发货人"].ToString();
            info.SPhone = dr["发货电话"].ToString();
            info.EName = dr["收货人"].ToString();
            info.EPhone = dr["收货电话"].ToString();
            info.FreightName = dr["货名"].ToString();
            info.Pack = dr["包装"].ToString();
            info.FreightNum = dr["件数"].ToString().ToInt32();
            info.Weight = dr["重量"].ToString().ToDecimal();
            info.Bulk = dr["体积"].ToString().ToDecimal();
            info.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            info.Memo = dr["备注"].ToString();
            info.State = dr["货物状态"].ToString();
            info.PrintTimes = dr["打印次数"].ToString().ToInt32();
            info.BillType = dr["票种:0手工1微机,2移动"].ToString();
            info.RelationBillID = dr["相关联票号"].ToString();
            info.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            info.Carriage = dr["运费"].ToString().ToDecimal();
            info.Payment = dr["运费方式"].ToString();
            info.SHFValue = dr["送货费"].ToString().ToDecimal();
            info.SHFPay = dr["送货费方式"].ToString();
            info.FreightValue = dr["保价"].ToString().ToDecimal();
            info.BFRate = dr["保价率"].ToString().ToDecimal();
            info.BFValue = dr["保费"].ToString().ToDecimal();
            info.Commision = dr["代收款"].ToString().ToDecimal();
            info.XXFValue = dr["短途费"].ToString().ToDecimal();
            info.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            info.TaxValue = dr["税金"].ToString().ToDecimal();
            info.FillName = dr["制单员"].ToString();
            // Same rule as the send date: unparseable or early values leave FillDate unset.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt))
            {
                if (dt > defaultdt)
                {
                    info.FillDate = dt;
                }
            }
            info.PrivateCode = dr["内部号"].ToString();
            info.FillCorp = dr["开票公司"].ToString();
            info.FillDept = dr["开票部门"].ToString();
            info.FillStation = dr["开票网点"].ToString();
            // The service's Insert result is returned as this row's success flag.
            re = CallerFactory<IFreightBillService>.Instance.Insert(info);
            isSuccess = re;
            return isSuccess;
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // These names must match the keys assigned to r below, as each assignment looks up its
            // column by name.
            string title = "序号|int,票号,货号,起运站,到达站,发货日期,到货日期,运费方式,运费合计,代收款,送货费,保费,信息费,发货人,发货电话,收货人,收货电话,货物名称,备注";

            // The offered file name is moduleName followed by today's date; an empty result from
            // the dialog skips the whole export.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DateTime.Now.ToString("yyyy-MM-dd")));

            if (!string.IsNullOrEmpty(fileName))
            {
                DataTable dtExport = DataTableHelper.CreateTable(title);

                // Row numbers in the exported file start at 1.
                int i = 1;
                for (int row = 0; row < dbImport.Rows.Count; row++)
                {
                    DataRow r = dtExport.NewRow();
                    r["序号"] = i++;
                    r["票号"] = dt.Rows[row]["BillId"].ToString();
                    r["货号"] = dt.Rows[row]["BillCode"].ToString();
                    r["起运站"] = dt.Rows[row]["Saddress"].ToString();
                    r["到达站"] = dt.Rows[row]["Eaddress"].ToString();
                    r["发货日期"] = dt.Rows[row]["SendDate"].ToString();
                    r["到货日期"] = dt.Rows[row]["StationInDate"].ToString();
                    r["运费方式"] = dt.Rows[row]["Payment"].ToString();
                    r["运费合计"] = dt.Rows[row]["Carriage"].ToString();
                    r["代收款"] = dt.Rows[row]["Commision"].ToString();
                    r["送货费"] = dt.Rows[row]["SHFValue"].ToString();
                    // DataRow lookup falls back to a case-insensitive match, so "BFValue" finds
                    // the query's BfValue column, as "SPhone" and "EPhone" below find Sphone and
                    // Ephone.
                    r["保费"] = dt.Rows[row]["BFValue"].ToString();
                    r["信息费"] = dt.Rows[row]["XXFValue"].ToString();
                    r["发货人"] = dt.Rows[row]["SName"].ToString();
                    r["发货电话"] = dt.Rows[row]["SPhone"].ToString();
                    r["收货人"] = dt.Rows[row]["EName"].ToString();
                    r["收货电话"] = dt.Rows[row]["EPhone"].ToString();
                    r["货物名称"] = dt.Rows[row]["FreightName"].ToString();
                    r["备注"] = dt.Rows[row]["Memo"].ToString();
                    dtExport.Rows.Add(r);
                }

                try
                {
                    string FailInfo = "";
                    // A non-empty FailInfo is reported as an error without an exception; thrown
                    // exceptions are logged and their message shown.
                    AsposeExcelTools.DataTableToExcel2(dtExport, fileName, out FailInfo);
                    if (!string.IsNullOrEmpty(FailInfo))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", FailInfo));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the program associated with its extension.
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


        /// <summary>
        /// Created on first use and then reused, so the field lists are fetched once and the dialog
        /// keeps its state between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;

        //打开高级搜索窗口
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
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

        //查询
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition is kept, so grid refreshes reuse it until btnSearch_Click clears it.
            advanceCondition = condition;
            BindData();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid view as displayed, with its column aliases and formatted dates.
            PrintDGV.Print_GridView(winGridView1.gridView1, "明细打印");
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes this form.
            this.Close();
        }


    }
}
