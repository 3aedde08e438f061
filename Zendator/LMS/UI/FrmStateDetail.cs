/*
 * Shows a detail list of freight bills for a statistics drill-down. The caller sets the public
 * filter fields (Type, Station, Sdate, PageType), and FormOnLoad then runs BindData. BindData
 * builds one SQL text, runs it through the freight bill service, binds the result to the paging
 * grid and writes column totals into the summary labels. The loaded table is kept in dt and
 * dbImport, and the grid export, the Excel button and printing all work from the last load.
 * Search, refresh, advanced search, delete and import callbacks all end by calling BindData again,
 * while grid events reset column widths and blank out minimum dates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.ControlUtil.Facade;

using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
	/// <summary>
    ///（UI层）[TF_FreightBill] 数据维护界面。用于维护一张数据表信息。
	/// </summary>
    public partial class FrmStateDetail : BaseDock
    {
        /// <summary>
        /// Instance fields, so each open instance of this form keeps its own last loaded table.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// After BindData this refers to the same table object as dt, so btnExport_Click can bound
        /// its loop by this table's row count while reading values from dt.
        /// </summary>
        DataTable dbImport;

        /// <summary>
        /// Selects the extra filter in BindData. The five fee names add a "column &gt; 0" test, any
        /// other non-empty value is matched exactly against Payment, and an empty string adds no
        /// filter.
        /// </summary>
        public string PageType;
        public string Senddate;
        /// <summary>
        /// Used only when Type is "fhtj" or "dhtj". The check compares against "" and does not test
        /// for null, so a null value still adds the clause; SqlEscape returns null, which
        /// concatenates as an empty quoted literal.
        /// </summary>
        public string Station;
        public string Sdate;
        public string Edate;
        /// <summary>
        /// With "fhtj", Station and Sdate filter on StartStation and the send date; with "dhtj",
        /// they filter on EndStation and StationInDate; with any other value, both fields are
        /// ignored.
        /// </summary>
        public string Type;

        /// <summary>
        /// Feeds both the import template file name and the default export file name.
        /// </summary>
        private string moduleName = "统计报表明细";
        /// <summary>
        /// Holds the last condition applied from the advanced search dialog; null means no extra
        /// condition, and btnSearch_Click resets it to null.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on the first advanced search and reused afterwards, so the dialog keeps its
        /// settings and subscribes to ConditionChanged only once.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LabelControl lblff;
        private DevExpress.XtraEditors.LabelControl lbltf;
        private DevExpress.XtraEditors.LabelControl lblyj;
        private DevExpress.XtraEditors.LabelControl lblhd;
        private DevExpress.XtraEditors.LabelControl lbldk;
        private WinGridView winGridView1;
        private DevExpress.XtraEditors.LabelControl lblcz;
        private DevExpress.XtraEditors.LabelControl lblcarriage;
        private DevExpress.XtraEditors.LabelControl lblcommision;
        private DevExpress.XtraEditors.LabelControl lblshf;
        private DevExpress.XtraEditors.LabelControl lblbz;
        private DevExpress.XtraEditors.LabelControl lblxxf;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        /// <summary>
        /// InitializeComponent has to run first because every handler below attaches to
        /// winGridView1 and its inner gridView1, which it creates. The add, edit and delete menu
        /// flags are switched off at the end, overriding the true values set in the designer.
        /// </summary>
        public FrmStateDetail()
        {
            InitializeComponent();
            InitDictItem();

            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new System.EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected +=new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh +=new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Fires each time BindData assigns a new table, so column widths are reset for every
            // result.
            winGridView1.gridView1.DataSourceChanged +=new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText +=new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

       

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }


        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only DateTime columns are formatted. SendDate and StationInDate come back from the
            // query as varchar(10) text, so they show exactly as returned and are not reformatted
            // here.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            { 
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-01-01 display as blank, so that base
                    // date acts as an empty marker; every later value shows as yyyy-MM-dd HH:mm.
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

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //动态设置列的宽度
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                //统一设置
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    // Every column is set to 80 first, and then Memo is widened to 150; in the
                    // reverse order the loop would overwrite Memo's width.
                    col.Width = 80;
                }

                //设置部分列的宽度
                SetGridColumWidth("Memo", 150); 
            }
        }

        /// <summary>
        /// 设置列宽
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when the field is not in the current source, so a
            // missing column is skipped.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            { 
                //设置宽度
                column.Width = width;
            }
        }
		/// <summary>
		/// 窗体初始化设置
		/// </summary>
		public override void FormOnLoad()
		{ 
            // The first query runs here, so the public filter fields must be set before the form
            // loads.
            BindData();
		}       

        private void InitDictItem()
        {
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Asks for confirmation first; answering No returns before any row is touched.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            } 
            // Each selected row handle is turned into its "ID" cell text and deleted through the
            // service one at a time, and a single BindData call then reloads the grid.
            int[] selectRows = this.winGridView1.GridView1.GetSelectedRows(); 
            foreach (int rowHandle in selectRows)
            {
                string selectKey = winGridView1.GridView1.GetRowCellDisplayText(rowHandle, "ID");
                //从数据库中删除
                CallerFactory<IFreightBillService>.Instance.Delete(selectKey);
            }
            BindData();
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
            btnAddNew_Click(null, null);
            }
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //导出时，把所有的数据给取出来放到winGridView1.AllToExport属性中
            string conditionSql = GetConditionSql();
            // Export takes the full detail result loaded by BindData, with all filters and
            // computed columns applied.
            winGridView1.AllToExport = dt;
        }

        /// <summary>
        /// Only reloads through BindData, which always runs the full query.
        /// </summary>
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// When no advanced condition is set, an empty SearchCondition is used. The "Where" text is
        /// stripped from its output so the rest can follow " and " in BindData, whose WHERE clause
        /// already starts with (1=1).
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }
            
            string sql = condition.BuildConditionSql().Replace("Where", "");
            return sql;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit between the quotes of an SQL string
        /// literal, for example ab'c becomes ab''c; null is returned unchanged.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void BindData()
        {
            #region 列绑定
            // Field names here must match the column aliases of the SELECT below, because the grid
            // and AddColumnAlias look columns up by these names.
            this.winGridView1.DisplayColumns = " BillId,BillCode,Saddress, Eaddress,SendDate,StationInDate,FFCarriage,TFCarriage,YJCarriage,HDCarriage,DKCarriage,CZCarriage,Carriage,Commision,SHFValue,BFValue,XXFValue,SName,Sphone,EName,Ephone,FreightName,Memo";

            this.winGridView1.AddColumnAlias("Saddress", "起运站");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期"); 
            this.winGridView1.AddColumnAlias("StationInDate", "到货日期");
            this.winGridView1.AddColumnAlias("FFCarriage", "发付");
            this.winGridView1.AddColumnAlias("TFCarriage", "提付");
            this.winGridView1.AddColumnAlias("DKCarriage", "代扣");
            this.winGridView1.AddColumnAlias("YJCarriage", "月结");
            this.winGridView1.AddColumnAlias("HDCarriage", "回单");
            this.winGridView1.AddColumnAlias("CZCarriage", "储值");
            this.winGridView1.AddColumnAlias("Carriage", "运费合计");
            this.winGridView1.AddColumnAlias("Commision", "代收款");
            this.winGridView1.AddColumnAlias("SHFValue", "送货费");
            this.winGridView1.AddColumnAlias("BFValue", "保值费");
            this.winGridView1.AddColumnAlias("XXFValue", "短途费");
            this.winGridView1.AddColumnAlias("BillId", "票号"); 
            this.winGridView1.AddColumnAlias("BillCode", "货号");
            this.winGridView1.AddColumnAlias("Eaddress", "到达站");
            this.winGridView1.AddColumnAlias("SName", "发货人");
            this.winGridView1.AddColumnAlias("Sphone", "发货电话");
            this.winGridView1.AddColumnAlias("EName", "收货人");
            this.winGridView1.AddColumnAlias("Ephone", "收货电话"); 
            this.winGridView1.AddColumnAlias("FreightName", "货物名称");
            this.winGridView1.AddColumnAlias("Memo", "备注");
            #endregion

            string conditionWhereSql = GetConditionSql();
            string sql = "";

            #region sql
            // Each CASE puts the row's carriage into exactly one of six columns chosen by payment,
            // with 0 in the others. For example, payment '提付' with carriage 120 gives TFCarriage
            // 120, the other five 0, and Carriage 120. A payment value that matches none of the
            // six leaves all split columns at 0 while Carriage still holds the amount. Style 121
            // cut to varchar(10) turns the dates into yyyy-mm-dd text.
            sql = @"SELECT    BillId,BillCode,c.StationName Saddress,e.StationName  Eaddress, Convert(varchar(10),SendDate,121) as SendDate, Convert(varchar(10),StationInDate,121) as StationInDate, CASE payment WHEN '发付' THEN carriage ELSE 0 END AS FFCarriage,  CASE payment WHEN '提付' THEN carriage ELSE 0 END AS TFCarriage, ";
            sql += " CASE payment WHEN '月结' THEN carriage ELSE 0 END AS YJCarriage,  CASE payment WHEN '回单付' THEN carriage ELSE 0 END AS HDCarriage,  CASE payment WHEN '代扣'";
            sql += " THEN carriage ELSE 0 END AS DKCarriage, CASE payment WHEN '储值' THEN carriage ELSE 0 END AS CZCarriage,Carriage,";
            // The two TM_CityList joins turn station IDs into names. A bill that matches several
            // TF_FreightTransfer rows yields one result row per match. "where (1=1)" lets every
            // later filter start with " and".
            sql += " Commision, SHFValue,BfValue,XXFValue,SName,Sphone,EName,Ephone,FreightName,Memo  FROM TF_FreightBill a left join TM_CityList c on a.StartStation=c.StationID left join TM_CityList e on a.EndStation=e.StationID left join TF_FreightTransfer f on a.ID=f.BillPkid where (1=1)";

            // Skips the condition when it is empty or only whitespace.
            if (!string.IsNullOrEmpty(conditionWhereSql) && conditionWhereSql.Trim() != "")
            {
                sql = sql + " and " + conditionWhereSql;
            }

            if (Type == "fhtj")
            {
                if (Station != "")
                {
                    sql = sql + " and StartStation='" + SqlEscape(Station) + "'";
                }
                if (Sdate != "")
                {
                    // Compared as text against the style-121 date string, so Sdate must be
                    // yyyy-mm-dd with zero-padded month and day to match.
                    sql = sql + " and Convert(varchar(10),SendDate,121)='" + SqlEscape(Sdate) + "'";
                }
            }
            if (Type == "dhtj")
            {
                if (Station != "")
                {
                    sql = sql + " and EndStation='" + SqlEscape(Station) + "'";
                }

                if (Sdate != "")
                {
                    sql = sql + " and Convert(varchar(10),StationInDate,121)='" + SqlEscape(Sdate) + "'";
                }
            }

            // The fee names turn into a positive-amount test on their column. Any other non-empty
            // PageType is treated as a payment method and escaped before it is matched against
            // Payment.
            if (PageType != "")
            {
                if (PageType == "运费")
                {
                    sql = sql + " and Carriage>0";
                }
                else if (PageType == "代收款")
                {
                    sql = sql + " and Commision>0";
                }
                else if (PageType == "送货费")
                {
                    sql = sql + " and SHFValue>0";
                }
                else if (PageType == "保费")
                {
                    sql = sql + " and BFValue>0";
                }
                else if (PageType == "信息费")
                {
                    sql = sql + " and XXFValue>0";
                }
                else
                {
                    sql = sql + " and Payment='" + SqlEscape(PageType) + "'";
                }
 
            }

            #endregion

            // Runs the built SQL text through the service. Assigning the table to the grid then
            // raises DataSourceChanged, which resets the column widths.
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            dbImport = dt;
            this.winGridView1.DataSource = dt;
            // Totals, the print title and read-only mode are set only when rows come back. On an
            // empty result the summary labels keep the totals from the previous load.
            if (dt.Rows.Count > 0)
            {
                GetSumInfo(dt);
                this.winGridView1.PrintTitle = "明细查看";
                this.winGridView1.gridView1.OptionsBehavior.Editable = false;
                
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }       

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search clears the advanced condition, so only the public filter fields
            // apply.
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// 统计
        /// </summary>
        /// <param name="dt"></param>
        private void GetSumInfo(DataTable dt)
        {
            // Compute with an empty filter sums each column over all loaded rows, and "f0" shows
            // the total with no decimals, for example 1234.6 becomes "1235". This method is called
            // only when at least one row was loaded.
            lblff.Text = "发付:" + Convert.ToDecimal(dt.Compute("Sum(FFCarriage)", "")).ToString("f0");
            lbltf.Text = "提付:" + Convert.ToDecimal(dt.Compute("Sum(TFCarriage)", "")).ToString("f0");
            lblyj.Text = "月结:" + Convert.ToDecimal(dt.Compute("Sum(YJCarriage)", "")).ToString("f0");
            lblhd.Text = "回单:" + Convert.ToDecimal(dt.Compute("Sum(HDCarriage)", "")).ToString("f0");
            lbldk.Text = "代扣:" + Convert.ToDecimal(dt.Compute("Sum(DKCarriage)", "")).ToString("f0");
            lblcz.Text = "储值:" + Convert.ToDecimal(dt.Compute("Sum(CZCarriage)", "")).ToString("f0");
            lblcarriage.Text = "运费合计:" + Convert.ToDecimal(dt.Compute("Sum(Carriage)", "")).ToString("f0");
            lblcommision.Text = "代收款:" + Convert.ToDecimal(dt.Compute("Sum(Commision)", "")).ToString("f0");
            lblshf.Text = "送货费:" + Convert.ToDecimal(dt.Compute("Sum(SHFValue)", "")).ToString("f0");
            lblbz.Text = "保值:" + Convert.ToDecimal(dt.Compute("Sum(BfValue)", "")).ToString("f0");
            lblxxf.Text = "信息费:" + Convert.ToDecimal(dt.Compute("Sum(XXFValue)", "")).ToString("f0");
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 回车自动查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same plain search, which also clears the advanced condition.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// 批量导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked up in Application.StartupPath under the name moduleName
            // followed by "-模板.xls".
            string templateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData excelData = new FrmImportExcelData();
            excelData.SetTemplate(templateName, System.IO.Path.Combine(Application.StartupPath, templateName));
            // The import dialog calls OnDataSave once per sheet row and OnRefreshData when it
            // wants the list reloaded.
            excelData.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            excelData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            excelData.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool LastOpResult = false;
            //数据转实体对象
            bool result = false;
            // A date from the sheet is used only when it parses and is later than this base;
            // otherwise the entity property keeps its default.
            DateTime dtBaseTime = Convert.ToDateTime("1900-01-01");
            DateTime dOut;
            FreightBillInfo entity = new FreightBillInfo();
	
			// Every header read below must exist in the imported row; a DataRow indexer given a
			// column name that is not present throws ArgumentException.
			entity.BillID = dr["票号"].ToString();
			entity.BillCode = dr["货号"].ToString();
			entity.ExtBillID = dr["外联单号"].ToString();
			if (DateTime.TryParse(dr["发货日期"].ToString(), out dOut) && dOut > dtBaseTime)
			{
			    entity.SendDate = dOut;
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
			if (DateTime.TryParse(dr["制单日期"].ToString(), out dOut) && dOut > dtBaseTime)
			{
			    entity.FillDate = dOut;
			}
			entity.PrivateCode = dr["内部号"].ToString();
			entity.FillCorp = dr["开票公司"].ToString();
			entity.FillDept = dr["开票部门"].ToString();
			entity.FillStation = dr["开票网点"].ToString();
 
            //调用接口保存数据
            result = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            // The Insert result goes back to the import dialog for this row.
            return result;
        }
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default file name is moduleName plus today's date as yyyy-MM-dd with .xls; an
            // empty result skips the export.
            string saveFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + System.DateTime.Now.ToString("yyyy-MM-dd")));
            if (!string.IsNullOrEmpty(saveFileName))
            {
                // "序号|int" makes the sequence column an int. All other cells are filled from
                // ToString() text of the loaded values.
                DataTable myDataTable = DataTableHelper.CreateTable("序号|int,票号,货号,起运站,到达站,发货日期,到货日期,发付,提付,月结,回单,代扣,储值,运费合计,代收款,送货费,保费,信息费,发货人,发货电话,收货人,收货电话,货物名称,备注");
                //取得数据源              

                int sn = 1;
                // Builds one row per loaded row, numbered from 1, with headers in the same order
                // as DisplayColumns.
                for (int j = 0; j < dbImport.Rows.Count; j++)
                {
                    DataRow newRow;
                    newRow = myDataTable.NewRow();
                    newRow["序号"] = sn++;
                    newRow["票号"] = dt.Rows[j]["BillId"].ToString();
                    newRow["货号"] = dt.Rows[j]["BillCode"].ToString();
                    newRow["起运站"] = dt.Rows[j]["Saddress"].ToString();
                    newRow["到达站"] = dt.Rows[j]["Eaddress"].ToString();
                    newRow["发货日期"] = dt.Rows[j]["SendDate"].ToString();
                    newRow["到货日期"] = dt.Rows[j]["StationInDate"].ToString();
                    newRow["发付"] = dt.Rows[j]["FFCarriage"].ToString();
                    newRow["提付"] = dt.Rows[j]["TFCarriage"].ToString();
                    newRow["月结"] = dt.Rows[j]["YJCarriage"].ToString();
                    newRow["回单"] = dt.Rows[j]["HDCarriage"].ToString();
                    newRow["代扣"] = dt.Rows[j]["DKCarriage"].ToString();
                    newRow["储值"] = dt.Rows[j]["CZCarriage"].ToString();
                    newRow["运费合计"] = dt.Rows[j]["Carriage"].ToString();
                    newRow["代收款"] = dt.Rows[j]["Commision"].ToString();
                    newRow["送货费"] = dt.Rows[j]["SHFValue"].ToString();
                    newRow["保费"] = dt.Rows[j]["BFValue"].ToString();
                    newRow["信息费"] = dt.Rows[j]["XXFValue"].ToString();
                    newRow["发货人"] = dt.Rows[j]["SName"].ToString();
                    newRow["发货电话"] = dt.Rows[j]["SPhone"].ToString();
                    newRow["收货人"] = dt.Rows[j]["EName"].ToString();
                    newRow["收货电话"] = dt.Rows[j]["EPhone"].ToString();
                    newRow["货物名称"] = dt.Rows[j]["FreightName"].ToString();
                    newRow["备注"] = dt.Rows[j]["Memo"].ToString();
                    myDataTable.Rows.Add(newRow);
                }
                try
                {
                    string errMsg = "";
                    // Errors come back through errMsg as well as through exceptions. A non-empty
                    // message stops with an error box, and thrown exceptions are logged and shown
                    // in the catch below.
                    MELNEMEX.Framework .ControlUtil.AsposeExcelTools.DataTableToExcel2(myDataTable, saveFileName, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                        return;
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                           // Process.Start with a file path opens the file in the program
                           // associated with its extension.
                           System.Diagnostics.Process.Start(saveFileName);//打开保存好的Excel文件 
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
        /// 高级检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The field types and aliases come from the service, so the dialog builds
                // conditions against TF_FreightBill field names; GetConditionSql then appends
                // those conditions to the detail query.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
				dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Each applied condition replaces the stored one and reloads at once.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid view in the state it is currently shown.
            PrintDGV.Print_GridView(this.winGridView1.gridView1, "明细打印");
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
