/*
 * Lists freight bills whose short-haul fee (短途费) is either not yet paid out or already paid out,
 * lets the user tick rows and pay them out, and offers Excel import and export of bill data. The
 * constructor wires the grid events, and InitDictItem sets the default filters and builds
 * selectdt. FormOnLoad binds an empty grid, and each search runs GetConditionSql and then
 * BindData, which loads a joined query. Ticking rows rebuilds selectdt and updates the count and
 * sum labels through GetStateInfo. btnPut_Click sends the checked bill numbers to BillXXFPut and
 * then rebinds. advanceCondition and isload are state shared between the search paths.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using MELNEMEX.Framework.Commons;
using System.IO;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using System.Collections.Generic;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 短途费发放
    /// </summary>
    public class FrmXXFPut : BaseDock
    {
        /// <summary>
        /// Scratch row, reused for each checked row while winGridView1_OnCheckBoxSelectionChanged
        /// fills selectdt.
        /// </summary>
        DataRow selectdr;
        DataColumn selectdc;
        /// <summary>
        /// Holds the ID and XXFValue of every currently checked row and is rebuilt on each
        /// check-box change. Its columns come from CreateTable, which the constructor runs through
        /// InitDictItem, so they exist before any check event fires.
        /// </summary>
        DataTable selectdt = new DataTable();
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnPut;
        private DevExpress.XtraEditors.ComboBoxEdit txtXXFIsPutout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private UserStation txtStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.TextEdit txtSPhone;
        private DevExpress.XtraEditors.TextEdit txtSCardNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// When not null, GetConditionSql uses this instead of the on-screen filters.
        /// dlg_ConditionChanged sets it and btnSearch_Click clears it.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Created once on first use and then reused, so the handler subscribed at creation is
        /// attached only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// Only btnSearch_Click sets this to false, and only around its own BindData call. Refresh,
        /// import, advanced search and post-payout rebinds therefore never show the "no records"
        /// tip.
        /// </summary>
        bool isload = true;  //是否加载控件中，如果是加载控件中，提示框不出现
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labEndStation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labBillID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labBillCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labCarriage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labXXF;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtBillIDSearch;
        private DevExpress.XtraEditors.LabelControl labSumXXF;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Also serves as the base name for the import template and the export file, e.g.
        /// "短途费发放-模板.xls" and "短途费发放.xls".
        /// </summary>
        string moduleName = "短途费发放";

        
        public FrmXXFPut()
            : base()
        {
            // InitializeComponent must run first, because InitDictItem and the lines below touch
            // the controls it creates.
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            // contextMenuStrip1 is appended to the grid's own context menu, while the add, edit
            // and delete entries are hidden below.
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;


            //设置表格显示效果
            winGridView1.BestFitColumnWith = false;
            // These three handlers run for every table bound later: column widths, date and
            // station display text, and cell style.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // The key joins this form's name with the logged-in user's ID, so its value differs
            // for each user.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID; ;
            winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(winGridView1_OnCheckBoxSelectionChanged);

        }
        /// <summary>
        /// Rebuilds selectdt by scanning every grid row and reading the last column as the check
        /// mark, whose text is "True" or "False". Each checked row is copied into selectdt and
        /// overwrites the bottom labels, so those labels end up showing the last checked row in
        /// grid order, not the row just clicked. Example: rows 0 and 2 are checked with XXFValue 5
        /// and 8; selectdt gets two rows, labelCount shows "2", labSumXXF shows "13.00", and the
        /// labels show row 2.
        /// </summary>
        private void winGridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {

            // Clear removes the rows but keeps the ID and XXFValue columns built by CreateTable.
            selectdt.Clear();
            bool isx = false;
            for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
            {
                DataRow dr = winGridView1.gridView1.GetDataRow(i);
                // The last grid column is taken as the check-mark column; BindData likewise leaves
                // only this last column editable.
                string isxz = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (isxz == "True")
                {
                    selectdr = selectdt.NewRow();
                    selectdr["ID"] = Convert.ToDecimal(dr["ID"].ToString());
                    selectdr["XXFValue"] = Convert.ToDecimal(dr["XXFValue"].ToString());
                    selectdt.Rows.Add(selectdr);
                    isx = true;
                    labEndStation.Text = dr["StationName"].ToString();
                    labBillID.Text = dr["BillID"].ToString();
                    labBillCode.Text = dr["BillCode"].ToString();
                    // "f0" shows carriage with no decimals and "f2" shows the fee with two, e.g.
                    // 7.5 becomes "7.50".
                    labCarriage.Text = Convert.ToDecimal(dr["Carriage"]).ToString("f0");
                    labXXF.Text = Convert.ToDecimal(dr["XXFValue"]).ToString("f2");
                    // GetStateInfo runs on every row, so after the loop the count and sum cover
                    // the whole of selectdt.
                    GetStateInfo(selectdt);
                }
                else if (isxz == "False")
                {
                    GetStateInfo(selectdt);
                }
            }
            // Nothing is checked, so the detail labels go back to their empty and zero texts.
            if (!isx)
            {
                labEndStation.Text = "";
                labBillID.Text = "";
                labBillCode.Text = "";
                labCarriage.Text = "0";
                labXXF.Text = "0";
            }
        }


        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Sets display text only; the bound values are unchanged.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
                    // The DBNull test comes first because Convert.ToDateTime throws on DBNull.
                    // Dates on or before 1900-01-01 are shown blank.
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

            // Field names are compared in upper case, as at the TakeDate and footer lookups,
            // because the bound columns carry upper-case field names. The first CityListDataTable
            // row with a matching StationID supplies the name; with no match the raw ID stays
            // visible.
            if (e.Column.FieldName == "EndStation".ToUpper() || e.Column.FieldName == "StartStation".ToUpper() || e.Column.FieldName == "TakeStation".ToUpper())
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
        /// Every new data source resets all columns to 100 px, then widens TakeDate to 110 px.
        /// </summary>
        private void gridView1_DataSourceChanged(Object sender, EventArgs e)
        {

            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn colc in this.winGridView1.gridView1.Columns)
                {//设置列宽
                    colc.Width = 100;
                }
                SetGridColumWidth("TakeDate".ToUpper(), 110);
            }

        }
        /// <summary>
        /// 设置列宽
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an absent field, and the null check then skips
            // it. This covers the paid view, where TakeDate is not displayed.
            DevExpress.XtraGrid.Columns.GridColumn cl = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (cl != null)
            {
                cl.Width = width;
            }
        }
        /// <summary>
        /// FormLoad true binds an empty grid with its aliases, so no query runs until the user
        /// searches.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }
        #region *下拉框及树初始化

        private void InitDictItem()
        {
            // The default range runs from the first of the current month to today, e.g. on the
            // 17th it covers the 1st to the 17th. Index 0 selects "未发放".
            txtSendDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.txtXXFIsPutout.SelectedIndex = 0;

            this.txtStation.BindData();
            // Users whose SType is not -1 are locked to their own station. SType -1 users may pick
            // any station but get btnPut disabled, and BindData never re-enables it for them.
            if (!(LoginUserInfo.SType == -1))
            {
                txtStation.CustomStationValue = LoginUserInfo.StationID;
                txtStation.Enabled = false;
            }
            else
            {
                btnPut.Enabled = false;//发放
            }

            CreateTable();
        }

        #endregion

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the whole bound table rather than the visible page.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // Returns the WHERE body without the keyword, so BindData and btnExport_Click can
            // append it after their own "where".
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();

                // The date range filters TakeDate for unpaid bills and PutoutDate for paid ones.
                if (txtXXFIsPutout.Text == "未发放")
                {
                    condition.AddDateCondition("TakeDate", this.txtSendDate1, this.txtSendDate2);
                }
                else if (txtXXFIsPutout.Text == "已发放")
                {
                    condition.AddDateCondition("PutoutDate", this.txtSendDate1, this.txtSendDate2);
                }
                condition.AddCondition("a.StartStation", txtStation.CustomStationValue, SqlOperator.Equal);

                condition.AddCondition("BillID", this.txtBillID.Text.Trim(), SqlOperator.Equal);
                condition.AddCondition("SCardNum", this.txtSCardNum.Text.Trim(), SqlOperator.Equal);
                condition.AddCondition("SPhone", this.txtSPhone.Text.Trim(), SqlOperator.Equal);
            }

            // Replace is case-sensitive, so only the exact spelling "Where" is removed from the
            // built clause.
            string sql = condition.BuildConditionSql().Replace("Where", "");
            if (txtXXFIsPutout.Text == "未发放")
            {
                // The payout flag is compared as text: '0' means not paid out, '1' means paid out.
                sql += " and XXFIsPutout='0' ";
            }
            else if (txtXXFIsPutout.Text == "已发放")
            {
                sql += " and XXFIsPutout='1' ";
            }
        
            // Every result must be in the picked-up state from FreightState and have a non-zero
            // fee. Its TakeDate must also be at least one calendar day before today: a bill taken
            // yesterday gives datediff 1 and is kept, one taken today gives 0 and is excluded.
            sql = sql + " and State='" + FreightState.GetDescription(FreightState.States.接货__已提货) + "' and XXFValue!=0 and datediff(day,TakeDate,getdate())>0 ";
            return sql;
        }

        private void BindData(bool FormLoad=false)
        {
            #region 设置DataGridView的属性和导出属性
            // Unpaid bills show TakeDate and paid ones show PutOutDate; both are aliased "日期", so
            // the header reads the same in either view.
            if (txtXXFIsPutout.Text == "未发放")
            {
                winGridView1.DisplayColumns = "BillID,StartStation,EndStation,TakeDate,SCardNum,SName,SPhone,Payment,Carriage,XXFValue,PutoutMan,Memo";
            }
            else if (txtXXFIsPutout.Text == "已发放")
            {
                winGridView1.DisplayColumns = "BillID,StartStation,EndStation,PutOutDate,SCardNum,SName,SPhone,Payment,Carriage,XXFValue,PutoutMan,Memo";
            }
           
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("StartStation", "起运站");
            winGridView1.AddColumnAlias("EndStation", "到达站");
            winGridView1.AddColumnAlias("TakeDate", "日期");
            winGridView1.AddColumnAlias("PutOutDate", "日期");
            winGridView1.AddColumnAlias("SCardNum", "会员号");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");

            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("XXFValue", "短途费");
               winGridView1.AddColumnAlias("PutoutMan", "发放人");
            winGridView1.AddColumnAlias("Memo", "备注");
            #endregion
            if (FormLoad)
            {
                // Only the column and alias settings apply here; no query runs.
                ExtensionMethod.BindEmptyData(winGridView1);
            }
            else
            {
                // For station-bound users, the pay-out button follows the status filter: enabled
                // for unpaid, disabled for paid.
                if (!(LoginUserInfo.SType == -1))
                {
                    if (txtXXFIsPutout.Text == "未发放")
                    {
                        btnPut.Enabled = true;//发放
                    }
                    else if (txtXXFIsPutout.Text == "已发放")
                    {
                        btnPut.Enabled = false;//发放
                    }
                }
                else
                {
                    // SType -1 users must choose a start station. Returning here skips the query
                    // and leaves the grid as it was.
                    if (txtStation.CustomStationValue == "")
                    {
                        MessageDxUtil.ShowTips("请选择起运站");
                        return;
                    }
                }
                string sql = GetConditionSql();
                // TF_FreightTakeBalance drives the query. Left joins add the bill, its payout
                // record (PutOutDate, PutoutMan) and the end-station name used by the bottom
                // label; rows are ordered newest ID first.
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable("select a.ID,BillID,a.StartStation,a.EndStation, StationName,TakeDate,PutOutDate,SCardNum,SName,SPhone,Payment,Carriage,XXFValue,PutoutMan,a.Memo,billcode from TF_FreightTakeBalance b left join TF_FreightBill a on a.ID=b.BillPkid left join TF_XXFPutout c on a.ID=c.BillPkid left join TM_CityList d on a.EndStation=d.StationID where " + sql + " order by a.ID desc");

                winGridView1.DataSource = dt;
                #region 设置某些列的是否可编辑

                //除复选框外的所有权限都不能让编辑

                for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    this.winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }

                // This tip shows only during a user search. Returning leaves the footer sums and
                // the bottom labels untouched.
                if (dt.Rows.Count <= 0 && !isload)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }

                #endregion

                winGridView1.gridView1.OptionsView.ShowFooter=true;
                // Footer sums for carriage and fee; the column keys are upper case, like the field
                // names.
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // The labels are reset so they match a fresh result with nothing counted yet.
                this.labEndStation.Text = "";
                this.labBillID.Text = "";
                this.labBillCode.Text = "";
                this.labCarriage.Text = "0";
                this.labXXF.Text = "0";

                this.labelCount.Text = "0";
                this.labSumXXF.Text = "0";
            }

            winGridView1.PrintTitle = "短途费发放";
        }

        /// <summary>
        /// 查找
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing advanceCondition makes GetConditionSql use the on-screen filters again.
            advanceCondition = null;

            // isload is false only during this call, so an empty result brings up the "无查询记录" tip.
            isload = false;
            BindData(false);
            isload = true;
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter acts like the search button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// 导入
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            //提供一个下载模板文件  
            string templateFileName = string.Format("{0}-模板.xls", moduleName);
            // The dialog offers the template file from the application startup folder. Each row
            // goes through ExcelData_OnDataSave, and OnRefreshData rebinds the grid.
            FrmImportExcelData ExcelData = new FrmImportExcelData();
            ExcelData.SetTemplate(templateFileName, Path.Combine(Application.StartupPath, templateFileName));
            ExcelData.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            ExcelData.OnRefreshData += ExcelData_OnRefreshData;
            ExcelData.ShowDialog();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData(false);
        }

        /// <summary>
        /// 保存到数据库
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool reval = false;
            DateTime minValue = Convert.ToDateTime("1900-01-01");
            DateTime date;
            FreightBillInfo li = new FreightBillInfo();
            li.BillID = dr["票号"].ToString();
            li.BillCode = dr["货号"].ToString();
            li.ExtBillID = dr["外联单号"].ToString();
            // The date is set only when the cell parses and is later than 1900-01-01; an empty
            // cell or exactly 1900-01-01 leaves SendDate at its default. FillDate follows the same
            // rule.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out date) && date > minValue)
            {
                li.SendDate = date;
            }

            li.StartStation = dr["起运站编号"].ToString();
            li.EndStation = dr["到达站编号"].ToString();
            li.SubCity = dr["终到站"].ToString();
            li.TransType = dr["运输类别(普运/快运)"].ToString();
            li.SCardNum = dr["会员卡"].ToString();
            li.ISBackTicket = dr["签回单"].ToString();
            li.ISWaitInform = dr["等通知放货"].ToString();
            li.SName = dr["发货人"].ToString();
            li.SPhone = dr["发货电话"].ToString();
            li.EName = dr["收货人"].ToString();
            li.EPhone = dr["收货电话"].ToString();
            li.FreightName = dr["货名"].ToString();
            li.Pack = dr["包装"].ToString();
            li.FreightNum = dr["件数"].ToString().ToInt32();
            li.Weight = dr["重量"].ToString().ToDecimal();
            li.Bulk = dr["体积"].ToString().ToDecimal();
            li.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            li.Memo = dr["备注"].ToString();
            li.State = dr["货物状态"].ToString();
            li.PrintTimes = dr["打印次数"].ToString().ToInt32();
            li.BillType = dr["票种:0手工1微机,2移动"].ToString();
            li.RelationBillID = dr["相关联票号"].ToString();
            li.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            li.Carriage = dr["运费"].ToString().ToDecimal();
            li.Payment = dr["运费方式"].ToString();
            li.SHFValue = dr["送货费"].ToString().ToDecimal();
            li.SHFPay = dr["送货费方式"].ToString();
            li.FreightValue = dr["保价"].ToString().ToDecimal();
            li.BFRate = dr["保价率"].ToString().ToDecimal();
            li.BFValue = dr["保费"].ToString().ToDecimal();
            li.Commision = dr["货款"].ToString().ToDecimal();
            li.XXFValue = dr["短途费"].ToString().ToDecimal();
            li.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            li.TaxValue = dr["税金"].ToString().ToDecimal();
            li.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out date) && date > minValue)
            {
                li.FillDate = date;
            }

            li.PrivateCode = dr["内部号"].ToString();
            li.FillCorp = dr["开票公司"].ToString();
            li.FillDept = dr["开票部门"].ToString();
            li.FillStation = dr["开票网点"].ToString();
            reval = CallerFactory<IFreightBillService>.Instance.Insert(li);
            return reval;
        }


        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty file name means the save dialog was cancelled, and then nothing is queried
            // or written.
            string fileName = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                string sql = GetConditionSql();
                // The same condition text is passed to the bill service's Find, which returns full
                // FreightBillInfo records for the export.
                List<FreightBillInfo> list = CallerFactory<IFreightBillService>.Instance.Find(sql);

                //数据表
                DataTable dt = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,货款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                // The column spec is split on ASCII commas, so "票种:0手工1微机,2移动" arrives as two
                // columns. This line restores the full name on the first one and the next drops
                // the stray "2移动". Headers written with full-width commas, such as "票据属性，…", are
                // not split.
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");
                DataRow dr;
                for (int i = 0, j = 1; i < list.Count; i++)
                {
                    dr = dt.NewRow();
                    // j numbers the exported rows from 1.
                    dr["序号"] = j++;
                    dr["票号"] = list[i].BillID;
                    dr["货号"] = list[i].BillCode;
                    dr["外联单号"] = list[i].ExtBillID;
                    dr["发货日期"] = list[i].SendDate;
                    dr["起运站编号"] = list[i].StartStation;
                    dr["到达站编号"] = list[i].EndStation;
                    dr["终到站"] = list[i].SubCity;
                    dr["运输类别(普运/快运)"] = list[i].TransType;
                    dr["会员卡"] = list[i].SCardNum;
                    dr["签回单"] = list[i].ISBackTicket;
                    dr["等通知放货"] = list[i].ISWaitInform;
                    dr["发货人"] = list[i].SName;
                    dr["发货电话"] = list[i].SPhone;
                    dr["收货人"] = list[i].EName;
                    dr["收货电话"] = list[i].EPhone;
                    dr["货名"] = list[i].FreightName;
                    dr["包装"] = list[i].Pack;
                    dr["件数"] = list[i].FreightNum;
                    dr["重量"] = list[i].Weight;
                    dr["体积"] = list[i].Bulk;
                    dr["货物类型(取值3种:空，轻货，重货)"] = list[i].GoodsType;
                    dr["备注"] = list[i].Memo;
                    dr["货物状态"] = list[i].State;
                    dr["打印次数"] = list[i].PrintTimes;
                    dr["票种:0手工1微机,2移动"] = list[i].BillType;
                    dr["相关联票号"] = list[i].RelationBillID;
                    dr["票据属性，0正常票，1返程票，2回单票"] = list[i].BillProperty;
                    dr["运费"] = list[i].Carriage;
                    dr["运费方式"] = list[i].Payment;
                    dr["送货费"] = list[i].SHFValue;
                    dr["送货费方式"] = list[i].SHFPay;
                    dr["保价"] = list[i].FreightValue;
                    dr["保价率"] = list[i].BFRate;
                    dr["保费"] = list[i].BFValue;
                    dr["货款"] = list[i].Commision;
                    dr["短途费"] = list[i].XXFValue;
                    dr["发票类型(取值3种: 空，普通，增值)"] = list[i].TaxType;
                    dr["税金"] = list[i].TaxValue;
                    dr["制单员"] = list[i].FillName;
                    dr["制单日期"] = list[i].FillDate;
                    dr["内部号"] = list[i].PrivateCode;
                    dr["开票公司"] = list[i].FillCorp;
                    dr["开票部门"] = list[i].FillDept;
                    dr["开票网点"] = list[i].FillStation;
                    dt.Rows.Add(dr);
                }
                try
                {
                    string errorInfo = "";
                    // A non-empty errorInfo signals failure; an empty one counts as success.
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out errorInfo);
                    if (!string.IsNullOrEmpty(errorInfo))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorInfo));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Opens the saved file with whatever program the system associates
                            // with it.
                            System.Diagnostics.Process.Start(fileName);
                        }
                    }
                }
                catch (Exception exp)
                {

                    // Export errors are logged and shown, not rethrown.
                    LogTextHelper.Error(exp);
                    MessageDxUtil.ShowError(exp.Message);
                }
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // Field types and aliases come from the bill service; DisplayColumns limits the
                // fields the dialog offers.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The advanced condition stays in force for refreshes and pay-outs until the next
            // plain search clears it.
            advanceCondition = condition;
            BindData(false);
        }

        /// <summary>
        /// 发放
        /// </summary>
        private void btnPut_Click(object sender, EventArgs e)
        {
            // GetCheckedRows supplies the row indexes passed to GetDataRow below.
            List<int> checkedRows = winGridView1.GetCheckedRows();
            if (checkedRows.Count <= 0)
            {
                MessageDxUtil.ShowTips("请勾选操作的数据");
            }
            else
            {
                string sql = string.Empty;
                foreach (int iRow in checkedRows) //获取所有已选数据
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(iRow);
                    // Builds a quoted list with single quotes doubled. Checked bills A1 and B'2
                    // give ",'A1','B''2'", and the leading comma is removed at the service call.
                    sql = sql + ",'" + dr["BillID"].ToString().Replace("'", "''") + "'";
                }

                XXFPutoutInfo xxfPutoutInfo = new XXFPutoutInfo();
                // The payout record carries the current user's name and station.
                xxfPutoutInfo.PutoutMan = LoginUserInfo.FullName;
                xxfPutoutInfo.PutoutStation = LoginUserInfo.StationID;

                FreightEventInfo feInfo = new FreightEventInfo();
                // The operator label reads company-dept-station-name; the char '-' joins as text
                // because the left side is already a string.
                feInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                feInfo.OperStation = LoginUserInfo.StationID;
                feInfo.DirectName = "短途费发放";
                feInfo.Description = "";
                // The else branch guarantees at least one checked row, so sql always starts with
                // the comma that Remove(0,1) drops.
                bool result = CallerFactory<IFreightBillService>.Instance.BillXXFPut(sql.Remove(0,1), xxfPutoutInfo, feInfo);
                if (result)
                {
                    MessageDxUtil.ShowTips("短途费发放成功");
                    // Rebinding after success reloads the list with the current filters.
                    BindData(false);
                }
                else
                {
                    MessageDxUtil.ShowTips("短途费发放失败");
                }
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused.
            if (rowHandle < 0)
            {
                return;
            }
            // The screen mouse position is converted to winGridView1 client coordinates for the
            // hit test.
            Point p = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(p);
            if (!info.InRowCell)
            {
                return;
            }

            DataRow drInfo = this.winGridView1.gridView1.GetDataRow(rowHandle);
            string billid = drInfo["BillID"].ToString();//原始票号

            // The bill dialog opens only for a double-click on a cell in the column captioned "票号"
            // whose BillID is not empty.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = billid;
                    frm.ShowDialog();
                }
            }


        }

        /// <summary>
        /// Shows the number of checked rows and the sum of their XXFValue.
        /// </summary>
        private void GetStateInfo(DataTable dtBind)   //状态信息统计
        {
            this.labelCount.Text = dtBind.Rows.Count.ToString();
            // Sum over no rows returns DBNull, and Convert.ToDecimal throws on DBNull, so the
            // empty case is set to "0" directly. Example: fees 5 and 8 give "13.00".
            if (dtBind.Rows.Count > 0)
            {
                this.labSumXXF.Text = Convert.ToDecimal(dtBind.Compute("Sum(XXFValue)", "")).ToString("f2");
            }
            else
            {
                this.labSumXXF.Text = "0";
            } 
        }

        private void CreateTable()//建立表
        {
            // ID is typed as string, so the decimal stored into it is kept as text. XXFValue is
            // decimal so Compute can sum it.
            selectdc = new DataColumn("ID", Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("XXFValue", Type.GetType("System.Decimal"));
            selectdt.Columns.Add(selectdc);
        }

        private void txtBillIDSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Every row whose BillID equals the trimmed text gets ticked, not just the first.
                // A row already ticked stays as it is.
                if (this.txtBillIDSearch.Text.Trim() != "")
                {
                    bool isok = false;
                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                    {
                        DataRow drr = this.winGridView1.gridView1.GetDataRow(i);
                        if (Convert.ToString(drr["BillID"].ToString()) == this.txtBillIDSearch.Text.Trim()) //判断票号
                        {
                            string isxzz = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                            if (isxzz == "False")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
                            }
                            isok = true;
                        }
                    }
                    if (!isok)
                    {
                        MessageDxUtil.ShowTips("未找到票据信息");
                    }

                    // The box is cleared and refocused so the next bill number can be typed in at
                    // once.
                    this.txtBillIDSearch.Text = "";
                    this.txtBillIDSearch.Focus();
                }
            }
        }


        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts such as contextMenuStrip1 and is disposed
            // only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmXXFPut));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labSumXXF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtSCardNum = new DevExpress.XtraEditors.TextEdit();
            this.txtStation = new Zendator.LMS.UI.UserStation();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtXXFIsPutout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnPut = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.labEndStation = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labBillID = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labBillCode = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labCarriage = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labXXF = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBillIDSearch = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCardNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXXFIsPutout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillIDSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.labSumXXF);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.labelCount);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.txtSPhone);
            this.layoutControl1.Controls.Add(this.txtSCardNum);
            this.layoutControl1.Controls.Add(this.txtStation);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Controls.Add(this.txtXXFIsPutout);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1346, 52);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labSumXXF
            // 
            this.labSumXXF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labSumXXF.Location = new System.Drawing.Point(1234, 12);
            this.labSumXXF.Name = "labSumXXF";
            this.labSumXXF.Size = new System.Drawing.Size(76, 28);
            this.labSumXXF.StyleController = this.layoutControl1;
            this.labSumXXF.TabIndex = 24;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(1189, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 28);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "合计:";
            // 
            // labelCount
            // 
            this.labelCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelCount.Location = new System.Drawing.Point(1109, 12);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(76, 28);
            this.labelCount.StyleController = this.layoutControl1;
            this.labelCount.TabIndex = 22;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(1035, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 28);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "已选票数:";
            // 
            // txtSPhone
            // 
            this.txtSPhone.Location = new System.Drawing.Point(648, 12);
            this.txtSPhone.Name = "txtSPhone";
            this.txtSPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSPhone.Properties.Appearance.Options.UseFont = true;
            this.txtSPhone.Size = new System.Drawing.Size(134, 26);
            this.txtSPhone.StyleController = this.layoutControl1;
            this.txtSPhone.TabIndex = 20;
            // 
            // txtSCardNum
            // 
            this.txtSCardNum.Location = new System.Drawing.Point(508, 12);
            this.txtSCardNum.Name = "txtSCardNum";
            this.txtSCardNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSCardNum.Properties.Appearance.Options.UseFont = true;
            this.txtSCardNum.Size = new System.Drawing.Size(85, 26);
            this.txtSCardNum.StyleController = this.layoutControl1;
            this.txtSCardNum.TabIndex = 19;
            // 
            // txtStation
            // 
            this.txtStation.BackColor = System.Drawing.Color.Transparent;
            this.txtStation.CustomBelongHQ = null;
            this.txtStation.CustomIsValid = null;
            this.txtStation.CustomStationValue = "";
            this.txtStation.CustomSType = null;
            this.txtStation.Location = new System.Drawing.Point(53, 12);
            this.txtStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStation.Name = "txtStation";
            this.txtStation.Size = new System.Drawing.Size(130, 28);
            this.txtStation.TabIndex = 18;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(815, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(107, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 1;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(216, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate1.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Size = new System.Drawing.Size(107, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(349, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate2.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Size = new System.Drawing.Size(114, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // txtXXFIsPutout
            // 
            this.txtXXFIsPutout.Location = new System.Drawing.Point(955, 12);
            this.txtXXFIsPutout.Name = "txtXXFIsPutout";
            this.txtXXFIsPutout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXXFIsPutout.Properties.Appearance.Options.UseFont = true;
            this.txtXXFIsPutout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtXXFIsPutout.Properties.Items.AddRange(new object[] {
            "未发放",
            "已发放"});
            this.txtXXFIsPutout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtXXFIsPutout.Size = new System.Drawing.Size(76, 26);
            this.txtXXFIsPutout.StyleController = this.layoutControl1;
            this.txtXXFIsPutout.TabIndex = 16;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1346, 52);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(175, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(140, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(140, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(140, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(315, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(140, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(140, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = " ~ ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(17, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtXXFIsPutout;
            this.layoutControlItem2.CustomizationFormText = "状态";
            this.layoutControlItem2.Location = new System.Drawing.Point(914, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(109, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(109, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(109, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "状态";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtStation;
            this.layoutControlItem5.CustomizationFormText = "起运站";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(175, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(175, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(175, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "起运站";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSCardNum;
            this.layoutControlItem6.CustomizationFormText = "会员号";
            this.layoutControlItem6.Location = new System.Drawing.Point(455, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(130, 32);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(130, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(130, 32);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "会员号";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtSPhone;
            this.layoutControlItem8.CustomizationFormText = "发货电话";
            this.layoutControlItem8.Location = new System.Drawing.Point(585, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(189, 32);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(189, 32);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(189, 32);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "发货电话";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(774, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(140, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(140, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(140, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labelControl1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(1023, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(74, 32);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(74, 32);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelCount;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(1097, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(80, 32);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(80, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(80, 32);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labelControl3;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(1177, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(45, 32);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(45, 32);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(45, 32);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.labSumXXF;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(1222, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(80, 32);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(80, 32);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(80, 32);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1302, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(24, 32);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnPut
            // 
            this.btnPut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPut.Location = new System.Drawing.Point(1288, 66);
            this.btnPut.Name = "btnPut";
            this.btnPut.Size = new System.Drawing.Size(70, 22);
            this.btnPut.TabIndex = 17;
            this.btnPut.Text = "发放";
            this.btnPut.Click += new System.EventHandler(this.btnPut_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1212, 66);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 94);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1346, 529);
            this.winGridView1.TabIndex = 39;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(14, 639);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 24);
            this.label1.TabIndex = 40;
            this.label1.Text = "到达站：";
            // 
            // labEndStation
            // 
            this.labEndStation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labEndStation.AutoSize = true;
            this.labEndStation.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labEndStation.ForeColor = System.Drawing.Color.Blue;
            this.labEndStation.Location = new System.Drawing.Point(101, 639);
            this.labEndStation.Name = "labEndStation";
            this.labEndStation.Size = new System.Drawing.Size(62, 24);
            this.labEndStation.TabIndex = 41;
            this.labEndStation.Text = "    ";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(217, 639);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 24);
            this.label3.TabIndex = 42;
            this.label3.Text = "票号：";
            // 
            // labBillID
            // 
            this.labBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labBillID.AutoSize = true;
            this.labBillID.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labBillID.ForeColor = System.Drawing.Color.Blue;
            this.labBillID.Location = new System.Drawing.Point(280, 639);
            this.labBillID.Name = "labBillID";
            this.labBillID.Size = new System.Drawing.Size(62, 24);
            this.labBillID.TabIndex = 43;
            this.labBillID.Text = "    ";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(416, 639);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 24);
            this.label5.TabIndex = 44;
            this.label5.Text = "货号：";
            // 
            // labBillCode
            // 
            this.labBillCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labBillCode.AutoSize = true;
            this.labBillCode.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labBillCode.ForeColor = System.Drawing.Color.Blue;
            this.labBillCode.Location = new System.Drawing.Point(478, 639);
            this.labBillCode.Name = "labBillCode";
            this.labBillCode.Size = new System.Drawing.Size(62, 24);
            this.labBillCode.TabIndex = 49;
            this.labBillCode.Text = "    ";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(604, 639);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 24);
            this.label7.TabIndex = 48;
            this.label7.Text = "运费：";
            // 
            // labCarriage
            // 
            this.labCarriage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labCarriage.AutoSize = true;
            this.labCarriage.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCarriage.ForeColor = System.Drawing.Color.Blue;
            this.labCarriage.Location = new System.Drawing.Point(671, 639);
            this.labCarriage.Name = "labCarriage";
            this.labCarriage.Size = new System.Drawing.Size(62, 24);
            this.labCarriage.TabIndex = 47;
            this.labCarriage.Text = "    ";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(769, 639);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 24);
            this.label9.TabIndex = 46;
            this.label9.Text = "短途费：";
            // 
            // labXXF
            // 
            this.labXXF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labXXF.AutoSize = true;
            this.labXXF.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labXXF.ForeColor = System.Drawing.Color.Blue;
            this.labXXF.Location = new System.Drawing.Point(856, 639);
            this.labXXF.Name = "labXXF";
            this.labXXF.Size = new System.Drawing.Size(49, 24);
            this.labXXF.TabIndex = 45;
            this.labXXF.Text = "   ";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(962, 639);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 24);
            this.label2.TabIndex = 50;
            this.label2.Text = "快速查找:";
            // 
            // txtBillIDSearch
            // 
            this.txtBillIDSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBillIDSearch.Location = new System.Drawing.Point(1085, 633);
            this.txtBillIDSearch.Name = "txtBillIDSearch";
            this.txtBillIDSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBillIDSearch.Properties.Appearance.Options.UseFont = true;
            this.txtBillIDSearch.Size = new System.Drawing.Size(144, 36);
            this.txtBillIDSearch.TabIndex = 51;
            this.txtBillIDSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillIDSearch_KeyDown);
            // 
            // FrmXXFPut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 680);
            this.Controls.Add(this.txtBillIDSearch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labXXF);
            this.Controls.Add(this.labCarriage);
            this.Controls.Add(this.labBillCode);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labBillID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labEndStation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnPut);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmXXFPut";
            this.Text = "短途费发放";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCardNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXXFIsPutout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillIDSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
