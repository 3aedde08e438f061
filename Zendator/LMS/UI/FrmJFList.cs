/*
 * Lists freight bills marked for quick dispatch (IsQuickSend at least '1' or TransType 快运),
 * filtered by platform code, line, arrival station, send-date range and stock state, and exports
 * them to Excel. BindData builds a SQL condition from the filter editors and the logged-in user's
 * HQ name, runs one joined query, binds the result to the paging grid and keeps it in the static
 * dbImportJF. btnOut_Click turns dbImportJF into a spreadsheet, so that export mirrors the last
 * query run. InitDictItem must run first because it fills the lookups and default dates that
 * BindData reads. Grid handlers map station IDs to names through CityListDataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmJFList : BaseDock
    {
        /// <summary>
        /// Base of the import template file name in btnImport_Click and of the default file name in
        /// btnExport_Click.
        /// </summary>
        private string moduleName = "急发货清单";

        public FrmJFList()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it binds lookup editors and sets date texts
            // on controls created there; it also queries the line service, so opening the form
            // reaches the database before any search.
            InitDictItem();

            // Each grid command event is routed to a handler in this form; OnRefresh re-runs
            // BindData with whatever the filter editors hold at that moment.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // DataSourceChanged resets column widths on every rebind, and CustomColumnDisplayText
            // formats dates and station names cell by cell, so both take effect after each
            // BindData.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // Used by the grid to key the stored display settings; changing it makes earlier saved
            // settings no longer apply to this form.
            winGridView1.Form_RegeditKey = "FrmJFList"; //赋给Form的注册表键值，这样可以自动保存用户的显示设置
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Only the text drawn in the cell is replaced; the values in the bound DataTable stay
        /// unchanged.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Covers both DateTime and nullable DateTime columns. A null value keeps the grid's
            // default text; DBNull or any date on or before 1900-01-01 shows an empty cell; later
            // dates show as yyyy-MM-dd HH:mm, so a value with seconds, such as 14:05:33, displays
            // as 14:05.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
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

            // Field names are compared lower-cased, so StartStation, EndStation and HQStationID
            // match whatever their case. The loop scans CityListDataTable and stops at the first
            // row whose StationID equals the cell value; with no match the raw ID stays as the
            // display text. The scan runs for every drawn cell, so its cost grows with the size of
            // the city list.
            if (e.Column.FieldName.ToLower() == "startstation"
               || e.Column.FieldName.ToLower() == "endstation" || e.Column.FieldName.ToLower() == "hqstationid")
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



        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // The guard skips the work when the new source produced no columns; otherwise every
            // column is first set to width 120 and then the three short code columns are narrowed
            // to 50.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    item.Width = 120;
                }

                // SetGridColumWidth does nothing for any of these names when no column with that
                // field name is found.
                this.SetGridColumWidth("TransType".ToUpper(), 50);
                this.SetGridColumWidth("PlatCode".ToUpper(), 50);
                this.SetGridColumWidth("LineName".ToUpper(), 50);
            }
        }

        /// <summary>
        /// 设置表格某个字段的列宽
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when no column has that field name; the null check
            // turns a missing column into a no-op rather than an exception.
            GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// 窗体数据加载
        /// </summary>
        public override void FormOnLoad()
        {
        }

        #region 属性
        #endregion

        /// <summary>
        /// 初始化枚举选项值
        /// </summary>
        private void InitDictItem()
        {
            // Platform codes are the distinct PlatCode values in TT_LineMain, returned under the
            // alias code; lines are the TT_LineMain records whose IsValid is '1'.
            var dtPlat = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<ILineMainService>.Instance.SqlTable("select distinct PlatCode code from TT_LineMain");
            DataTable dtLine = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<ILineMainService>.Instance.FindToDataTable(string.Format("IsValid='1'"));

            txtPlatCode.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPlat, "CODE", "CODE", "");
            // The line lookup shows LineName but its EditValue is the line ID, which is why
            // BindData compares LineID against txtLineName.EditValue.
            txtLineName.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtLine, "LineName", "ID", "");

            // Default range runs from 30 days ago through today, written as yyyy-MM-dd text;
            // BindData compares this text directly with SQL Server style-121 date strings, so the
            // editors must keep that format.
            this.txtSendDate1.Text = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
            this.txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // CustomSType is assigned before BindData so the station list is loaded with that
            // setting in place.
            this.txtEndStation.CustomSType = "0,1,3";
            this.txtEndStation.BindData();
        }


        /// <summary>
        /// 刷新按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Re-runs the query with the current filter editors; advanced-search state is not
            // involved.
            BindData();
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            // Each selected row's ID cell display text is passed to Delete, one service call per
            // row, and the grid is rebound once after the whole loop.
            int[] selectedRowsHandle = this.winGridView1.GridView1.GetSelectedRows();
            foreach (int selectedRowHandle in selectedRowsHandle)
            {
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(selectedRowHandle, "ID");
                MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            this.BindData();

        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {

        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
           
            // Reloads the grid with the current filters.
            BindData();
        }



        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            // Forwards to btnAddNew_Click with null sender and arguments.
            this.btnAddNew_Click(null, null);

        }

        /// <summary>
        /// 导出前重新构建数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //重新设置数据源
            string condition = this.GetConditionSql();
            // Exporting from the grid uses the same rows that the grid currently shows.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 查询的条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // Uses the advanced-search condition when one is set, otherwise an empty
            // SearchCondition.
            SearchCondition where = this.advanceCondition;
            if (where == null)
            {
                where = new SearchCondition();
            }
            string whereStr = where.BuildConditionSql();
            // Replace removes every case-sensitive occurrence of "Where" from the built SQL,
            // leaving a bare condition that service calls such as Find receive.
            whereStr = whereStr.Replace("Where", "");
            return whereStr;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so that a value like a'b becomes a''b and stays inside its
            // quoted SQL literal; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private void BindData()
        {
            // DisplayColumns fixes which columns the grid shows and in what order; the aliases
            // give them Chinese captions, and both double-click handlers depend on BillID's
            // caption being 票号.
            this.winGridView1.DisplayColumns = "TransType,PlatCode,LineName,SendDate,SortingDate,HQInDate,BillID,BillCode,StartStation,EndStation,FreightName,Carriage,State,Memo";
            
            this.winGridView1.AddColumnAlias("TransType", "类型");
            this.winGridView1.AddColumnAlias("PlatCode", "货台号");
            this.winGridView1.AddColumnAlias("LineName", "线路");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("BillCode", "货号");
                      
            this.winGridView1.AddColumnAlias("StartStation", "起运站");
            this.winGridView1.AddColumnAlias("EndStation", "到达站");
            this.winGridView1.AddColumnAlias("FreightName", "货物名称");
            this.winGridView1.AddColumnAlias("Carriage", "运费");
            this.winGridView1.AddColumnAlias("Payment", "运费方式");
            this.winGridView1.AddColumnAlias("Commision", "代收款");
            this.winGridView1.AddColumnAlias("XXFValue", "短途费");
            this.winGridView1.AddColumnAlias("BFValue", "保费");
            this.winGridView1.AddColumnAlias("SHFValue", "送货费");
            this.winGridView1.AddColumnAlias("SortingDate", "分拣扫描");
            this.winGridView1.AddColumnAlias("HQInDate", "入库时间");
            
            this.winGridView1.AddColumnAlias("State", "货物状态");
            this.winGridView1.AddColumnAlias("Memo", "备注");
           

            //原因：急发货入库查询

            string condition = "where (IsQuickSend>='1' or b.TransType='快运')";


           

            // The base condition is parenthesised so every filter appended with and narrows both
            // quick-dispatch cases. Each filter is skipped when its editor is empty, and each
            // value goes through SqlEscape before being placed inside quotes.
            if (this.txtEndStation.CustomStationValue != "")
            {
                condition += " and EndStation='" + SqlEscape(this.txtEndStation.CustomStationValue) + "'";
            }
            if (this.txtPlatCode.EditValue != null && this.txtPlatCode.EditValue.ToString() != "")
            {
                condition += " and PlatCode='" + SqlEscape(this.txtPlatCode.EditValue.ToString()) + "'";
            }
            if (this.txtLineName.EditValue != null && this.txtLineName.EditValue.ToString() != "")
            {
                condition += " and LineID='" + SqlEscape(this.txtLineName.EditValue.ToString()) + "'";
            }
            // Convert(varchar(10),SendDate,121) cuts SendDate to its yyyy-mm-dd string, so both
            // bounds compare whole days as text and are inclusive: a bill sent late in the evening
            // of the end date still passes the <= bound.
            if (this.txtSendDate1.Text != "")
            {
                condition += " and Convert(varchar(10),SendDate,121) >= '" + SqlEscape(this.txtSendDate1.Text) + "'";
            }
            if (this.txtSendDate2.Text != "")
            {
                condition += " and Convert(varchar(10),SendDate,121) <= '" + SqlEscape(this.txtSendDate2.Text) + "'";
            }

            //打开在库判断
            if (!this.chkInHQ.Checked)
            {
                // With 只查在库 unchecked, the descriptions of FreightState DSC and YETH qualify along
                // with 发往 and 在 each followed by the user's HQ name, plus 分拣中; for an HQ named X
                // that adds '发往X' and '在X'.
                condition += " and State in ('" + FreightState.GetDescription(FreightState.States.DSC) + "','" + FreightState.GetDescription(FreightState.States.YETH) + "','发往" + SqlEscape(LoginUserInfo.BelongHQName) + "','在" + SqlEscape(LoginUserInfo.BelongHQName) + "','分拣中')";
            }
            else
            {
                // Checked narrows the states to goods at the user's HQ ('在' plus its name) or 分拣中.
                condition += " and State in ('在" + SqlEscape(LoginUserInfo.BelongHQName) + "','分拣中')";
            }

            // Bills are joined to TM_CityList on arrival station, to TT_LineMain for the line name
            // and to TF_FreightTransfer on the bill key. Left joins keep bills lacking any of
            // these rows, and a bill with several matching transfer rows appears once per such
            // row. Rows are ordered by PlatCode, then line name.
            DataTable db = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IFreightBillService>.Instance.SqlTable("select b.TransType,PlatCode,d.LineName,BillID,BillCode,SendDate,SortingDate,HQInDate,StartStation,EndStation,Payment,FreightName,Carriage,Commision,XXFValue,BFValue,SHFValue,State,Memo from   TF_FreightBill b left join TM_CityList c on c.StationID=b.EndStation left join TT_LineMain d on c.LineID=d.ID left join TF_FreightTransfer e on b.ID=e.billpkid " + condition+" order by PlatCode,d.LineName");

            // Stored before binding so btnOut_Click exports exactly this table; because the field
            // is static it is shared by every open instance of this form and holds whichever query
            // ran last.
            dbImportJF = db;
            this.winGridView1.DataSource = db;

            this.winGridView1.PrintTitle = "急发货查询";
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing advanceCondition makes GetConditionSql fall back to an empty condition.
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// 新增事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }


        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the search button.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }
        }

        #region 导入事件
        private void btnImport_Click(object sender, EventArgs e)
        {
            //获取导入的模板
            string templetName = string.Format("{0}-模板.xls", moduleName);
            //导入功能

            FrmImportExcelData frmImport = new FrmImportExcelData();
            // The template is looked up by file name in the application's startup folder, here
            // 急发货清单-模板.xls.
            frmImport.SetTemplate(templetName, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, templetName));
            // OnDataSave is called for each imported row and OnRefreshData reloads the grid;
            // ShowDialog blocks until the import form closes.
            frmImport.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frmImport.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frmImport.ShowDialog();
        }

        /// <summary>
        /// 窗体关闭时，刷新数据。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            //刷新数据
            this.BindData();
        }


        /// <summary>
        /// 每行数据的保存事件
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;

            bool noError = false;
            // Sheet dates are kept only when they parse and fall after 1900-01-01; otherwise
            // SendDate and FillDate keep the entity's default value.
            DateTime comparetime = Convert.ToDateTime("1900-01-01");
            DateTime dt;
            #region 赋值
            // Every column is read by its exact Chinese header, including the long descriptive
            // ones; the DataRow indexer throws ArgumentException when the sheet lacks one, so the
            // template headers must match these names exactly.
            Zendator.LMS.Entity.FreightBillInfo entity = new Zendator.LMS.Entity.FreightBillInfo();
            //公共
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt) && dt > comparetime)
            {
                entity.SendDate = dt;
            };
            entity.StartStation = dr["起运站编号"].ToString();
            entity.EndStation = dr["到达站编号"].ToString();
            entity.SubCity = dr["终到站"].ToString();
            entity.TransType = dr["运输类别(普运/快运)"].ToString();
            entity.SCardNum = dr["会员卡"].ToString();
            entity.ISBackTicket = dr["签回单"].ToString();
            entity.ISWaitInform = dr["等通知放货"].ToString();

            //发货人
            entity.SName = dr["发货人"].ToString();
            entity.SPhone = dr["发货电话"].ToString();

            //收货人
            entity.EName = dr["收货人"].ToString();
            entity.EPhone = dr["收货电话"].ToString();

            //详情
            entity.FreightName = dr["货名"].ToString();
            entity.Pack = dr["包装"].ToString();
            // Numeric cells go through ToInt32 or ToDecimal with 0 passed as the default argument.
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

            //收费信息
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

            //制单人信息
            entity.FillName = dr["制单员"].ToString();

            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt) && dt > comparetime)
            {
                entity.FillDate = dt;
            };

            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();
            #endregion

            // The row counts as saved only when Insert reports success, and that result is
            // returned to the import form unchanged.
            result = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IFreightBillService>.Instance.Insert(entity);

            return result;
        }
        #endregion

        #region 导出事件
        private void btnExport_Click(object sender, EventArgs e)
        {
            //保存文件
            string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            // When the returned path is empty, nothing is queried or written.
            if (!string.IsNullOrEmpty(filePath))
            {
                //查询要导出的数据
                string condition = this.GetConditionSql();
                // Unlike the grid, this export uses only the advanced-search condition, not the
                // filter editors, and loads full FreightBillInfo records.
                List<FreightBillInfo> list = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IFreightBillService>.Instance.Find(condition);
                // The spec is split on commas, so the header 票种:0手工1微机,2移动 arrives as two columns,
                // 票种:0手工1微机 and 2移动; the next two lines rename the first to the full header and
                // drop the second. Headers using full-width commas, such as 货物类型(取值3种:空，轻货，重货),
                // stay whole.
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");
                //写入
                DataRow newRow;
                int j = 1;
                // Every header ExcelData_OnDataSave reads is present in this table, so the written
                // file carries all the columns that the import reads; 序号 holds a running number
                // from 1 in list order.
                for (int i = 0; i < list.Count; i++)
                {
                    newRow = dt.NewRow();
                    newRow["序号"] = j++;
                    newRow["票号"] = list[i].BillID;
                    newRow["货号"] = list[i].BillCode;
                    newRow["外联单号"] = list[i].ExtBillID;
                    newRow["发货日期"] = list[i].SendDate;
                    newRow["起运站编号"] = list[i].StartStation;
                    newRow["到达站编号"] = list[i].EndStation;
                    newRow["终到站"] = list[i].SubCity;
                    newRow["运输类别(普运/快运)"] = list[i].TransType;
                    newRow["会员卡"] = list[i].SCardNum;
                    newRow["签回单"] = list[i].ISBackTicket;
                    newRow["等通知放货"] = list[i].ISWaitInform;
                    newRow["发货人"] = list[i].SName;
                    newRow["发货电话"] = list[i].SPhone;
                    newRow["收货人"] = list[i].EName;
                    newRow["收货电话"] = list[i].EPhone;
                    newRow["货名"] = list[i].FreightName;
                    newRow["包装"] = list[i].Pack;
                    newRow["件数"] = list[i].FreightNum;
                    newRow["重量"] = list[i].Weight;
                    newRow["体积"] = list[i].Bulk;
                    newRow["货物类型(取值3种:空，轻货，重货)"] = list[i].GoodsType;
                    newRow["备注"] = list[i].Memo;
                    newRow["货物状态"] = list[i].State;
                    newRow["打印次数"] = list[i].PrintTimes;
                    newRow["票种:0手工1微机,2移动"] = list[i].BillType;
                    newRow["相关联票号"] = list[i].RelationBillID;
                    newRow["票据属性，0正常票，1返程票，2回单票"] = list[i].BillProperty;
                    newRow["运费"] = list[i].Carriage;
                    newRow["运费方式"] = list[i].Payment;
                    newRow["送货费"] = list[i].SHFValue;
                    newRow["送货费方式"] = list[i].SHFPay;
                    newRow["保价"] = list[i].FreightValue;
                    newRow["保价率"] = list[i].BFRate;
                    newRow["保费"] = list[i].BFValue;
                    newRow["代收款"] = list[i].Commision;
                    newRow["短途费"] = list[i].XXFValue;
                    newRow["发票类型(取值3种: 空，普通，增值)"] = list[i].TaxType;
                    newRow["税金"] = list[i].TaxValue;
                    newRow["制单员"] = list[i].FillName;
                    newRow["制单日期"] = list[i].FillDate;
                    newRow["内部号"] = list[i].PrivateCode;
                    newRow["开票公司"] = list[i].FillCorp;
                    newRow["开票部门"] = list[i].FillDept;
                    newRow["开票网点"] = list[i].FillStation;

                    dt.Rows.Add(newRow);
                }
                string str = "";
                try
                {
                    // DataTableToExcel2 reports failure through its out string, and an empty
                    // string is taken as success; exceptions are logged and shown instead of
                    // propagating.
                    AsposeExcelTools.DataTableToExcel2(dt, filePath, out str);
                    if (!string.IsNullOrEmpty(str))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", str));
                    }
                    else
                    {
                        //询问是否打开
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Process.Start opens the file with the program associated with its
                            // extension.
                            System.Diagnostics.Process.Start(filePath);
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
        #endregion

        #region 高级查询相关
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once and reused, so its field lists and entered criteria persist
            // between openings; ConditionChanged stores the new condition and reloads the grid.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }

            dlg.ShowDialog();
        }
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Kept for GetConditionSql, which btnExport_Click uses to choose the rows it writes.
            advanceCondition = condition;

            this.BindData();
        }

        //打印
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Prints the grid view as it is currently shown, under the title 收货清单.
            MELNEMEX.Pager.WinControl.PrintDGV.Print_GridView(this.winGridView1.gridView1, "收货清单");
        }
        #endregion

        /// <summary>
        /// Null means no advanced search; set by dlg_ConditionChanged and cleared by
        /// btnSearch_Click.
        /// </summary>
        private  SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and then kept for the form's lifetime.
        /// </summary>
        private FrmAdvanceSearch dlg;

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so the handler ends.
            int focusedRowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (focusedRowHandle < 0)
            {
                return;
            }
            Control ctrl = this.winGridView1;
            // The screen mouse position is converted to client coordinates of winGridView1 before
            // hit testing, and only a hit inside a row cell goes on.
            Point pt = ctrl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(pt);

            if (!info.InRowCell)
                return;

            // BillID is read through GetRowCellValue; the detail form opens only when the focused
            // column's caption is 票号 and the ID is non-empty.
            string id = this.winGridView1.gridView1.GetRowCellValue(focusedRowHandle, "BillID").ToString();
           
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (id != "")
                {
                    FrmFreightBillDirects frmFreightBillDirects = new FrmFreightBillDirects();
                    frmFreightBillDirects.billid = id;
                    frmFreightBillDirects.ShowDialog();
                }
            }

           
        }

        /// <summary>
        /// Last table loaded by BindData; null until a query has run.
        /// </summary>
        private static DataTable dbImportJF;
        private void btnSearchJF_Click(object sender, EventArgs e)
        {
            // Runs BindData with the current filter editors; the advanced-search condition plays
            // no part.
            BindData();

        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            //保存文件
            string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "急发货清单-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filePath))
            {
                // Headers are the grid captions in display order, with 序号 added as a running
                // number from 1.
                DataTable dt = DataTableHelper.CreateTable("序号|int,类型,货台号,线路,发货日期,分拣扫描,入库时间,票号,货号,起运站,到达站,货物名称,运费,货物状态,备注");
                //写入
                DataRow newRow;
                int j = 1;
                // The loop condition also checks for null, so exporting before any query writes a
                // file holding only the header row.
                for (int i = 0; dbImportJF != null && i < dbImportJF.Rows.Count; i++)
                {
                    newRow = dt.NewRow();
                    newRow["序号"] = j++;
                    newRow["类型"] = dbImportJF.Rows[i]["TransType"].ToString();
                    newRow["货台号"] = dbImportJF.Rows[i]["PlatCode"].ToString();
                    newRow["线路"] = dbImportJF.Rows[i]["LineName"].ToString();
                    // Values are converted with ToString, so dates use the current culture's
                    // default format rather than the grid's yyyy-MM-dd HH:mm, and DBNull becomes
                    // an empty string.
                    newRow["发货日期"] = dbImportJF.Rows[i]["SendDate"].ToString();
                    newRow["分拣扫描"] = dbImportJF.Rows[i]["SortingDate"].ToString();
                    newRow["入库时间"] = dbImportJF.Rows[i]["HQInDate"].ToString();
                    newRow["票号"] = dbImportJF.Rows[i]["BillID"].ToString();
                    newRow["货号"] = dbImportJF.Rows[i]["BillCode"].ToString();
                    
                    // Station IDs are mapped to names by scanning CityListDataTable without
                    // stopping, so when an ID occurs more than once the last match wins; an ID
                    // with no match leaves the cell empty.
                    for (int n = 0; n < CityListDataTable.Rows.Count; n++)
                    {
                        if (dbImportJF.Rows[i]["StartStation"].ToString() == CityListDataTable.Rows[n]["StationID"].ToString())
                        {
                            newRow["起运站"] = CityListDataTable.Rows[n]["StationName"].ToString(); ;
                        }
                        if (dbImportJF.Rows[i]["EndStation"].ToString() == CityListDataTable.Rows[n]["StationID"].ToString())
                        {
                            newRow["到达站"] = CityListDataTable.Rows[n]["StationName"].ToString();
                        }
                    }

                    newRow["货物名称"] = dbImportJF.Rows[i]["FreightName"].ToString();
                    newRow["运费"] = dbImportJF.Rows[i]["Carriage"].ToString();
                    newRow["货物状态"] = dbImportJF.Rows[i]["State"].ToString();
                    newRow["备注"] = dbImportJF.Rows[i]["Memo"].ToString();
                    dt.Rows.Add(newRow);
                }
                string str = "";
                try
                {
                    // Same error reporting and open-file prompt as btnExport_Click.
                    AsposeExcelTools.DataTableToExcel2(dt, filePath, out str);
                    if (!string.IsNullOrEmpty(str))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", str));
                    }
                    else
                    {
                        //询问是否打开
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(filePath);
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
        /// Attached to the grid's double-click in InitializeComponent; same checks as
        /// winGridView1_OnGridViewMouseDoubleClick.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick_1(object sender, EventArgs e)
        {
            int focusedRowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (focusedRowHandle < 0)
            {
                return;
            }
            Control ctrl = this.winGridView1;
            Point pt = ctrl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(pt);

            if (!info.InRowCell)
                return;

            // GetDataRow returns the DataRow behind the focused row of the bound DataTable, and
            // BillID is read from it directly.
            DataRow dr = this.winGridView1.gridView1.GetDataRow(focusedRowHandle);
            string id = dr["BillID"].ToString();
           
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (id != "")
                {
                    FrmFreightBillDirects frmFreightBillDirects = new FrmFreightBillDirects();
                    frmFreightBillDirects.billid = id;
                    frmFreightBillDirects.ShowDialog();
                }
            }

        }
    }
}
