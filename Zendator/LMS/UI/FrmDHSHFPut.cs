/*
 * Lists freight bills at a chosen arrival station whose delivery fee is either still unconfirmed
 * or already confirmed, and lets the user check rows and confirm them in one batch. A search runs
 * BindData, which builds a SQL filter through GetConditionSql, loads the rows into the paged grid,
 * and sets captions, column widths and footer sums; loading the form only binds an empty grid.
 * Every change of the check marks rebuilds the in-memory selectdt table, which drives the bottom
 * detail labels and the count and fee totals, while btnPut_Click reads the checked rows straight
 * from the grid. The isload flag and the advanceCondition field are shared state that change how
 * BindData reports empty results and which filter it uses. The import, export and advanced search
 * handlers reuse the same condition builder and the same bill service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using MELNEMEX.Framework.Controls;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;

using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;
using System.IO;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;





namespace Zendator.LMS.UI
{
    public partial class FrmDHSHFPut : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Holds one row per checked grid row with its ID and both delivery fees. It is cleared and
        /// refilled on every check-mark change and summed by GetStateInfo, and CreateTable must
        /// give it its columns before the first change.
        /// </summary>
        private DataTable selectdt = new DataTable();
        /// <summary>
        /// Scratch row and column references reused while filling and building selectdt.
        /// </summary>
        private DataRow selectdr;
        private DataColumn selectdc;

        /// <summary>
        /// Stays true except while btnSearch_Click runs BindData, so the no-records tip appears
        /// only for an explicit search and not for refreshes, rebinds after confirming, or advanced
        /// search.
        /// </summary>
        private bool isload = true;
        public FrmDHSHFPut()
        {
            // InitializeComponent must run first because InitDictItem sets values on the controls
            // it creates.
            InitializeComponent();
            InitDictItem();
            
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;

            // Automatic best fit is off, so the fixed widths set in gridView1_DataSourceChanged
            // hold.
            this.winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // Combining the form name with the logged-in user's ID gives each user a separate key
            // for this grid.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();
            winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(winGridView1_OnCheckBoxSelectionChanged);
        }

        void winGridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            // The selection is rebuilt from scratch by scanning every grid row instead of tracking
            // single changes, so selectdt always mirrors the current check marks.
            selectdt.Clear();
            bool foundValue = false;
            for (int n = 0; n < winGridView1.GridView1.RowCount; n++)
            {
                DataRow dr = winGridView1.gridView1.GetDataRow(n);

                // The check-mark column is taken to be the last grid column; converted to a
                // string, its value reads "True" or "False".
                String gr = Convert.ToString(winGridView1.gridView1.GetRowCellValue(n, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (gr == "True")
                {
                    
                    selectdr = selectdt.NewRow();
                    selectdr["ID"] = Convert.ToDecimal(dr["ID"].ToString());
                    selectdr["SHFValue"] = Convert.ToDecimal(dr["SHFValue"].ToString());
                    selectdr["TFSHF"] = Convert.ToDecimal(dr["TFSHF"].ToString());
                    selectdt.Rows.Add(selectdr);
                    foundValue = true;
                    // These labels are overwritten for each checked row, so after the loop they
                    // show the last checked row in grid order. Carriage is rounded to whole units
                    // (12.6 shows "13"), and the fee label adds both fees, so SHFValue 5 plus
                    // TFSHF 10 shows "15.00".
                    labEndStation.Text = dr["StationName"].ToString();
                    labBillID.Text = dr["BillID"].ToString();
                    labBillCode.Text = dr["BillCode"].ToString();
                    labCarriage.Text = Convert.ToDecimal(dr["Carriage"]).ToString("f0");
                    labSHF.Text = (Convert.ToDecimal(dr["SHFValue"]) + Convert.ToDecimal(dr["TFSHF"])).ToString("f2");
                    // GetStateInfo runs for every checked or unchecked row, so the count and total
                    // are refreshed repeatedly and end up reflecting the whole scan.
                    GetStateInfo(selectdt);
                }
                else if (gr == "False")
                {
                    GetStateInfo(selectdt);
                }
            }
            // With nothing checked, the detail labels fall back to blanks and zeros.
            if (!foundValue)
            {
                labEndStation.Text = "";
                labBillID.Text = "";
                labBillCode.Text = "";
                labCarriage.Text = "0";
                labSHF.Text = "0";
            }
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            
            
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // DBNull dates and dates at or before 1900-01-01 are treated as no date and shown
            // blank; other dates are shown to the minute in the format yyyy-MM-dd HH:mm.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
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
            // Grid field names are upper case here, hence the ToUpper on the literals. Station ID
            // cells are replaced by the station name from CityListDataTable through a linear scan;
            // the first matching StationID wins, and an unmatched ID is displayed as it is.
            if (e.Column.FieldName == "EndStation".ToUpper()|| e.Column.FieldName == "StartStation".ToUpper() || e.Column.FieldName == "TakeStation".ToUpper())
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
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column gets a fixed width of 100 and the take date column is widened to 110;
            // when there are no columns, nothing is touched.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
                SetGridColumWidth("TakeDate".ToUpper(), 110);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // Columns missing from the current display set are skipped, since ColumnByFieldName
            // gives null for them.
            GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        public override void FormOnLoad()
        {
            // The first bind only shows an empty grid, so no query runs until the user searches.
            BindData(true);
        }

        /// <summary>
        /// Names both the import template and the exported file.
        /// </summary>
        private string moduleName = "送货费收支确认";

        #region 初始化
        /// <summary>
        /// 初始化条件
        /// </summary>
        private void InitDictItem()
        {
            // The default range runs from the first day of the current month to today; on the 15th
            // it covers the 1st to the 15th.
            this.txtSendDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            this.txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // Index 0 is "未确认", so the form opens on unconfirmed bills.
            this.txtSHFIsPutout.SelectedIndex = 0;

            this.txtStation.BindData();

            // Users whose SType is not -1 are pinned to their own station with the picker
            // disabled. Users with SType -1 may pick any station, but the confirm button starts
            // disabled and BindData turns it on only after a search in the unconfirmed mode.
            if (LoginUserInfo.SType != -1)
            {
                this.txtStation.CustomStationValue = LoginUserInfo.StationID;
                this.txtStation.Enabled = false;
            }
            else
            {
                this.btnPut.Enabled = false;
            }

            // selectdt gets its columns here, before any check-mark event can fill it.
            CreateTable();

        }
        #endregion

        #region 网格事件
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The export is fed the full bound table rather than only what the grid shows.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        #endregion

        #region 查询条件
        /// <summary>
        /// 获取查询条件语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // A condition from the advanced search dialog replaces all the simple filters below;
            // btnSearch_Click clears it so that the form fields apply again.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();

                // The date range filters the take date for unconfirmed bills and the confirmation
                // date for confirmed ones, matching the caption set in
                // txtSHFIsPutout_SelectedIndexChanged.
                if (this.txtSHFIsPutout.Text == "未确认")
                {
                    #region 提货日期两个日期条件
                    condition.AddDateCondition("TakeDate", this.txtSendDate1, this.txtSendDate2);
                    #endregion
                }
                else if (this.txtSHFIsPutout.Text == "已确认")
                {
                    #region 确认日期两个日期条件
                    condition.AddDateCondition("PutoutDate", this.txtSendDate1, this.txtSendDate2);
                    #endregion
                }
                condition.AddCondition("a.EndStation", txtStation.CustomStationValue, SqlOperator.Equal);  //用户登录到达站点
                condition.AddCondition("BillID", this.txtBillID.Text.Trim(), SqlOperator.Equal);            //票据号码
                condition.AddCondition("SHFPay", this.cbxSHFType.Text.Trim(), SqlOperator.Equal);       //付款类型
            }


            // The Where keyword is removed from the built text because BindData writes its own
            // where before this fragment, and the clauses appended below start with and.
            string conditionSql = condition.BuildConditionSql().Replace("Where", "");

            if (this.txtSHFIsPutout.Text == "未确认")     //是否收支
            {
                conditionSql += " and SHFIsPutout='0' ";
            }
            else if (this.txtSHFIsPutout.Text == "已确认")
            {
                conditionSql += " and SHFIsPutout='1' ";
            }
            // Every query is further limited to bills in the delivery-fee state, with a nonzero
            // combined fee, taken at least one calendar day before today: a bill taken yesterday
            // gives a datediff of 1 and is listed, while one taken today gives 0 and is not.
            conditionSql += " and State='" + FreightState.GetDescription(FreightState.States.SHF) + "' and (SHFValue+TFSHF)!=0 and datediff(day,TakeDate,getdate())>0 ";
            
            return conditionSql;
        }
        #endregion

        #region 绑定控件事件
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="FormLoad">是否为在窗体启动时第一次绑定</param>
        private void BindData(bool FormLoad = false)
        {
            //设置隐藏列
            if (this.txtSHFIsPutout.Text == "未确认") 
            {
                // The visible date column follows the mode: the take date for unconfirmed bills,
                // the confirmation date for confirmed ones.
                winGridView1.DisplayColumns = "BillID,BillCode,StartStation,EndStation,TakeDate,SCardNum,SName,SPhone,Payment,Carriage,SHFPay,SHFValue,TFSHF,PutoutMan,Memo";  
            }
            else if (this.txtSHFIsPutout.Text == "已确认")
            {
                winGridView1.DisplayColumns = "BillID,BillCode,StartStation,EndStation,PutOutDate,SCardNum,SName,SPhone,Payment,Carriage,SHFPay,SHFValue,TFSHF,PutoutMan,Memo";  
            }

            // The aliases supply the Chinese captions, and the double-click handler relies on "票号"
            // being the caption of BillID.
            winGridView1.AddColumnAlias("BillID", "票号");     
            winGridView1.AddColumnAlias("BillCode", "货号");  
            winGridView1.AddColumnAlias("StartStation", "起运站");
            winGridView1.AddColumnAlias("EndStation", "到达站");
            winGridView1.AddColumnAlias("TakeDate", "提货日期"); 
            winGridView1.AddColumnAlias("PutOutDate", "确认日期"); 
            winGridView1.AddColumnAlias("SCardNum", "会员号");    
            winGridView1.AddColumnAlias("SName", "发货人");     
            winGridView1.AddColumnAlias("SPhone", "发货电话");   
            winGridView1.AddColumnAlias("Payment", "运费方式");    
            winGridView1.AddColumnAlias("Carriage", "运费");    
            winGridView1.AddColumnAlias("SHFPay", "送货费方式"); 
            winGridView1.AddColumnAlias("SHFValue", "发付送货费");   
            winGridView1.AddColumnAlias("TFSHF", "提付送货费");     
            winGridView1.AddColumnAlias("PutoutMan", "确认人");   
            winGridView1.AddColumnAlias("Memo", "备注");   
         
            if (FormLoad)
            {
                #region 窗体启动时第一次显示数据
                winGridView1.BindEmptyData();
                #endregion
            }
            else
            {
                
                // The confirm button follows the mode only for SType -1 users: enabled for
                // unconfirmed rows, disabled for confirmed ones.
                if (LoginUserInfo.SType == -1)
                {
                    if (this.txtSHFIsPutout.Text == "未确认")
                    {
                        this.btnPut.Enabled = true;
                    }
                    else if (this.txtSHFIsPutout.Text == "已确认")
                    {
                        this.btnPut.Enabled = false;
                    }
                }

                // An empty station stops the query with a tip and leaves the grid as it was.
                if (txtStation.CustomStationValue == "")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择到达网点");
                    return;
                }
                // The condition fragment follows the fixed where, and the joins add the station
                // name from the city list and the confirmation data for each bill.
                string conditionSql = GetConditionSql();
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable("select a.ID,a.BillID,a.BillCode,a.StartStation,a.EndStation, StationName,TakeDate,PutOutDate,SCardNum,SName,SPhone,Payment,Carriage,SHFPay,SHFValue,TFSHF,PutoutMan,a.Memo,billcode from TF_FreightTakeBalance b left join TF_FreightBill a on a.ID=b.BillPkid left join TF_SHFPutout c on a.BillID=c.BillID left join TM_CityList d on a.EndStation=d.StationID where " + conditionSql + " order by a.ID desc");
                winGridView1.DataSource = dt;

                // Every column except the last one, the check-mark column, is made read-only, so
                // users can check rows but not edit values.
                for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                // With no rows, the method returns before the footer sums and label resets; the
                // tip is shown only when the call comes from the search button.
                if (dt.Rows.Count <= 0 && isload == false)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
                winGridView1.gridView1.OptionsView.ShowFooter = true;

                // Sets footer totals for carriage and both fees; the column keys are upper case,
                // as in the display-text handler.
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TFSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // The old selection details and totals are cleared because the rows behind them
                // were replaced.
                labEndStation.Text = "";
                labBillID.Text = "";
                labBillCode.Text = "";
                labCarriage.Text = "0";
                labSHF.Text = "0";
                labelCount.Text = "0";
                labSumSHF.Text = "0";
            }
            winGridView1.PrintTitle = "送货费收支确认";
        }
        /// <summary>
        /// 查询按钮触发器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Resetting advanceCondition makes GetConditionSql use the form fields, and isload is
            // false only around this bind so that an empty result is reported.
            this.advanceCondition = null;
            isload = false;
            BindData();
            isload = true;
        }
        /// <summary>
        /// KeyUp触发查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button; that handler ignores the null arguments.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }


        private void btnImport_Click(object sender, EventArgs e)
        {
            // The import template is looked for next to the executable, named after moduleName
            // with a "-模板.xls" suffix.
            string fileName = string.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(fileName, Path.Combine(Application.StartupPath, fileName));
            // Each imported row is saved through ExcelData_OnDataSave, and a refresh from the
            // import dialog rebinds the grid.
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        bool ExcelData_OnDataSave(System.Data.DataRow dr)
        {
            bool result = false;

            // A date is kept only when it parses and is later than 1900-01-01; otherwise SendDate
            // and FillDate keep the entity's default.
            DateTime defaultTime = Convert.ToDateTime("1900-01-01");
            DateTime dateTemp;

            // Each Excel column is read by its Chinese header text, and DataRow indexing throws
            // when a header is absent, so the template headers must match these strings exactly.
            FreightBillInfo item = new FreightBillInfo();
            item.BillID = dr["票号"].ToString();
            item.BillCode = dr["货号"].ToString();
            item.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dateTemp))
            {
                if (dateTemp > defaultTime)
                {
                    item.SendDate = dateTemp;
                }
            }
            item.StartStation = dr["起运站编号"].ToString();
            item.EndStation = dr["到达站编号"].ToString();
            item.SubCity = dr["终到站"].ToString();
            item.TransType = dr["运输类别(普运/快运)"].ToString();
            item.SCardNum = dr["会员卡"].ToString();
            item.ISBackTicket = dr["签回单"].ToString();
            item.ISWaitInform = dr["等通知放货"].ToString();
            item.SName = dr["发货人"].ToString();
            item.SPhone = dr["发货电话"].ToString();
            item.EName = dr["收货人"].ToString();
            item.EPhone = dr["收货电话"].ToString();
            item.FreightName = dr["货名"].ToString();
            item.Pack = dr["包装"].ToString();
            item.FreightNum = dr["件数"].ToString().ToInt32(0);
            item.Weight = dr["重量"].ToString().ToDecimal(0);
            item.Bulk = dr["体积"].ToString().ToDecimal(0);
            item.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            item.Memo = dr["备注"].ToString();
            item.State = dr["货物状态"].ToString();
            item.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            item.BillType = dr["票种:0手工1微机,2移动"].ToString();
            item.RelationBillID = dr["相关联票号"].ToString();
            item.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            item.Carriage = dr["运费"].ToString().ToDecimal(0);
            item.Payment = dr["运费方式"].ToString();
            item.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            item.SHFPay = dr["送货费方式"].ToString();
            item.FreightValue = dr["保价"].ToString().ToDecimal(0);
            item.BFRate = dr["保价率"].ToString().ToDecimal(0);
            item.BFValue = dr["保费"].ToString().ToDecimal(0);
            item.Commision = dr["货款"].ToString().ToDecimal(0);
            item.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            item.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            item.TaxValue = dr["税金"].ToString().ToDecimal(0);
            item.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dateTemp))
            {
                if (dateTemp > defaultTime)
                {
                    item.FillDate = dateTemp;
                }
            }
            item.PrivateCode = dr["内部号"].ToString();
            item.FillCorp = dr["开票公司"].ToString();
            item.FillDept = dr["开票部门"].ToString();
            item.FillStation = dr["开票网点"].ToString();

            // The row counts as saved when the service insert reports true.
            result = CallerFactory<IFreightBillService>.Instance.Insert(item);
            return result;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Nothing is exported unless the save dialog returns a path.
            string excelPath = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName));
            if (!string.IsNullOrEmpty(excelPath))
            {
                string condition = GetConditionSql();
                // The bills are reloaded through the service with the same condition text the grid
                // uses.
                List<FreightBillInfo> items = CallerFactory<IFreightBillService>.Instance.Find(condition);

                // The headers repeat the import template's header texts, so ExcelData_OnDataSave
                // finds every column it reads.
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,货款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                // Because one header contains a comma, the spec yields two columns, "票种:0手工1微机"
                // and "2移动"; renaming the first and removing the second restores the single header
                // "票种:0手工1微机,2移动".
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");
                DataRow dr;
                // Sequence numbers start at 1 and increase by one per bill.
                int i = 1;
                
                for (int j = 0; j < items.Count; j++)
                {
                    dr = dt.NewRow();
                    dr["序号"] = i++;
                    dr["票号"] = items[j].BillID;
                    dr["货号"] = items[j].BillCode;
                    dr["外联单号"] = items[j].ExtBillID;
                    dr["发货日期"] = items[j].SendDate;
                    dr["起运站编号"] = items[j].StartStation;
                    dr["到达站编号"] = items[j].EndStation;
                    dr["终到站"] = items[j].SubCity;
                    dr["运输类别(普运/快运)"] = items[j].TransType;
                    dr["会员卡"] = items[j].SCardNum;
                    dr["签回单"] = items[j].ISBackTicket;
                    dr["等通知放货"] = items[j].ISWaitInform;
                    dr["发货人"] = items[j].SName;
                    dr["发货电话"] = items[j].SPhone;
                    dr["收货人"] = items[j].EName;
                    dr["收货电话"] = items[j].EPhone;
                    dr["货名"] = items[j].FreightName;
                    dr["包装"] = items[j].Pack;
                    dr["件数"] = items[j].FreightNum;
                    dr["重量"] = items[j].Weight;
                    dr["体积"] = items[j].Bulk;
                    dr["货物类型(取值3种:空，轻货，重货)"] = items[j].GoodsType;
                    dr["备注"] = items[j].Memo;
                    dr["货物状态"] = items[j].State;
                    dr["打印次数"] = items[j].PrintTimes;
                    dr["票种:0手工1微机,2移动"] = items[j].BillType;
                    dr["相关联票号"] = items[j].RelationBillID;
                    dr["票据属性，0正常票，1返程票，2回单票"] = items[j].BillProperty;
                    dr["运费"] = items[j].Carriage;
                    dr["运费方式"] = items[j].Payment;
                    dr["送货费"] = items[j].SHFValue;
                    dr["送货费方式"] = items[j].SHFPay;
                    dr["保价"] = items[j].FreightValue;
                    dr["保价率"] = items[j].BFRate;
                    dr["保费"] = items[j].BFValue;
                    dr["货款"] = items[j].Commision;
                    dr["短途费"] = items[j].XXFValue;
                    dr["发票类型(取值3种: 空，普通，增值)"] = items[j].TaxType;
                    dr["税金"] = items[j].TaxValue;
                    dr["制单员"] = items[j].FillName;
                    dr["制单日期"] = items[j].FillDate;
                    dr["内部号"] = items[j].PrivateCode;
                    dr["开票公司"] = items[j].FillCorp;
                    dr["开票部门"] = items[j].FillDept;
                    dr["开票网点"] = items[j].FillStation;

                    dt.Rows.Add(dr);
                }

                try
                {
                    string temstr = "";
                    // Errors from the writer come back through temstr: a non-empty text is shown
                    // as an error, and otherwise the user may open the file with its associated
                    // program.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dt,excelPath,out temstr);
                    if (!string.IsNullOrEmpty(temstr))
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}",temstr));
                    }
                    else
                    {
                        if ( MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(excelPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and shown, so a failed export leaves the form open.
                    LogTextHelper.Error(ex);
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        #region 高级搜索
        private SearchCondition advanceCondition;
        private FrmAdvanceSearch dlg;
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so the field list and alias lookups reach the
            // service only on the first opening and the handler is attached only once.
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

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The new condition stays in force for refreshes and later rebinds until the search
            // button clears it.
            this.advanceCondition = condition;
            this.BindData();
        }
        #endregion

        #endregion

        #region  菜单事件
        /// <summary>
        /// 收支确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPut_Click(object sender, EventArgs e)
        {
            // The rows are read from the grid's checked list here, not from selectdt.
            List<int> selectedIndices = winGridView1.GetCheckedRows();
            if (selectedIndices.Count <= 0)
            {
                MessageDxUtil.ShowTips("请勾选操作的数据");
            }
            else
            {
                string pkids = "";
                for (int i = 0; i < selectedIndices.Count; i++)
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(selectedIndices[i]);
                    // BillIDs are quoted with inner quotes doubled and joined with a leading
                    // comma; A1 and B'2 give ",'A1','B''2'", and Remove(0, 1) below drops that
                    // first comma.
                    pkids = pkids + ",'" + dr["BillID"].ToString().Replace("'", "''") + "'";
                }
                #region 收支确认
                // The confirmation record carries the current user's name and station, and the
                // event record carries a company-department-station-name operator string.
                SHFPutOutInfo entity = new SHFPutOutInfo();
                entity.PutoutMan = LoginUserInfo.FullName;
                entity.PutoutStation = LoginUserInfo.StationID;
                FreightEventInfo item = new FreightEventInfo();
                item.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                item.OperStation = LoginUserInfo.StationID;
                item.DirectName = "送货费收支确认";
                item.Description = "";
                // On success the grid is rebound; when rows come back, this also clears the
                // selection labels.
                bool r = CallerFactory<IFreightBillService>.Instance.BillSHFPut(pkids.Remove(0, 1), entity, item);
                if (r)
                {
                    MessageDxUtil.ShowTips("送货费收支确认成功");
                    BindData();
                }
                else
                {
                    MessageDxUtil.ShowTips("送货费收支确认失败");
                }
                #endregion
            }
        }
        #endregion winGride Event

        #region 双击查看货物流向

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            GridView gridView1 = winGridView1.gridView1;     //双击事件
            int rowIndex = gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused.
            if (rowIndex < 0) { return; }
            //获取位置，类型，行
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo gridHitInfo = this.winGridView1.gridView1.CalcHitInfo(pt);
            // Only double-clicks that land in a row cell count, so clicks on headers or empty
            // space are ignored.
            if (!gridHitInfo.InRowCell) { return; }

            DataRow dr = gridView1.GetDataRow(rowIndex);
            String pkid = dr["BillID"].ToString();
            // The flow dialog opens only from the 票号 column, the BillID alias, and only for a
            // non-empty BillID.
            if (gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (pkid != "")
                {
                    FrmFreightBillDirects fr = new FrmFreightBillDirects();
                    fr.billid = pkid;
                    fr.ShowDialog();
                }
            }
        }

        #endregion
        #region 各统计
        private void GetStateInfo(DataTable dtBind)
        {
            // The count is the number of checked rows, and the total adds the sums of both fee
            // columns: rows with fees 5/0 and 0/8 give "13.00".
            labelCount.Text = dtBind.Rows.Count.ToString();
            // Compute on an empty table gives DBNull, which Convert.ToDecimal would reject, so the
            // empty case takes the zero branch.
            if (dtBind.Rows.Count > 0)
            {
                labSumSHF.Text = (Convert.ToDecimal(dtBind.Compute("Sum(SHFValue)", "")) + Convert.ToDecimal(dtBind.Compute("Sum(TFSHF)", ""))).ToString("f2");
            }
            else
            {
                labSumSHF.Text = "0";
            }
        }
        #endregion
        private void CreateTable()
        {
            // ID is stored as text, although the selection handler converts it to a decimal before
            // assigning it.
            selectdc = new DataColumn("ID", Type.GetType("System.String"));//创建列  
            selectdt.Columns.Add(selectdc);//添加列
            selectdc = new DataColumn("SHFValue", Type.GetType("System.Decimal"));//创建列  
            selectdt.Columns.Add(selectdc);//添加列
            selectdc = new DataColumn("TFSHF", Type.GetType("System.Decimal"));//创建列  
            selectdt.Columns.Add(selectdc);//添加列
        }

        private void txtBillIDSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Empty or blank input is ignored.
                if (txtBillIDSearch.Text.Trim() != "")
                {
                    bool foundValue = false;
                    // Every row whose BillID equals the trimmed input is checked, so duplicates
                    // are all marked; a row that is already checked is left alone, and this search
                    // never unchecks anything.
                    for (int n = 0; n < winGridView1.GridView1.RowCount; n++)
                    {

                        DataRow dr = winGridView1.gridView1.GetDataRow(n);
                        if (Convert.ToString(dr["BillID"].ToString()) == txtBillIDSearch.Text.Trim())
                        {
                            String gr = Convert.ToString(winGridView1.gridView1.GetRowCellValue(n, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                            if (gr == "False")
                           { 
                           winGridView1.GridView1.SetRowCellValue(n, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1], true);
                            }
                           foundValue = true;
                        }
                    }
                    if (!foundValue)
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("未找到票据信息");
                    }
                    // The box is cleared and refocused for the next entry, even when nothing
                    // matched.
                    txtBillIDSearch.Text = "";
                    txtBillIDSearch.Focus();
                }
              
            }
        }

        private void txtSHFIsPutout_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relabels the date range caption to match the date column that GetConditionSql
            // filters on in each mode.
            if (txtSHFIsPutout.Text == "未确认")
            {
                layoutControlItem3.Text = "提货日期";
            }
            else
            {
                layoutControlItem3.Text = "确认日期";
            }
        }

    }
}
