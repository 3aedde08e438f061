/*
 * Lists freight bills whose payment is '代扣', split into "未收回" and "已收回" views chosen in txtState.
 * GetConditionSql builds a WHERE fragment, either from the advanced-search condition or from the
 * quick-search editors, and appends fixed payment, state and tag filters. BindData wraps that
 * fragment in a three-table join, loads the grid and turns on footer sums, while the grid event
 * handlers format dates, zero amounts and station IDs. advanceCondition is the shared state: the
 * advanced dialog sets it and a plain search clears it. Excel import inserts one FreightBillInfo
 * per sheet row, and export reuses the same condition through the bill service's Find.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
namespace Zendator.LMS.UI
{
    /// <summary>
    /// 功能描述    ：    代扣清单
    /// </summary>
    public partial class FrmWithholdingList : BaseDock
    {
        /// <summary>
        /// When not null, GetConditionSql uses this instead of the quick-search editors; it stays
        /// in force across refreshes until btnSearch_Click clears it.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on the first advanced-search click and reused, so its field lists and
        /// ConditionChanged handler are set up only once.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Base name for the import template file and the default export file name.
        /// </summary>
        private string moduleName = "代扣运费清单";
        public FrmWithholdingList()
        {
            // Must run before InitDictItem, which writes into the controls this creates.
            InitializeComponent();
            InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Column widths are reset on every new data source, because BindData replaces the
            // DataTable on each query.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            // Only the editors inside the criteria layout get the handler, so Enter in any of them
            // runs a search; the buttons and grid are outside layoutControl1.
            foreach (Control c in this.layoutControl1.Controls)
            {
                c.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
             
        }
        /// <summary>
        /// Rewrites only the displayed text, so grid sorting and the footer sums still use the raw
        /// values.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string itemName;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                itemName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test must come first; the short-circuit keeps Convert.ToDateTime
                    // from being handed DBNull, which it cannot convert. Values at or before the
                    // floor date show blank; others show as "yyyy-MM-dd HH:mm".
                    if (e.Value == System.DBNull.Value || System.Convert.ToDateTime(e.Value) <= System.Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = System.Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // A zero amount shows as an empty cell, for example a Commision of 0, but the Sum
            // footer still counts it.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                itemName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == System.DBNull.Value || System.Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Field names are compared in upper case, matching the upper-case keys BindData uses
            // for the summary columns. The cell's station ID is looked up by a linear scan of
            // CityListDataTable and replaced with its StationName; an ID with no match keeps its
            // raw text.
            if (e.Column.FieldName == "EndStation".ToUpper() || e.Column.FieldName == "startstation".ToUpper())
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
        /// Every column is first set to width 100, then a few are widened again by name.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //调整列宽
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
                SetGridColumWidth("Memo".ToUpper(), 200);                
                SetGridColumWidth("SendDate".ToUpper(), 120);
                // TagDate is only selected by the "已收回" query, so it is widened only in that view.
                if (txtState.Text == "已收回")
                {
                    SetGridColumWidth("TagDate".ToUpper(), 120);
                }
            }
        }
        /// <summary>
        /// ColumnByFieldName gives null for a column the current query did not return, so a missing
        /// name is skipped instead of failing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        #region "DevGrid 相关控件"
        /// <summary>
        /// Passing true shows an empty grid, so opening the form runs no database query; the first
        /// real query waits for Search, Enter or a refresh.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true); 
        }
           
        private void InitDictItem()
        {
            // Index 1 is "已收回", so the form opens on the returned view, and both date editors
            // start on today's date.
            this.txtState.SelectedIndex = 1;
            this.txtSendDate1.Text =this.txtSendDate2.Text=DateTime.Now.ToString("yyyy-MM-dd") ;
            this.txtStationID.CustomWidth = this.txtStationID.Width ;
            txtStationID.BelongStationID = "自属网点";
            // For SType -1 the station picker lists every station, defaults to the user's own and
            // stays editable. Other users with no related stations are locked to their own
            // station.
            if (!(base.LoginUserInfo.SType == -1))
            {
                if (base.LoginUserInfo.RelationStationIDs == "")
                {
                    txtStationID.BindData();
                    txtStationID.CustomStationValue = LoginUserInfo.StationID;
                    txtStationID.Enabled = false;
                }
                else
                {
                    // Related stations plus the user's own form the list. For example, related
                    // "A,B" and own "C" give "A,B,C".
                    txtStationID.RelationStationIDs = LoginUserInfo.RelationStationIDs + "," + LoginUserInfo.StationID;
                    txtStationID.BindData();
                }
            }
            else
            {
                txtStationID.BindData();
                txtStationID.CustomStationValue = LoginUserInfo.StationID;
            }
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the grid the whole current DataTable as the export source.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// The grid's column list and aliases are reset on every call, including the empty
        /// form-load bind.
        /// </summary>
        private void BindData(bool FormLoad=false)
        {
            this.winGridView1.DisplayColumns = "SendDate,State,BillID,BillCode,startstation,EndStation,FreightName,SName,SPhone,Payment,Carriage,SHFValue,BFValue,CXPSFee,Commision,Memo";
            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            this.winGridView1.AddColumnAlias("SendDate", "日期");
            this.winGridView1.AddColumnAlias("startstation", "起运站");
            this.winGridView1.AddColumnAlias("EndStation", "到达站");
            this.winGridView1.AddColumnAlias("SHFValue", "送货费");
            this.winGridView1.AddColumnAlias("BFVALUE", "保费");
            this.winGridView1.AddColumnAlias("CXPSFee", "城乡配送费");
            if (FormLoad)
            {
                Zendator.LMS.UI.ExtensionMethod.BindEmptyData(winGridView1);
            }
            else
            {
                string conSql = GetConditionSql();
                // isnull turns a missing CXPSFee into 0, so the column always has a value for its
                // footer sum.
                string displayColumn = "b.BillPkid,SendDate,State,BillID,BillCode,a.startstation,EndStation,FreightName,SName,SPhone,Payment,Carriage,SHFValue,BFValue,isnull(CXPSFee,0) CXPSFee,Commision,a.Memo";
                // In the returned view SignDate is aliased as SendDate, so the same grid column
                // shows the signing date, and TagDate is added as an extra column.
                if(txtState.Text=="已收回")
                {
                    displayColumn = @"b.BillPkid,SignDate as SendDate,TagDate,State,BillID,BillCode,a.startstation,EndStation,FreightName,SName,SPhone,Payment,Carriage,SHFValue,BFValue,isnull(CXPSFee,0) CXPSFee,Commision,a.Memo";
                }
                // The two left joins keep bills that have no TF_FreightTakeBalance or
                // TFin_SCardDownloadDetail row; conSql's own filters may still drop them. Rows are
                // ordered by b.BillPkid.
                string sql = "select " + displayColumn + " from TF_FreightBill a left join TF_FreightTakeBalance b on a.ID=b.BillPkid left join TFin_SCardDownloadDetail c on a.id=c.BillPkid where " + conSql+" order by b.BillPkid";
                DataTable dataTable = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                winGridView1.DataSource = dataTable;
                winGridView1.gridView1.BestFitColumns();
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // These indexers need the upper-case column names to exist; every name used here
                // appears in both select lists.
                this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["CXPSFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // With no rows, only a tip is shown and PrintTitle keeps its previous value.
                if (dataTable.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                }
                else
                {
                    winGridView1.PrintTitle = "运单主表报表";
                }
            }
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql fall back to the quick-search
            // editors.
            advanceCondition = null;
            BindData();
        }

        #region "事件处理"
        /// <summary>
        /// Called with null arguments, since btnSearch_Click reads neither.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null,null);
            }
        }
        #endregion

        #region "导入、导出Excel"

        /// <summary>
        /// The template is looked up in the application folder, for example "代扣运费清单-模板.xls". A new
        /// dialog, with its own handlers, is made on each click.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            FrmImportExcelData dlg = new FrmImportExcelData();
            string templateName = string.Format("{0}-模板.xls", moduleName);
            dlg.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Called once per imported row and returns the result of the service Insert. Each column
        /// is read by its exact header text; the DataRow string indexer throws ArgumentException
        /// when a header is missing.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool returnValue = false;
            bool blnConverted = false;
            // Reused as the out target for both date parses.
            DateTime tempValue = System.Convert.ToDateTime("1900-01-01");

            FreightBillInfo model = new FreightBillInfo();
            //票号
            model.BillID = dr["票号"].ToString();
            //货号
            model.BillCode = dr["货号"].ToString();
            //外联单号
            model.ExtBillID = dr["外联单号"].ToString();
            //发货日期
             
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tempValue) && tempValue > Convert.ToDateTime("1900-01-01"))
            {
                // Set only when the text parses to a date after the floor date; otherwise SendDate
                // keeps whatever the new FreightBillInfo starts with.
                model.SendDate = tempValue;
            }
            //起运站编号
            model.StartStation = dr["起运站编号"].ToString();
            //到达站编号
            model.EndStation = dr["到达站编号"].ToString();
            //终到站
            model.SubCity = dr["终到站"].ToString();
            //运输类别(普运/快运)
            model.TransType = dr["运输类别(普运/快运)"].ToString();
            //会员卡
            model.SCardNum = dr["会员卡"].ToString();
            //签回单
            model.ISBackTicket = dr["签回单"].ToString();
            //等通知放货
            model.ISWaitInform = dr["等通知放货"].ToString();
            //发货人
            model.SName = dr["发货人"].ToString();
            //发货电话
            model.SPhone = dr["发货电话"].ToString();
            //收货人
            model.EName = dr["收货人"].ToString();
            //收货电话
            model.EPhone = dr["收货电话"].ToString();
            //货名
            model.FreightName = dr["货名"].ToString();
            //包装
            model.Pack = dr["包装"].ToString();
            //件数
            model.FreightNum = dr["件数"].ToString().ToInt32(0);
            //重量
            model.Weight = dr["重量"].ToString().ToDecimal(0);
            //体积
            model.Bulk = dr["体积"].ToString().ToDecimal(0);
            //货物类型(取值3种:空，轻货，重货)
            model.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            //备注
            model.Memo = dr["备注"].ToString();
            //货物状态
            model.State = dr["货物状态"].ToString();
            //打印次数
            model.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            //票种:0手工1微机,2移动
            model.BillType = dr["票种:0手工1微机,2移动"].ToString();
            //相关联票号
            model.RelationBillID = dr["相关联票号"].ToString();
            //票据属性，0正常票，1返程票，2回单票
            model.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            //运费
            model.Carriage = dr["运费"].ToString().ToDecimal(0);
            //运费方式
            model.Payment = dr["运费方式"].ToString();           
            //送货费
            model.SHFValue =dr["送货费"].ToString().ToDecimal(0);
            //送货费方式
            model.SHFPay = dr["送货费方式"].ToString();
            //保价
            model.FreightValue = dr["保价"].ToString().ToDecimal(0);
            //保价率
            model.BFRate = dr["保价率"].ToString().ToDecimal(0);
            //保费
            model.BFValue = dr["保费"].ToString().ToDecimal(0);
            //代收款
            model.Commision = dr["代收款"].ToString().ToDecimal(0);
            //短途费
            model.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            //发票类型（取值3种:空，普通，增值）
            model.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            //税金
            model.TaxValue = dr["税金"].ToString().ToDecimal(0);
            //制单员
            model.FillName = dr["制单员"].ToString();
            //制单日期
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tempValue) && tempValue > Convert.ToDateTime("1900-01-01"))
            {
                // Same rule as the send date: an unparsable or floor-date value leaves FillDate
                // unset.
                model.FillDate = tempValue;
            }
            //内部号
            model.PrivateCode = dr["内部号"].ToString();
            //开票公司
            model.FillCorp = dr["开票公司"].ToString();
            //开票部门
            model.FillDept = dr["开票部门"].ToString();
            //开票网点
            model.FillStation = dr["开票网点"].ToString();
            // The service result becomes this row's success flag for the import dialog.
            returnValue = CallerFactory<IFreightBillService>.Instance.Insert(model);          
            return returnValue;
        }

        #endregion
    
        /// <summary>
        /// Exports the bills matched by the current condition, using the same columns the import
        /// reads back.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty or null file name means the save dialog was cancelled, so nothing is
            // queried or written.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if(!string.IsNullOrEmpty(fileName)){

                string sql = GetConditionSql();
                List<FreightBillInfo> infos = CallerFactory<IFreightBillService>.Instance.Find(sql);
                // The spec is split on ASCII commas, so the header "票种:0手工1微机,2移动" becomes two
                // columns, "票种:0手工1微机" and "2移动". The next two lines rename the first and drop the
                // second. Headers written with full-width commas stay whole.
                DataTable dataTable = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                dataTable.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dataTable.Columns.Remove("2移动");
                DataRow dataRow;
                // Running row number for the 序号 column, starting at 1.
                int i = 1;
                for (int j = 0; j < infos.Count; j++)
                {
                    dataRow = dataTable.NewRow();
                    dataRow["序号"] =System.Convert.ToInt32( i++);
                    dataRow["票号"] = infos[j].BillID;
                    dataRow["货号"] = infos[j].BillCode;
                    dataRow["外联单号"] = infos[j].ExtBillID;
                    dataRow["发货日期"] = infos[j].SendDate;
                    dataRow["起运站编号"] = infos[j].StartStation;
                    dataRow["到达站编号"] = infos[j].EndStation;
                    dataRow["终到站"] = infos[j].SubCity;
                    dataRow["运输类别(普运/快运)"] = infos[j].TransType;
                    dataRow["会员卡"] = infos[j].SCardNum;
                    dataRow["签回单"] = infos[j].ISBackTicket;
                    dataRow["等通知放货"] = infos[j].ISWaitInform;
                    dataRow["发货人"] = infos[j].SName;
                    dataRow["发货电话"] = infos[j].SPhone;
                    dataRow["收货人"] = infos[j].EName;
                    dataRow["收货电话"] = infos[j].EPhone;
                    dataRow["货名"] = infos[j].FreightName;
                    dataRow["包装"] = infos[j].Pack;
                    dataRow["件数"] = infos[j].FreightNum;
                    dataRow["重量"] = infos[j].Weight;
                    dataRow["体积"] = infos[j].Bulk;
                    dataRow["货物类型(取值3种:空，轻货，重货)"] = infos[j].GoodsType;
                    dataRow["备注"] = infos[j].Memo;
                    dataRow["货物状态"] = infos[j].State;
                    dataRow["打印次数"] = infos[j].PrintTimes;
                    dataRow["票种:0手工1微机,2移动"] = infos[j].BillType;
                    dataRow["相关联票号"] = infos[j].RelationBillID;
                    dataRow["票据属性，0正常票，1返程票，2回单票"] = infos[j].BillProperty;
                    dataRow["运费"] = infos[j].Carriage;
                    dataRow["运费方式"] = infos[j].Payment;
                    dataRow["送货费"] = infos[j].SHFValue;
                    dataRow["送货费方式"] = infos[j].SHFPay;
                    dataRow["保价"] = infos[j].FreightValue;
                    dataRow["保价率"] = infos[j].BFRate;
                    dataRow["保费"] = infos[j].BFValue;
                    dataRow["代收款"] = infos[j].Commision;
                    dataRow["短途费"] = infos[j].XXFValue;
                    dataRow["发票类型(取值3种: 空，普通，增值)"] = infos[j].TaxType;
                    dataRow["税金"] = infos[j].TaxValue;
                    dataRow["制单员"] = infos[j].FillName;
                    dataRow["制单日期"] = infos[j].FillDate;
                    dataRow["内部号"] = infos[j].PrivateCode;
                    dataRow["开票公司"] = infos[j].FillCorp;
                    dataRow["开票部门"] = infos[j].FillDept;
                    dataRow["开票网点"] = infos[j].FillStation;
                    dataTable.Rows.Add(dataRow);
                }
                try
                {
                    string errorInfo = "";
                    // Failures come back either through errorInfo or as exceptions, and both paths
                    // show an error to the user.
                    AsposeExcelTools.DataTableToExcel2(dataTable, fileName, out errorInfo);
                    if (!string.IsNullOrEmpty(errorInfo))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}",errorInfo));
                    }
                    else
                    {
                        if (System.Windows.Forms.DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？"))
                        {
                            // Starting the file path opens it in whatever program is registered
                            // for the extension.
                            System.Diagnostics.Process.Start(fileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged before it is shown, so the stack trace survives after the message box
                    // closes.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            
            }
        }
        /// <summary>
        /// The dialog is built only on first use; later clicks reopen the same instance with its
        /// earlier settings.
        /// </summary>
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

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // This condition then applies to every BindData until btnSearch_Click sets it back to
            // null.
            advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// The station and date filters depend on the view. In "未收回" the station column is
        /// a.StartStation and the date is SendDate; in "已收回" they are putstation and TagDate or
        /// SignDate. If txtState matches neither text, no station or date filter is added.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("SName", this.txtSName.Text.Trim(),SqlOperator.Like);
                condition.AddCondition("SPhone", this.txtSPhone.Text.Trim(), SqlOperator.Like);               
                if (txtState.Text == "未收回")
                {
                    if (base.LoginUserInfo.RelationStationIDs != "")
                    {
                        if (txtStationID.CustomStationValue != "")
                        {
                            // A selected station is matched with Like against the picker's value.
                            condition.AddCondition("a.StartStation", txtStationID.CustomStationValue, SqlOperator.Like);
                        }
                        else
                        {
                            // With no station chosen, an IN list of quoted IDs is built. For
                            // example, related "A,B" and own "C" give "'A','B','C'".
                            condition.AddCondition("a.StartStation", "'" + base.LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "'", SqlOperator.In);
                        }
                    }
                    else
                    {
                        condition.AddCondition("a.startstation",LoginUserInfo.StationID, SqlOperator.Like);
                    }
                    // The date range comes from the two editors, applied to SendDate.
                    condition.AddDateCondition("SendDate", txtSendDate1, txtSendDate2);
                }
                else if (txtState.Text == "已收回")
                {
                    if (base.LoginUserInfo.RelationStationIDs != "")
                    {
                        if (txtStationID.CustomStationValue != "")
                        {
                            condition.AddCondition("putstation", txtStationID.CustomStationValue, SqlOperator.Like);
                        }
                        else
                        {
                            condition.AddCondition("putstation", "'" + base.LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "'", SqlOperator.In);
                        }
                    }
                    else
                    {
                        condition.AddCondition("putstation", base.LoginUserInfo.StationID, SqlOperator.Like);
                    }
                    // "已标识" filters by TagDate; "全部" and "未标识" filter by SignDate.
                    if(txtTagDate.Text == "已标识")
                    {
                        condition.AddDateCondition("TagDate", txtSendDate1, txtSendDate2);
                    }
                    else
                    {
                        condition.AddDateCondition("SignDate", txtSendDate1, txtSendDate2);
                    }                   
                }                                           
            }


            // The keyword is removed so the fragment can follow the "where" that BindData already
            // writes.
            string sql = condition.BuildConditionSql().Replace("Where", "");
            // The clauses from here on are added even when an advanced condition is in use, and
            // they read txtState and txtTagDate directly.
            sql += " and a.payment='代扣' ";            
            if(txtState.Text=="未收回")
            {
                // A null CommisionState counts as '0'; below 2 is the unreturned view, 2 or more
                // the returned view.
                sql += " and isnull(CommisionState,'0')<2";
                // Bills in 已装货, 已拉回 or 到达 are excluded. A bill in 已签收 is kept only if the subquery
                // counts at least one row. That subquery finds the bill whose BillID equals
                // a.RelationBillID and requires a null HQInDate; because of the right join, a
                // related bill with no TF_FreightTransfer row also produces a null HQInDate and so
                // counts.
                sql += " and (a.state<>'" + FreightState.GetDescription(FreightState.States.已装货) + "' and a.state<>'" + FreightState.GetDescription(FreightState.States.已拉回) + "' and "
               + " a.state<>'" + FreightState.GetDescription(FreightState.States.到达) + "' and (a.state<>'" + FreightState.GetDescription(FreightState.States.已签收) + "' "
               + " or (a.state='" + FreightState.GetDescription(FreightState.States.已签收) + "' and (select COUNT(1) from TF_FreightTransfer t right join TF_FreightBill f on t.BillPkid=f.ID where f.BillID=a.RelationBillID and t.HQInDate is null)>0 )) )";
            }
            else if(txtState.Text == "已收回")
            {
                sql += " and isnull(CommisionState,'0')>=2";
            }
            // Null and the floor date are treated the same, so "未标识" keeps bills with either and
            // "已标识" keeps the rest.
            if (txtTagDate.Text == "未标识")
            {
                sql +=" and isnull(TagDate,'1900-01-01')='1900-01-01' ";
            }
            else if (txtTagDate.Text == "已标识")
            {
                sql += " and isnull(TagDate,'1900-01-01')!='1900-01-01' ";
            }
            return sql;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as currently shown, with its filtering and formatted text.
            PrintDGV.Print_GridView(this.winGridView1.gridView1,"网点代扣清单");
        }

        void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int focusedRowHandle = winGridView1.gridView1.FocusedRowHandle;
            // Negative handles do not refer to data rows, so nothing opens for them.
            if (focusedRowHandle < 0)
            {
                return;
            }
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ghi = winGridView1.gridView1.CalcHitInfo(pt);
            // Only a double-click that lands inside a row cell continues.
            if (!(ghi.InRowCell))
            {
                return;
            }
            DataRow gr = winGridView1.gridView1.GetDataRow(focusedRowHandle);
            string id = gr["BillID"].ToString();
            // Matches the column caption, which comes from the alias map, rather than the field
            // name.
            if(winGridView1.gridView1.FocusedColumn.Caption.ToString()=="票号")
            {
                if (id != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = id;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The list is re-queried only when the detail dialog closes with OK.
                        BindData();
                    }
                }
            }            
        }

        private void txtState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tag filter is enabled only in the returned view.
            if (txtState.Text == "已收回")
            {
                txtTagDate.Enabled = true;
            }
            else
            {
                txtTagDate.Enabled = false;
            }
            // Always reset to "全部", so GetConditionSql adds no TagDate clause for a view where the
            // tag filter is disabled.
            this.txtTagDate.Text = "全部";
        }
    }
}
