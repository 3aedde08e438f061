/*
 * Looks up freight bills by bill numbers typed one per line, shows them in a paged grid, and sends
 * the ticked rows one at a time to an external express service. BindData is the hub: it gets its
 * WHERE text from GetConditionSql, runs a joined SELECT, binds the result and keeps it in dt,
 * which the display-text handler reads back by row index. Grid events then size the columns, turn
 * coded values into labels and colour cells. advanceCondition decides which filter applies, and
 * isload decides whether an empty result is reported. The upload reads the ticked rows of the
 * bound grid, so a search has to run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.DALSQL;
using MELNEMEX.WareHouseMis.ClientDx.svrPoliceInterface;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillPolice : BaseEditFormMY
    {

        /// <summary>
        /// 查询条件
        /// </summary>
        private string searchSQL = "";

        /// <summary>
        /// 数据表
        /// </summary>
        DataTable dt = null;

        /// <summary>
        /// 高级查询条件
        /// </summary>
        private SearchCondition advanceCondition = null;
        //高级查询窗体
        private FrmAdvanceSearch dlg = null;

        /// <summary>
        /// 判定是不是在
        /// </summary>
        private bool isload = true;

        /// <summary>
        /// Used only to build the Excel template file name in btnImport_Click, giving
        /// "&lt;moduleName&gt;-模板.xls" in the application startup folder.
        /// </summary>
        private string moduleName = "运单查询";

        /// <summary>
        /// Wires every grid event before the form is shown, so the first DataSourceChanged,
        /// CustomColumnDisplayText and RowCellStyle calls already go through this form's handlers.
        /// </summary>
        public FrmFreightBillPolice()
        {
            InitializeComponent();
            InitDictItem();
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // The key joins the form name and the login user's ID, so each user gets a separate
            // grid settings key for this form.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID.ToString();

           
            // The inherited OK and Cancel buttons are hidden because this form only searches and
            // uploads and has no edit result to confirm.
            btnOK.Visible = false;
            btnCancel.Visible = false;

        }

        /// <summary>
        /// Runs for every painted cell, so each branch first checks the column's field name and
        /// only then reads the row value.
        /// </summary>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "TransType")
            {
                // The value is read through the row handle rather than e.CellValue; ToString
                // throws if the cell returns null, so the query must always return this column.
                string stt = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
                if (stt == "快运")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }

            // The three yes/no flag columns always get a bold blue 12pt Tahoma font, whatever
            // their value, so a "是" label stands out.
            if ((e.Column.FieldName == "ISBackTicket") || (e.Column.FieldName == "ISWaitInform") || (e.Column.FieldName == "IsBTWF"))
            {
                Font FontfontBold = new Font("Tahoma", 12F, FontStyle.Bold);
                e.Appearance.Font = FontfontBold;
                e.Appearance.ForeColor = Color.Blue;
            }

            // Highlights frozen payments with the same red-to-light-cyan colours used for the
            // express transport type; the display-text handler shows these same rows with the
            // frozen label.
            if (e.Column.FieldName == "CommisionFreezeState")
            {
                string stt = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "CommisionFreezeState").ToString();
                if (stt == "1")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }

        }

        /// <summary>
        /// Turns stored codes and raw values into display text only; the bound DataTable keeps the
        /// original values, so sorting, summaries and the upload all see the codes and not these
        /// labels.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Blank and sentinel dates both show as empty: a value of 1900-01-01 00:00 or
                    // earlier counts as "no date", while anything later is shown as yyyy-MM-dd
                    // HH:mm:ss.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }

            }
            if (e.Column.FieldName == "StartStation" || e.Column.FieldName == "EndStation")
            {
                // Linear scan of the station list by StationID; the first match wins, and when
                // nothing matches the default display text (the raw ID) is kept.
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }

            if (e.Column.FieldName == "Carriage" || e.Column.FieldName == "Commision" || e.Column.FieldName == "BFValue" || e.Column.FieldName == "SHFValue")
            {
                // Money columns are shown with no decimals, e.g. 12.6 becomes "13"; only the
                // display text changes, so the footer sums still use the full values.
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("f0");
            }
            if (e.Column.FieldName == "BillType")
            {
                // Codes 0 to 3 map to labels; any other code falls through every branch and keeps
                // the raw value as its text.
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                        e.DisplayText = "手工票";
                    else if (e.Value.ToString() == "1")
                        e.DisplayText = "微机票";
                    else if (e.Value.ToString() == "2")
                        e.DisplayText = "移动票";
                    else if (e.Value.ToString() == "3")
                        e.DisplayText = "移动手工票";
            }

            if (e.Column.FieldName == "BillProperty")
            {
                // Codes 0 to 6 map to labels; an unknown code keeps its raw text. The import
                // template header names only codes 0 to 2.
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                        e.DisplayText = "正常票";
                    else if (e.Value.ToString() == "1")
                        e.DisplayText = "返程票";
                    else if (e.Value.ToString() == "2")
                        e.DisplayText = "回单票";
                    else if (e.Value.ToString() == "3")
                        e.DisplayText = "大客户正常票";
                    else if (e.Value.ToString() == "4")
                        e.DisplayText = "取件";
                    else if (e.Value.ToString() == "5")
                        e.DisplayText = "换货";
                    else if (e.Value.ToString() == "6")
                        e.DisplayText = "大客户原返";
            }
            // For the three flag columns, "1" shows "是" and "0" shows blank; any other value keeps
            // its raw text.
            if (e.Column.FieldName == "ISBackTicket")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                        e.DisplayText = "是";
                    else if (e.Value.ToString() == "0")
                        e.DisplayText = "";
            }
            if (e.Column.FieldName == "ISWaitInform")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                        e.DisplayText = "是";
                    else if (e.Value.ToString() == "0")
                        e.DisplayText = "";
            }
            if (e.Column.FieldName == "IsBTWF")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                        e.DisplayText = "是";
                    else if (e.Value.ToString() == "0")
                        e.DisplayText = "";
            }
            if (e.Column.FieldName == "PutCommsionType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                        e.DisplayText = "次日退款";
                    else if (e.Value.ToString() == "0")
                        e.DisplayText = "";
            }
            if (e.Column.FieldName == "CommisionState")
            {
                
                // Code "3" has a fixed label; every other state is worked out by
                // SysCommon.GetCommisionState from the transport state, the collection amount and
                // the member card number on the same row.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "3") e.DisplayText = "已发放";
                    else
                    {
                        // ListSourceRowIndex indexes the data source, not the visible order, so
                        // this stays correct after the grid is sorted; it relies on dt being the
                        // table that is bound right now.
                        DataRow drsec = dt.Rows[e.ListSourceRowIndex];
                        string comm = drsec["Commision"].ToString();
                        string scardnum = drsec["SCardNum"].ToString();
                        string transState = drsec["TransState"].ToString();
                        e.DisplayText = SysCommon.GetCommisionState(transState, e.Value, comm, scardnum);
                    } 
                }
                
            }
            if (e.Column.FieldName == "CommisionFreezeState")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                        e.DisplayText = "冻结";
                    else if (e.Value.ToString() == "0")
                        e.DisplayText = "";
            }

        }

        /// <summary>
        /// Runs after every rebind: all columns are reset to 70 pixels, then dates, phones, the
        /// type column and the memo get their own widths. A user's drag-resizing is lost on the
        /// next search.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in winGridView1.gridView1.Columns)
                {
                    gc.Width = 70;
                }
                // Field names are upper-cased as in BindData's summary lookups; a name with no
                // matching column is skipped by SetGridColumWidth.
                SetGridColumWidth("SendDate".ToUpper(), 130);
                SetGridColumWidth("DownDate".ToUpper(), 130);
                SetGridColumWidth("SignDate".ToUpper(), 130);
                SetGridColumWidth("TakeDate".ToUpper(), 130);
                SetGridColumWidth("AccountDate".ToUpper(), 130);
                SetGridColumWidth("TransType".ToUpper(), 40);
                SetGridColumWidth("SPhone".ToUpper(), 90);
                SetGridColumWidth("EPhone".ToUpper(), 90);
                SetGridColumWidth("Memo".ToUpper(), 200);
            }
        }

        /// <summary>
        /// Returns quietly when the field is not among the grid's columns, so one fixed width list
        /// can serve any column set.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column;
            column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// Puts the cursor in the bill number box so the user can type or paste numbers at once;
        /// the Shown handler does the same.
        /// </summary>
        public override void FormOnLoad()
        {
            txtBillID.Focus();
        }

        private void InitDictItem()
        {
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }



        /// <summary>
        /// Asks for confirmation first. It then deletes one record per selected row through the
        /// service, using each row's ID display text, and reloads once at the end rather than after
        /// each delete.
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;

            int[] rows = winGridView1.GridView1.GetSelectedRows();
            string id;
            foreach (int row in rows)
            {
                id = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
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

        /// <summary>
        /// Forwards to btnAddNew_Click, whose body is empty, so choosing add from the grid does
        /// nothing.
        /// </summary>
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        //开始到处excel数据
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export uses the same WHERE text as the screen but goes through FindToDataTable, so
            // it fetches the whole result rather than one page.
            string conditionSql = GetConditionSql();
            winGridView1.AllToExport = CallerFactory<IFreightBillService>.Instance.FindToDataTable(conditionSql);
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Builds the WHERE text without the "Where" keyword. A set advance condition is used as it
        /// is and the typed numbers are ignored.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition sc = this.advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
                if (txtBillID.Text.Trim() != "")
                {
                    string str = txtBillID.Text.Trim();
                    string param = "";
                    // Each non-empty line is one bill number. Single quotes are doubled before
                    // quoting, e.g. "A1\r\nB'2" becomes 'A1','B''2' for the IN condition.
                    string[] ss = str.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string s in ss)
                    {
                        param = param + "'" + s.Replace("'", "''") + "',";
                    }
                    param = param.TrimEnd(',');
                    sc.AddCondition("BillID", param, SqlOperator.In);
                }
                else
                {
                    // With neither input nor advance condition, the tip is shown and an empty
                    // condition is built; BindData checks this case itself, so it never reaches
                    // here from there.
                    MessageUtil.ShowTips("请输入票号!");
                }
            }

            // Every occurrence of "Where" is removed, not just the leading keyword, so the text
            // can follow the "where" that BindData adds.
            string cSql = sc.BuildConditionSql().Replace("Where", "");
            return cSql;
        }

        /// <summary>
        /// Sets the visible columns and their captions, then, if there is input, runs the query,
        /// rebinds the grid, reports an empty result and sets footer totals.
        /// </summary>
        private void BindData()
        {
            // Order and names here control which result columns the grid shows; IDNumber is
            // selected but not listed, so its caption alias has no visible column.
            winGridView1.DisplayColumns = "TransType,BillID,BillProperty,State,TakeDate,CommisionState,CommisionFreezeState,BillCode,SendDate,Saddress,SName,SPhone,Eaddress,EName,EPhone,FreightName,Payment,Carriage,OutSideFee,Commision,XXFValue,BFValue,SHFValue,RelationBillID,ExtBillID,Memo,ISBackTicket,ISWaitInform,IsBTWF,PutCommsionType,BillType,SCardNum";
            // Service-wide captions are loaded first; the AddColumnAlias calls after it add or
            // override captions for the computed and joined columns.
            winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("TransType", "类别");
            winGridView1.AddColumnAlias("OutSideFee", "省外运费");
            winGridView1.AddColumnAlias("IDNumber", "发货身份证号");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("Eaddress", "到达站");
            winGridView1.AddColumnAlias("TakeDate", "提货日期");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("BillProperty", "单据类型");
            winGridView1.AddColumnAlias("CommisionState", "货款状态");
            winGridView1.AddColumnAlias("RelationBillID", "返程票号");
            winGridView1.AddColumnAlias("BillType", "票据类型");
            winGridView1.AddColumnAlias("SCardNum", "会员卡");
            winGridView1.AddColumnAlias("SignDate", "无卡/有卡回签日期");
            winGridView1.AddColumnAlias("DownDate", "无卡/有卡下载日期");
            winGridView1.AddColumnAlias("AccountDate", "无卡/有卡转账日期");
            winGridView1.AddColumnAlias("TPoundage", "手续费");
            winGridView1.AddColumnAlias("TCommison", "实发金额");
            winGridView1.AddColumnAlias("CommisionFreezeState", "货款冻结");


            // Bill numbers must be typed unless an advance condition is set, or nothing is
            // queried.
            if (txtBillID.Text.Trim() == "" && advanceCondition == null)
            {
                MessageUtil.ShowTips("请输入票号!");
            }
            else
            {
                string conditionSql = GetConditionSql();

                // Station names come from two joins to the city list under the aliases Saddress
                // and Eaddress; IDNumber is a subquery matching the shipper's name, phone and
                // start station in the receiver table.
                string selectValue = "a.TransType,BillID,a.BillProperty,State,TakeDate,CommisionState,TransState,BillCode,SendDate,\r\n" +
                             "                             c.StationName Saddress,SName,(select IDNumber from TC_Receiver with(nolock) where ReceiverType='发货' and endstation=a.startstation and Reveiver=a.SName and Tel=a.SPhone and R_AddStation=a.startstation) IDNumber,SPhone,d.StationName Eaddress,EName,EPhone,FreightName,Payment,Carriage,OutSideFee,Commision,XXFValue,BFValue,SHFValue,RelationBillID,ExtBillID,a.Memo,ISBackTicket,ISWaitInform,IsBTWF,PutCommsionType,BillType,SCardNum,a.CommisionFreezeState "
                ;
                string fromValue = " tf_freightbill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.billpkid \r\n" +
                             "                             left join tm_citylist c with(nolock) on c.StationID=a.StartStation  \r\n" +
                             "                                         left join tm_citylist d with(nolock) on d.StationID=a.EndStation";
                // Example: typing 1001 and 1002 gives "select ... where BillID IN ('1001','1002')
                // order by a.Senddate desc", newest shipments first.
                this.searchSQL = "select " + selectValue + " from " + fromValue + " where " + conditionSql + " order by a.Senddate desc";
                dt = CallerFactory<IFreightBillService>.Instance.SqlTable(this.searchSQL);
                winGridView1.DataSource = dt;

                winGridView1.PrintTitle = "运单主表报表";
                // isload is false only during btnSearch_Click, so the empty-result tip and input
                // reset happen for the search button but not for Enter, refresh or an advance
                // condition.
                if (dt.Rows.Count <= 0 && isload == false)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    txtBillID.Text = "";
                    txtBillID.Focus();
                }
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Footer sums are set on six money columns after binding; the lookups use
                // upper-cased field names, like the width settings.
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["OutSideFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
        }

        /// <summary>
        /// 重点查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The button always searches by the typed numbers, so it first drops any condition
            // left from advanced search.
            advanceCondition = null;
            isload = false;
            BindData();
            // Restored right after, so later rebinds from other paths stay quiet on empty results.
            isload = true;

        }

        /// <summary>
        /// 新增！
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in a search box runs the same path as the search button, which clears any advance
        /// condition.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// The import dialog calls ExcelData_OnDataSave for each sheet row and OnRefreshData when
        /// done, which reloads the grid.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateFileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(templateFileName, Path.Combine(System.Windows.Forms.Application.StartupPath, templateFileName));
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported sheet row to a new bill by its Chinese header text; every header must
        /// exist in the sheet. Returns the service's insert result so the import dialog can count
        /// successes.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool inserted = false;
            bool b = false;
            DateTime errDate = Convert.ToDateTime("1900-01-01");
            DateTime dt;

            FreightBillInfo ent = new FreightBillInfo();
            ent.BillID = dr["票号"].ToString();
            ent.BillCode = dr["货号"].ToString();
            ent.ExtBillID = dr["外联单号"].ToString();
            // Dates that fail to parse, or are not after 1900-01-01, are left unset rather than
            // stored as the sentinel.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt) && dt > errDate)
            {
                ent.SendDate = dt;
            }
            ent.StartStation = dr["起运站编号"].ToString();
            ent.EndStation = dr["到达站编号"].ToString();
            ent.SubCity = dr["终到站"].ToString();
            ent.TransType = dr["运输类别(普运/快运)"].ToString();
            ent.SCardNum = dr["会员卡"].ToString();
            ent.ISBackTicket = dr["签回单"].ToString();
            ent.ISWaitInform = dr["等通知放货"].ToString();
            ent.SName = dr["发货人"].ToString();
            ent.SPhone = dr["发货电话"].ToString();
            ent.EName = dr["收货人"].ToString();
            ent.EPhone = dr["收货电话"].ToString();
            ent.FreightName = dr["货名"].ToString();
            ent.Pack = dr["包装"].ToString();
            // Numeric cells go through ToInt32 or ToDecimal with 0 as the fallback value given to
            // the call.
            ent.FreightNum = dr["件数"].ToString().ToInt32(0);
            ent.Weight = dr["重量"].ToString().ToDecimal(0);
            ent.Bulk = dr["体积"].ToString().ToDecimal(0);
            ent.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            ent.Memo = dr["备注"].ToString();
            ent.State = dr["货物状态"].ToString();
            ent.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            ent.BillType = dr["票种:0手工1微机,2移动"].ToString();
            ent.RelationBillID = dr["相关联票号"].ToString();
            ent.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            ent.Carriage = dr["运费"].ToString().ToDecimal(0);
            ent.Payment = dr["运费方式"].ToString();
            ent.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            ent.SHFPay = dr["送货费方式"].ToString();
            ent.FreightValue = dr["保价"].ToString().ToDecimal(0);
            ent.BFRate = dr["保价率"].ToString().ToDecimal(0);
            ent.BFValue = dr["保费"].ToString().ToDecimal(0);
            ent.Commision = dr["代收款"].ToString().ToDecimal(0);
            ent.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            ent.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            ent.TaxValue = dr["税金"].ToString().ToDecimal(0);
            ent.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt) && dt > errDate)
            {
                ent.FillDate = dt;
            }
            ent.PrivateCode = dr["内部号"].ToString();
            ent.FillCorp = dr["开票公司"].ToString();
            ent.FillDept = dr["开票部门"].ToString();
            ent.FillStation = dr["开票网点"].ToString();

            inserted = CallerFactory<IFreightBillService>.Instance.Insert(ent);

            return inserted;
        }

        /// <summary>
        /// Collects the ticked rows into a table under the external field names, then sends each
        /// row as a separate JSON request and reports the rows whose reply signals failure.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            bool r = true;

            DataTable dtin = new DataTable();
            dtin.Columns.Add("hydh");
            dtin.Columns.Add("jjrxm");
            dtin.Columns.Add("jjrlxdh");
            dtin.Columns.Add("jdwpmc");
            dtin.Columns.Add("sjrxm");
            dtin.Columns.Add("sjrlxdh");
            dtin.Columns.Add("sjrxz");
            dtin.Columns.Add("sfxykh");
            dtin.Columns.Add("qybm");
            dtin.Columns.Add("qysqm");

            DataRow drin = null;
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                // The tick state is read from the last grid column, which the form takes to be the
                // checkbox column; only the literal string "True" counts as ticked.
                string res = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (res == "True")
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    drin = dtin.NewRow();
                    drin["hydh"] = Convert.ToString(dr["BillId"].ToString());
                    drin["jjrxm"] = Convert.ToString(dr["SName"].ToString());
                    drin["jjrlxdh"] = Convert.ToString(dr["SPhone"].ToString());
                    drin["jdwpmc"] = Convert.ToString(dr["FreightName"].ToString());
                    drin["sjrxm"] = Convert.ToString(dr["EName"].ToString());
                    drin["sjrlxdh"] = Convert.ToString(dr["EPhone"].ToString());
                    drin["sjrxz"] = Convert.ToString(dr["EAddress"].ToString());
                    // The member-card flag is "1" when the card number is non-empty after
                    // trimming, otherwise "0".
                    drin["sfxykh"] = Convert.ToString(dr["SCardNum"]).ToString().Trim() == "" ? "0" : "1";
                    drin["qybm"] = Convert.ToString("YOUR_ENTERPRISE_CODE");
                    drin["qysqm"] = Convert.ToString("YOUR_ENTERPRISE_AUTH_CODE");
                    dtin.Rows.Add(drin);
                }

            }
            // Stops before any service call when no row is ticked.
            if (dtin.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能上传");
                return;
            }
            int k = 0;
            string BillId = "";
            string msg = "";
            try
            {
                // Both buttons stay disabled while uploading so a new search cannot rebind the
                // grid mid-loop; finally enables them again even after an exception.
                btnSearch.Enabled = false;
                btnExport.Enabled = false;
                for (int i = 0; i < dtin.Rows.Count; i++)
                {
                    DataRow dr = dtin.Rows[i];
                    // The JSON text is built by string joining, so the field values go out exactly
                    // as stored, without JSON escaping.
                    string sameplejson = "{\"functioncode\": \"2001\",\"hydh\": \"" + dr["hydh"].ToString() + "\",\"jjrxm\": \"" + dr["jjrxm"].ToString() + "\",\"jjrlxdh\": \"" + dr["jjrlxdh"].ToString() + "\",";
                    sameplejson += "\"jdwpmc\": \"" + dr["jdwpmc"].ToString() + "\",\"sjrxm\": \"" + dr["sjrxm"].ToString() + "\",\"sjrlxdh\": \"" + dr["sjrlxdh"].ToString() + "\",\"sjrxz\": \"" + dr["sjrxz"].ToString() + "\",";
                    sameplejson += "\"sfxykh\": \"" + dr["sfxykh"].ToString() + "\",\"qybm\": \"" + dr["qybm"].ToString() + "\",\"qysqm\": \"" + dr["qysqm"].ToString() + "\"}";

                    // A new client is created for each row; each call is separate, so rows sent
                    // before a failure stay sent.
                    ExpressServiceClient export = new ExpressServiceClient();
                    string res = export.funMain(sameplejson);
                    // A reply that contains "-1" after its first character marks the row as
                    // failed; other rows go on uploading.
                    if (res.IndexOf("-1") > 0)
                    {
                        msg += "票号:" + dr["hydh"].ToString() + ";";
                    }
                    // k and BillId are updated only after a call returns, so in the catch they
                    // name the last row that finished, or 0 and empty text if the first call
                    // throws.
                    k = i;
                    BillId = dr["hydh"].ToString();

                }
                if (msg.Trim() != "")
                {
                    MessageDxUtil.ShowTips("部分票据上传有误：" + msg);
                }
                else
                {
                    MessageDxUtil.ShowTips("上传成功!");
                }


            }
            catch
            {
                // Any exception ends the loop, and the message reports the position where the
                // upload stopped.
                MessageDxUtil.ShowTips("第" + k + "行、票号" + BillId + "及之后数据未能成功上传!");
            }
            finally
            {
                btnSearch.Enabled = true;
                btnExport.Enabled = true;
            }
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once and reused, so the conditions set in it last between
            // openings.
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

        /// <summary>
        /// Saving a condition in the dialog triggers this; the condition then replaces the typed
        /// bill numbers in every rebind until the search button clears it.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// Opens the detail form only when the double-click lands on a data cell of the focused
        /// row, not on headers or empty space.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int selectrow = winGridView1.gridView1.FocusedRowHandle;
            if (selectrow < 0) return;


            // The mouse point is converted into the grid's client coordinates before hit testing,
            // because CalcHitInfo expects view-relative points.
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hi = winGridView1.gridView1.CalcHitInfo(pt);
            if (!hi.InRowCell)
            {
                return;
            }

            // Rows with an empty bill number open nothing.
            string billid = winGridView1.gridView1.GetRowCellValue(selectrow, "BillID").ToString();
            if (billid == "") return;
            FrmFreightBillDirects frm = new FrmFreightBillDirects();
            frm.billid = billid;
            frm.ShowDialog();


        }

        private void FrmFreightBillSearch_Shown(object sender, EventArgs e)
        {
            txtBillID.Focus();
        }

        /// <summary>
        /// Enter in the number box rebinds with the current state, so any advance condition still
        /// wins, then selects the text so the next paste replaces it.
        /// </summary>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BindData();
                txtBillID.SelectAll();
            }

        }

            
    }
}
