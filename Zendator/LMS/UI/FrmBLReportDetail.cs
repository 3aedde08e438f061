/*
 * Shows a read-only grid of freight bills of bill type '0' whose entry date falls between Sdate
 * and Edate, narrowed to one start station or one clerk by Type and SelectInfo, and exports those
 * rows to Excel. FormOnLoad, the grid refresh, the search button, the import refresh and the
 * advanced-search callback all run BindData. BindData builds the SQL from the public fields, runs
 * it through IFreightBillService and stores the table in the static dt and dbImport.
 * btnExport_Click later copies those stored rows, including payment and fee columns the grid does
 * not name, into a table with Chinese headers and writes it to an .xls file. The public fields
 * must hold the filter before the first BindData.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.IO;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Entity;
using System.Linq;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using System.Collections.Generic;
namespace Zendator.LMS.UI
{
    public class FrmBLReportDetail : MELNEMEX.Framework.BaseUI.BaseDock
    {
      
      
        #region 
        /// <summary>
        /// Last table loaded by BindData. It is static, so every instance of this form shares
        /// whichever table was loaded most recently; btnExport_Click reads its rows by index.
        /// </summary>
        private static System.Data.DataTable dt;
        /// <summary>
        /// Used as the Excel import template name prefix and as the export file name prefix.
        /// </summary>
        private string moduleName = "统计报表明细";
      
        /// <summary>
        /// Set to the same table as dt in BindData, so the row count btnExport_Click loops over
        /// matches the rows it reads from dt.
        /// </summary>
        private static System.Data.DataTable dbImport;
        #endregion


        /// <summary>
        /// Filter inputs read by BindData. Type "0" filters on a.StartStation = SelectInfo, Type
        /// "1" filters on a.FillName = SelectInfo, and any other value adds neither filter. Sdate
        /// and Edate are compared as yyyy-mm-dd text, inclusive at both ends.
        /// </summary>
        public string Station;
        public string Sdate;
        public string Edate;
        public string Type;
        public string SelectInfo;
        public FrmBLReportDetail()
        {

          
     
            InitializeComponent();

            InitDictItem();
            winGridView1.OnStartExport += new System.EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new System.EventHandler(this.winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new System.EventHandler(this.winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new System.EventHandler(this.winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
          
            winGridView1.gridView1.DataSourceChanged += new System.EventHandler(gridView1_DataSourceChanged);

            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);


            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            

           
       
        }




        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            
        }

        /// <summary>
        /// Formats only DateTime columns. SendDate comes back from the query as varchar, so it
        /// keeps its text, while FillDate is shown as "yyyy-MM-dd HH:mm". A null value leaves the
        /// display text untouched.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {

                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test must come first, because Convert.ToDateTime throws on
                    // DBNull. Dates on or before 1900-01-01 are shown blank, so a stored
                    // 1900-01-01 placeholder displays as an empty cell.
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

        /// <summary>
        /// Runs on every rebind, so widths are reset each time BindData assigns a new table.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in winGridView1.gridView1.Columns)
                {
                    gridColumn.Width = 80;

                }


                // Must follow the loop; otherwise the loop would set Memo back to 80.
                SetGridColumWidth("Memo", 150);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when no column has that field name, so a missing
            // column is skipped instead of throwing.
            DevExpress.XtraGrid.Columns.GridColumn colDate = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (colDate != null)
            {
                colDate.Width = width;
            }
        }

        /// <summary>
        /// Loads the grid as soon as the form loads, using whatever filter fields are set at that
        /// moment.
        /// </summary>
        public override void FormOnLoad()
        {
        
            BindData();
        }

        private void InitDictItem()
        {
        }



        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }



        /// <summary>
        /// Asks for confirmation, then deletes each selected row through the service, keyed on the
        /// display text of that row's "ID" cell. It reloads the whole query once after the loop
        /// rather than after each delete.
        /// </summary>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] rowSelected = winGridView1.GridView1.GetSelectedRows();
            int i;
            string code;
            foreach (int rowHandle in rowSelected)
            {
                i = rowHandle;

                code = winGridView1.GridView1.GetRowCellDisplayText(rowHandle, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(code);
            }

            BindData();
        }




        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
           


        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {


            btnAddNew_Click(null, null);
           
        }

        /// <summary>
        /// Called when the grid starts a full export; it hands over the table currently bound to
        /// the grid.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string conditionSql = GetConditionSql();
            // The full export uses the rows BindData loaded, with the same station, clerk and
            // date filter.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Uses the advanced-search condition when one is set, otherwise an empty SearchCondition.
        /// It then removes every occurrence of the exact, case-sensitive text "Where", so only the
        /// bare predicate text is returned.
        /// </summary>
        private string GetConditionSql()
        {

            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }
            string sqlWhere = condition.BuildConditionSql().Replace("Where", "");
            return sqlWhere;
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its '...' SQL literal; for example, a'b
        /// becomes a''b. Null becomes the empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
   

        /// <summary>
        /// Rebuilds the query from the public filter fields and replaces the grid's data. The
        /// aliases are set before DataSource is assigned so the new columns pick up the Chinese
        /// captions.
        /// </summary>
        private void BindData()
        {
            #region 字段与查询条件赋值
            this.winGridView1.DisplayColumns = " BillId,BillCode,Saddress, Eaddress,SendDate,FillDate,FillName,Carriage,SName,Sphone,EName,Ephone,FreightName,Memo";
            this.winGridView1.AddColumnAlias("Saddress", "起运站");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("FillDate", "录票日期");
            this.winGridView1.AddColumnAlias("FillName", "录票人");
            this.winGridView1.AddColumnAlias("Carriage", "运费");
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
            string sqlWhere = GetConditionSql();

            string strSql = "";

           // The inner join keeps only bills whose FillName equals some user's Fullname where that
           // user's Stationid differs from the bill's start station. If several such users share
           // the name, the bill appears once per matching user.
           strSql = "SELECT  BillId,BillCode,c.StationName Saddress,d.StationName  Eaddress, Convert(varchar(10),SendDate,121) as SendDate,FillDate,FillName,Carriage,";
           // The export also writes the arrival date, the carriage by payment kind and the fees.
           strSql += "(select Convert(varchar(10),max(StationInDate),121) from TF_FreightTransfer f with(nolock) where f.BillPkid=a.ID) as StationInDate, CASE payment WHEN '发付' THEN carriage ELSE 0 END AS FFCarriage, CASE payment WHEN '提付' THEN carriage ELSE 0 END AS TFCarriage,";
           // Each CASE column carries the carriage only when payment equals its label. For
           // example, a bill with payment '提付' and carriage 50 gets TFCarriage 50 and 0 in the
           // other five columns. A payment value outside the six labels gives 0 in all six, while
           // Carriage still holds 50.
           strSql += " CASE payment WHEN '月结' THEN carriage ELSE 0 END AS YJCarriage, CASE payment WHEN '回单付' THEN carriage ELSE 0 END AS HDCarriage, CASE payment WHEN '代扣' THEN carriage ELSE 0 END AS DKCarriage,";
           strSql += " CASE payment WHEN '储值' THEN carriage ELSE 0 END AS CZCarriage,Commision,SHFValue,BFValue,XXFValue,";
                   strSql+="SName,Sphone,EName,Ephone,FreightName,Memo  from TF_FreightBill a with(nolock) inner join T_ACL_User b with(nolock) on a.fillname=b.Fullname and a.startstation!=b.Stationid left join tm_citylist c with(nolock) on a.startstation=c.stationid "+
                 " left join tm_citylist d with(nolock) on a.endstation=d.stationid  where (1=1) and BillType='0'";
            if (Type == "0")
            {
                strSql += " and a.StartStation='" + SqlEscape(SelectInfo) + "'";
            }
            else if (Type == "1")
            {
                strSql += " and a.FillName='" + SqlEscape(SelectInfo) + "'";

            }

            // Style 121 truncated to varchar(10) gives yyyy-mm-dd, so the text comparison orders
            // like a date comparison as long as Sdate and Edate use the same zero-padded format.
            strSql += " and Convert(varchar(10),FillDate,121)>='" + SqlEscape(Sdate) + "'";
            strSql += " and Convert(varchar(10),FillDate,121)<='" + SqlEscape(Edate) + "'";


            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
            dbImport = dt;
            this.winGridView1.DataSource = dt;

            // When the result is empty, only a tip is shown; the total label keeps its previous
            // count and the grid is bound to the empty table.
            if (dt.Rows.Count <=0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {

                this.labelControl2.Text = dt.Rows.Count.ToString();

                this.winGridView1.PrintTitle = "明细查看";
                this.winGridView1.gridView1.OptionsBehavior.Editable = false;
            }


        }

        #region 使用Excel模板导入数据

        /// <summary>
        /// Clears any advanced condition before reloading, so the search runs on the public filter
        /// fields alone.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            this.advanceCondition = null;
            BindData();
        }


        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
         
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search control runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected next to the executable, named from moduleName plus
            // "-模板.xls".
            string templateName = string.Format("{0}-模板.xls", moduleName);  //Excel的默认导入模板
            FrmImportExcelData excelData = new FrmImportExcelData();
            //设置默认模板
            excelData.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            //给导入窗体设置回调函数
            excelData.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            excelData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            excelData.ShowDialog();
        }

        //刷新数据
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 每行数据插入处理
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool isSucess = false;

            bool isUpdate = false;

            DateTime minDate = Convert.ToDateTime("1900-01-01");
            FreightBillInfo objInfo = new FreightBillInfo();

            objInfo.BillID = dr["票号"].ToString();
			objInfo.BillCode = dr["货号"].ToString();
			objInfo.ExtBillID = dr["外联单号"].ToString();
			DateTime tempValue;
			if (DateTime.TryParse(dr["发货日期"].ToString(), out tempValue) && tempValue > minDate)
			{
				 objInfo.SendDate = tempValue;
			}
			objInfo.StartStation = dr["起运站编号"].ToString();
			objInfo.EndStation = dr["到达站编号"].ToString();
			objInfo.SubCity = dr["终到站"].ToString();
			objInfo.TransType = dr["运输类别(普运/快运)"].ToString();
			objInfo.SCardNum = dr["会员卡"].ToString();
			objInfo.ISBackTicket = dr["签回单"].ToString();
			objInfo.ISWaitInform = dr["等通知放货"].ToString();
			objInfo.SName = dr["发货人"].ToString();
			objInfo.SPhone = dr["发货电话"].ToString();
			objInfo.EName = dr["收货人"].ToString();
			objInfo.EPhone = dr["收货电话"].ToString();
			objInfo.FreightName = dr["货名"].ToString();
			objInfo.Pack = dr["包装"].ToString();
			// Numeric cells go through ToInt32 and ToDecimal with 0 as the fallback argument.
			objInfo.FreightNum =dr["件数"].ToString().ToInt32(0);
			objInfo.Weight = dr["重量"].ToString().ToDecimal(0);
			objInfo.Bulk = dr["体积"].ToString().ToDecimal(0);
			objInfo.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
			objInfo.Memo = dr["备注"].ToString();
			objInfo.State = dr["货物状态"].ToString();
			objInfo.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
			objInfo.BillType = dr["票种:0手工1微机,2移动"].ToString();
			objInfo.RelationBillID = dr["相关联票号"].ToString();
			objInfo.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
			objInfo.Carriage = dr["运费"].ToString().ToDecimal(0);
			objInfo.Payment = dr["运费方式"].ToString();
			objInfo.SHFValue =dr["送货费"] .ToString().ToDecimal(0);
			objInfo.SHFPay = dr["送货费方式"].ToString();
			objInfo.FreightValue = dr["保价"].ToString().ToDecimal(0);
			objInfo.BFRate = dr["保价率"].ToString().ToDecimal(0);
			objInfo.BFValue =dr["保费"] .ToString().ToDecimal(0);
			objInfo.Commision = dr["代收款"].ToString().ToDecimal(0);
			objInfo.XXFValue = dr["短途费"].ToString().ToDecimal(0);
			objInfo.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
			objInfo.TaxValue = dr["税金"].ToString().ToDecimal(0);
			objInfo.FillName = dr["制单员"].ToString();
			if (DateTime.TryParse(dr["制单日期"].ToString(), out tempValue) && tempValue > minDate)
			{
				 objInfo.FillDate = tempValue;
			}
			objInfo.PrivateCode = dr["内部号"].ToString();
			objInfo.FillCorp = dr["开票公司"].ToString();
			objInfo.FillDept = dr["开票部门"].ToString();
			objInfo.FillStation = dr["开票网点"].ToString();

            isSucess = CallerFactory<IFreightBillService>.Instance.Insert(objInfo);
            return isSucess;
        }
        #endregion

        #region 直接导出
        /// <summary>
        /// Does nothing when the save dialog returns an empty name. The default file name is
        /// moduleName followed by today's date in yyyy-MM-dd and ".xls".
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {

            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + System.DateTime.Now.ToString("yyyy-MM-dd")));
            if (!string.IsNullOrEmpty(fileName))
            {
                // The header list fixes the Excel column order; only 序号 is declared as int.
                DataTable dt1 = DataTableHelper.CreateTable("序号|int,票号,货号,起运站,到达站,发货日期,到货日期,发付,提付,月结,回单,代扣,储值,运费合计,代收款,送货费,保费,信息费,发货人,发货电话,收货人,收货电话,货物名称,备注");
                DataRow dr1;



                // Row numbers start at 1 and follow the query's row order.
                var no = 1;
                for (int i = 0; i < FrmBLReportDetail.dbImport.Rows.Count; i++)
                {
                    dr1 = dt1.NewRow();
                    dr1["序号"] = no++;
                    dr1["票号"] = dt.Rows[i]["BillId"].ToString();
                    dr1["货号"] = dt.Rows[i]["BillCode"].ToString();
                    dr1["起运站"] = dt.Rows[i]["Saddress"].ToString();
                    dr1["到达站"] = dt.Rows[i]["Eaddress"].ToString();
                    dr1["发货日期"] = dt.Rows[i]["SendDate"].ToString();
                    dr1["到货日期"] = dt.Rows[i]["StationInDate"].ToString();
                    dr1["发付"] = dt.Rows[i]["FFCarriage"].ToString();
                    dr1["提付"] = dt.Rows[i]["TFCarriage"].ToString();
                    dr1["月结"] = dt.Rows[i]["YJCarriage"].ToString();
                    dr1["回单"] = dt.Rows[i]["HDCarriage"].ToString();
                    dr1["代扣"] = dt.Rows[i]["DKCarriage"].ToString();
                    dr1["储值"] = dt.Rows[i]["CZCarriage"].ToString();
                    dr1["运费合计"] = dt.Rows[i]["Carriage"].ToString();
                    dr1["代收款"] = dt.Rows[i]["Commision"].ToString();
                    dr1["送货费"] = dt.Rows[i]["SHFValue"].ToString();
                    dr1["保费"] = dt.Rows[i]["BFValue"].ToString();
                    dr1["信息费"] = dt.Rows[i]["XXFValue"].ToString();
                    dr1["发货人"] = dt.Rows[i]["SName"].ToString();
                    dr1["发货电话"] = dt.Rows[i]["SPhone"].ToString(); 
                    dr1["收货人"] = dt.Rows[i]["EName"].ToString();
                    dr1["收货电话"] = dt.Rows[i]["EPhone"].ToString(); 
                    dr1["货物名称"] = dt.Rows[i]["FreightName"].ToString();
                    dr1["备注"] = dt.Rows[i]["Memo"].ToString();
                    dt1.Rows.Add(dr1);
                }
       

                try
                {
                    string resulterr = "";
                    // A non-empty resulterr means the write failed. The error is shown and the
                    // open-file prompt is skipped.
                    AsposeExcelTools.DataTableToExcel2(dt1, fileName, out resulterr);

                    if (!string.IsNullOrEmpty(resulterr))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", resulterr));
                        return;
                    }

                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Opens the written file with the program the shell associates with .xls.
                        System.Diagnostics.Process.Start(fileName);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during writing or opening is logged and its message is shown,
                    // so the form stays open.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Created on first use and kept for the form's lifetime, so a reopened dialog still shows
        /// the previous condition. The service lookups for field types and aliases run only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        private SearchCondition advanceCondition;
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the chosen condition for GetConditionSql and reloads the grid at once.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;

            BindData();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the rows and columns currently shown in the grid view under the title "明细打印".
            PrintDGV.Print_GridView(this.winGridView1.gridView1, "明细打印");
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Fixes the window's size: a single fixed border and no maximize or minimize buttons.
        /// </summary>
        private void FrmBLReportDetail_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBLReportDetail));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1009, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 35;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1085, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 22);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 40);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1226, 616);
            this.winGridView1.TabIndex = 37;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1168, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 22);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(28, 669);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 19);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "总票数：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(87, 669);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(9, 19);
            this.labelControl2.TabIndex = 53;
            this.labelControl2.Text = "0";
            // 
            // FrmBLReportDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1249, 695);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Name = "FrmBLReportDetail";
            this.Text = "明细查看";
            this.Load += new System.EventHandler(this.FrmBLReportDetail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Shows the row count from the last non-empty BindData result.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
