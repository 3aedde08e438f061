/*
 * Runs a per-station summary query over truck detail rows and shows it in a paged grid with sum
 * footers. The filter comes from one of two places: the advanced search dialog's condition, or the
 * station picker plus two date editors. The search button clears the dialog condition so the plain
 * fields apply again. Almost every action ends in BindData: the button, Enter in a filter field,
 * grid refresh, a dialog condition change and an Excel import refresh. BindData stores its result
 * in dtinfo, which the Excel export later reads.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public partial class FrmPSHZList : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// When not null, GetConditionSql uses this condition in place of the station and state
        /// filters; the date range is appended in both cases. dlg_ConditionChanged sets it and
        /// btnSearch_Click clears it.
        /// </summary>
        SearchCondition advanceCondition = null;
        /// <summary>
        /// The table last returned by BindData. It is null until the first query, and
        /// btnExport_Click checks for that before reading rows.
        /// </summary>
        private DataTable dtinfo = null;

        string moduleName = "市内配送汇总";
        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and reused afterwards, so its
        /// ConditionChanged handler is attached only once.
        /// </summary>
        FrmAdvanceSearch dlg = null;        //高级查询对话框

        public FrmPSHZList()
        {
            InitializeComponent();
            InitDictItem();

            // These grid events are wired here rather than in the designer, so each handler is
            // attached once per form instance.
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            winGridView1.OnAddNew += winGridView1_OnAddNew;
            winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            // Every DataSource assignment in BindData raises this event, so all column widths are
            // reset before the footer is configured.
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView1.BestFitColumnWith = false;

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;

            //绑定键盘事件
            foreach (Control ctrl in this.layoutControl1.Controls)
            {
                // Only direct children of layoutControl1 get the handler: the station picker and
                // the two date editors. Pressing Enter in any of them runs a plain search.
                ctrl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }


        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// This changes display text only, never the cell value. DBNull and dates on or before
        /// 1900-01-01 show blank. Other dates are cut to minutes, so 08:30:15 shows as "… 08:30".
        /// Decimal cells that are DBNull or exactly 0 show blank. Nonzero decimals keep the grid's
        /// default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string strFieldName;

            //控制日期格式显示
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                strFieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The comparison is <=, so a value of exactly 1900-01-01 00:00 also counts as
                    // empty. The literal is parsed with the current culture.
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
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                strFieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }

        }
        /// <summary>
        /// Gives every column a fixed width of 100 each time the data source changes. This matches
        /// BestFitColumnWith being turned off in the constructor.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //控制列的宽度
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
            }
        }
        /// <summary>
        /// 设置GridView列宽
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="width">宽度</param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field, so an unknown name leaves the
            // grid unchanged.
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        public override void FormOnLoad()
        {
        }
        private void InitDictItem()
        {
            // Setting Text overrides the designer's EditValue. The default window runs from
            // yesterday 08:00:00 to today 08:00:00; for example, on the 10th it is the 9th
            // 08:00:00 to the 10th 08:00:00.
            txtLDate1.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd 08:00:00");


            // The station list is bound before the login user's station is assigned to the picker.
            txtStartStation.BindData();

            //如果不是超级管理员，则看自己网点的信息
            if (LoginUserInfo.SType != -1)
            {
                txtStartStation.CustomStationValue = LoginUserInfo.StationID;
                txtStartStation.Enabled = false;
            }
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No cancels without changes. Otherwise each selected row's displayed ID
            // text is sent to the service's Delete one at a time, and the grid is reloaded once
            // after the loop.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;

            int[] selectRows = winGridView1.GridView1.GetSelectedRows();
            foreach (int row in selectRows)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IHQTruckService>.Instance.Delete(id);
            }
            BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");

            //构造左右切换需要的数据集
            List<string> lst = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string rowID = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                lst.Add(rowID);
            }

            if (!string.IsNullOrEmpty(id))
            {
            }
        }
        /// <summary>
        /// 添加完成后事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
            // Hands the grid's current data source to the exporter. The as cast gives null when
            // that source is not a DataTable.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 根据查询条件构造查询语句
        /// </summary>
        private string GetConditionSql()
        {
            // Returns a where fragment without the keyword, because BindData writes its own
            // "where". The default condition requires the StartStation equal to the picker value,
            // Stype 0 on both joined city rows, and ReciveState in T or Y. The In value is passed
            // already quoted.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("StartStation", txtStartStation.CustomStationValue.ToString(), SqlOperator.Equal);
                condition.AddCondition("d.Stype", "0", SqlOperator.Equal);
                condition.AddCondition("c.Stype", "0", SqlOperator.Equal);
                condition.AddCondition("ReciveState", "'T','Y'", SqlOperator.In);
            }
            // Strips the "Where" keyword produced by BuildConditionSql; Replace is case-sensitive.
            string strWhere = condition.BuildConditionSql().Replace("Where", "");
            // An empty editor leaves that side of the range open. Both bounds are inclusive, and
            // each is joined with "and" after the condition clauses. The DateTime from ToDateTime
            // is written into the quotes through its default string form.
            if (txtLDate1.Text != "")
            {
                strWhere += " and OperDate>='" + txtLDate1.Text.ToDateTime() + "'";
            }
            if (txtLDate2.Text != "")
            {
                strWhere += " and OperDate<='" + txtLDate2.Text.ToDateTime() + "'";
            }
            return strWhere;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Display columns and aliases are set again on every bind, before the data is
            // assigned.
            winGridView1.DisplayColumns = "StartStation,StationName,Carriage,CheckCarriage,SHFValue,BFValue,Commision";

            winGridView1.AddColumnAlias("StartStation","起运站");
            winGridView1.AddColumnAlias("Stationname","起运站名称");
            winGridView1.AddColumnAlias("Carriage","运费");
            winGridView1.AddColumnAlias("CheckCarriage","手核");
            winGridView1.AddColumnAlias("SHFValue","送货费");
            winGridView1.AddColumnAlias("BFValue","保费");
            winGridView1.AddColumnAlias("Commision","代收货款");

            string strWhere = GetConditionSql();
            // Groups by start station and station name and sums freight, hand-checked freight,
            // collection amount, and the Deliver and BF fields. Those last two are aliased to
            // SHFValue and BFValue to match the display columns. The detail rows are left-joined
            // to bills, then to the city list twice: c for the start station and d for the end
            // station, which the Stype filters refer to.
            string strSql = "select startstation,c.Stationname," +
                            "sum(a.Carriage) Carriage,sum(a.CheckCarriage) CheckCarriage,sum(a.Commision) Commision" +
                            ",sum(a.Deliver) SHFValue,sum(a.BF) BFValue" +
                            " from tf_stationTruckDetail a " +
                            "left join tf_freightbill b on a.billpkid=b.id " +
                            "left join tm_citylist c on b.StartStation=c.StationID " +
                            "left join tm_citylist d on b.EndStation=d.StationID " +
                            "where " + strWhere + " group by startstation,c.Stationname " ;

            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql);


            // The table is bound even when it is empty, so an earlier result is always cleared
            // from view.
            winGridView1.DataSource = dtinfo;

            // With no rows, a notice is shown and the read-only and footer setup is skipped.
            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            //设置只读
            for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
            {
                winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // These lookups use upper-case field names. The indexer returns null for a name the
            // view lacks, so these lines depend on the returned table naming its columns that way.
            winGridView1.gridView1.Columns["CheckCarriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.PrintTitle = "市内配送汇总";

            
        }

        // 查询按钮事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql rebuild the filter from the
            // station picker; the dates apply either way.
            advanceCondition = null;    //采用普通查询的时候设置为null
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }

        ////<summary>
        ////响应数据控件键盘事件
        ////如果回车，则默认执行查询
        ////</summary>
        ////<param name="sender"></param>
        ////<param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter triggers the same path as the search button, including the reset of the
            // advanced condition.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入Excel数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is named after moduleName and looked up in the application startup
            // folder. The import dialog calls ExcelData_OnDataSave for each row and
            // ExcelData_OnRefreshData to reload the grid.
            string fileName = string.Format("{0}-模板.xls", moduleName);
            //打开对话框
            FrmImportExcelData frmExcelData = new FrmImportExcelData();
            frmExcelData.SetTemplate(fileName, Path.Combine(Application.StartupPath, fileName));
            frmExcelData.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frmExcelData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frmExcelData.ShowDialog();
        }

        /// <summary>
        /// 客户端请求更新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 响应客户端请求保存
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one imported row to an HQTruckInfo by its header texts and inserts it; the
            // return value is the service's Insert result. A missing header makes the DataRow
            // indexer throw. Numbers go through the ToDecimal and ToInt32 extensions.
            bool isSucess = false;
            bool isError = false;

            DateTime defaultDT = Convert.ToDateTime("1900-01-01");
            DateTime tempDT;

            HQTruckInfo truck = new HQTruckInfo();
            truck.TruckNum = dr["车次编号"].ToString(); 
            truck.SendStation = dr["发车网点"].ToString(); 
            truck.ArriveStation = dr["到达网点"].ToString(); 
            // A date field is set only when it parses and is later than 1900-01-01. Blank,
            // unparsable or sentinel text leaves the property at its default; the same rule
            // repeats for the other three dates.
            if (DateTime.TryParse(dr["发车时间"].ToString(), out tempDT) && tempDT > defaultDT)
            {
                truck.LDate = tempDT;
            }
            truck.TruckCard = dr["车牌号"].ToString(); 
            truck.Driver = dr["司机"].ToString(); 
            truck.DriverPhone = dr["电话"].ToString(); 
            truck.FeeTotal = dr["总运值"].ToString().ToDecimal(); 
            truck.Total = dr["总件数"].ToString().ToInt32(); 
            truck.TruckFee = dr["车费"].ToString().ToDecimal();
            truck.BalanceType = dr["车费结算(回付/提付)"].ToString(); 
            truck.Remark = dr["备注"].ToString(); 
            truck.OperName = dr["操作人"].ToString(); 
            if (DateTime.TryParse(dr["操作时间"].ToString(), out tempDT) && tempDT > defaultDT)
            {
                truck.OperDate = tempDT;
            }
            truck.IsSend = dr["是否发车"].ToString(); 
            truck.WorkgroupID = dr["装车组编号"].ToString(); 
            truck.IsSign = dr["是否签收"].ToString(); 
            truck.Signer = dr["签收人"].ToString(); 
            if (DateTime.TryParse(dr["签收时间"].ToString(), out tempDT) && tempDT > defaultDT)
            {
                truck.SignDate = tempDT;
            }
            truck.IsBalance = dr["是否结算(车费为0，默认已结算)"].ToString(); 
            truck.BalanceTruckFee = dr["结算车费(实际签收)"].ToString().ToDecimal(); 
            truck.BalanceOperName = dr["结算人"].ToString(); 
            if (DateTime.TryParse(dr["结算时间"].ToString(), out tempDT) && tempDT > defaultDT)
            {
                truck.BalanceDate = tempDT;
            }




            isSucess = CallerFactory<IHQTruckService>.Instance.Insert(truck);

            return isSucess;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is moduleName, a dash and today's date as yyyyMMdd with an
            // .xls extension. An empty result means the dialog was cancelled, and nothing happens.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls",moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(fileName))
            {
                DataTable dt = DataTableHelper.CreateTable("序号|int,日期,发付,月结,回单付,代扣,提付,储值,运费,手核运费,送货费,保费,代收款");
                     



                // The sequence number starts at 1 and goes up by one per exported row.
                int i = 1;
                for (int j = 0; dtinfo != null && j < dtinfo.Rows.Count; j++)
                {
                    DataRow row;
                    row = dt.NewRow();
                    row["序号"] = i++;
                    // GetCellText returns an empty string for any name that is not a column of
                    // dtinfo. Each field the summary query does not produce is therefore written
                    // as blank.
                    row["日期"] = GetCellText(dtinfo.Rows[j], "LDate");
                    row["发付"] = GetCellText(dtinfo.Rows[j], "SignFF");
                    row["月结"] = GetCellText(dtinfo.Rows[j], "SignYJ");
                    row["回单付"] = GetCellText(dtinfo.Rows[j], "SignHDF");
                    row["代扣"] = GetCellText(dtinfo.Rows[j], "SignDK");
                    row["提付"] = GetCellText(dtinfo.Rows[j], "SignTF");
                    row["储值"] = GetCellText(dtinfo.Rows[j], "SignCZ");
                    row["手核运费"] = GetCellText(dtinfo.Rows[j], "CheckCarriage");
                    row["运费"] = GetCellText(dtinfo.Rows[j], "Carriage");
                    row["送货费"] = GetCellText(dtinfo.Rows[j], "SHFValue");
                    row["保费"] = GetCellText(dtinfo.Rows[j], "BFValue");
                    row["代收款"] = GetCellText(dtinfo.Rows[j], "Commision");
                    dt.Rows.Add(row);
                }
                try
                {
                    string outMsg = "";
                    // A non-empty outMsg is treated as a failure and shown as an error. Exceptions
                    // are logged and their message shown, so a failed export never reaches the
                    // open-file prompt.
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out outMsg);
                    if (!string.IsNullOrEmpty(outMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", outMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with whatever program the system associates
                            // with it.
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

        private static string GetCellText(DataRow dr, string columnName)
        {
            // Checks for the column first, because indexing a DataRow by a missing column name
            // throws.
            return dr.Table.Columns.Contains(columnName) ? dr[columnName].ToString() : "";
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                // The field types, aliases and display columns come from the truck service once,
                // when the dialog is first built. Later clicks reopen the same dialog.
                dlg = new FrmAdvanceSearch();                
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The dialog's condition replaces the station and state filters until the search
            // button or Enter clears it; the date editors still bound the range.
            this.advanceCondition = condition;
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Negative handles mean no data row is focused, for example a group row or an empty
            // grid, so the handler stops there.
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0) return;

            // The mouse position is converted to the grid control's client coordinates for the hit
            // test. Double-clicks outside a row cell, such as on headers or empty space, are
            // ignored.
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(pt);
            if (!info.InRowCell) return;

            //得到当行的数据



            DataRow row = winGridView1.gridView1.GetDataRow(rowHandle);


        }

      
        
    }
}
