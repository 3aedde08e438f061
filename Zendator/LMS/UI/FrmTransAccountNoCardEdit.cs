/*
 * Builds a batch of freight bills whose collected payments are paid by bank transfer to one payee
 * who has no member card, then hands the batch to a confirm dialog. The constructor loads the
 * configuration values that every later query needs. The user then enters the payee's name, bank,
 * card number and ID card, followed by bill numbers. BindData looks up each bill through
 * ISCardDownloadService, checks it and adds it to the shared table dtBind, which the grid shows.
 * Bind_Data loads pre-entered records, by payee or by a saved transfer id, into the same table.
 * SaveTempData stores the batch, and Balance passes it to FrmTransBillConfirm; after either of
 * these, or after clear-all, dtBind is reset to null and BindNull rebinds an empty grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.IO;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.WareHouseMis.UI;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    public partial class FrmTransAccountNoCardEdit : BaseDock
    {
        #region 属性
        /// <summary>
        /// Holds the full result of the most recent bill lookup in BindData. Only its first row is
        /// read, because each lookup is for one bill number.
        /// </summary>
        private DataTable dtSelect = null;
        /// <summary>
        /// The batch of accepted bills, bound to the grid. Null means no batch has been started.
        /// The first accepted result table becomes this table, so its schema comes from the service
        /// and not from BindNull. It is set back to null after a successful submit, a temporary
        /// save, a clear-all and the loading of a saved transfer.
        /// </summary>
        private DataTable dtBind = null;
        private DataTable dtBindOld = null;

        //配置表字段
        private string CompanyCardSN = "";
        /// <summary>
        /// Both company card values are filled only for centre users (SType -1) in InitDictItem.
        /// For other users they stay empty, and the download query and the confirm dialog receive
        /// the empty values.
        /// </summary>
        private string CompanyCardSW = "";

        //关联单据号
        private string strTransBillID = "0";
        //单据状态
        private string strTransBillState = "0";

        //网点转让卡号        
        private string StationCardSN = "";
        /// <summary>
        /// In this class the station card values are only ever assigned empty strings, so every
        /// query and dialog that takes them receives "".
        /// </summary>
        private string StationCardSW = "";
        //代办点转让卡号
        private string BaseCommision = "";
        //河南省cityid
        private string HNProvinceid = "";
        //下载单数
        private string BillCount = "";
        //下载类型即佣金性质
        private string PutCommsionType = "";
        //结算日期
        private string TakeDate = DateTime.Now.ToString("yyyy-MM-dd");
        private string strBillCount = "1";
        //微信预录失败的单号
        private string strWXFailedIDs = "";
        /// <summary>
        /// Comma-separated bill numbers of pre-entered bills that no longer qualify, collected by
        /// Bind_Data. Balance passes this list, with strWXFailedIDs (the matching detail IDs), to
        /// the confirm dialog.
        /// </summary>
        private string strFailedBillIDs = "";
        //关闭标识
        private bool bCloseing = false;
        //付款对象
        private string PutObject = "";
        //银行
        private string BankName = "";
        //银行卡号
        private string CardNum = "1";
        //存储查询时收款人，避免录入后更改导致数据取值不正确
        private string strAccountName = "";


        #endregion

        /// <summary>
        /// Set by the advanced search dialog through dlg_ConditionChanged and cleared by
        /// btnSearch_Click. GetConditionSql falls back to an empty condition while it is null.
        /// </summary>
        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced-search click and reused after that, so the dialog keeps
        /// its settings and its single ConditionChanged subscription between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;

        /// <summary>
        /// Used to build the import template file name. For example, btnImport_Click asks for
        /// "无卡转账-模板.xls" in the application's startup folder.
        /// </summary>
        private string moduleName = "无卡转账";
        public FrmTransAccountNoCardEdit()
        {
            // The designer controls must exist before InitDictItem runs, because it fills the bank
            // combo and focuses the payee name box.
            InitializeComponent();

            // Runs the configuration lookups inside the constructor. If a required config row or
            // the province row is missing, the indexing throws and the form cannot be constructed.
            InitDictItem();

            // Wires the grid's toolbar and menu events to the handlers below. Export, refresh, add
            // and delete all go back to BindData or Balance.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // The DataSourceChanged handler resets column widths each time a table is bound. This
            // covers BindNull's empty table and the first bill's result table.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            // The display-text handler blanks placeholder dates, and the cell-style handler
            // colours lost-state and amount cells.
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // The closing handler warns about bills that are still unsaved in dtBind.
            this.FormClosing += new FormClosingEventHandler(FrmTransAccountNoCardEdit_FormClosing);
            // Hides the grid's built-in add, edit and delete menu items. Rows are added by
            // entering bill numbers and are removed one at a time with btnCancel.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // The grid's saved settings key combines the form name and the user id, so each user
            // keeps their own layout.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID;
        }

        /// <summary>
        /// 将挂失及解挂的运单标记颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only the LostState column is coloured. The value is read from the row by its handle,
            // not from e.CellValue.
            if (e.Column.FieldName == "LostState")
            {
                // The cell value is converted with ToString, so a row without LostState throws
                // here.
                string value = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "LostState").ToString();
                // A lost (挂失) bill gets a blue-to-light-cyan background.
                if (value == "挂失")
                {
                    e.Appearance.BackColor = Color.Blue;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
                // A bill whose loss was lifted (解挂) gets a red-to-light-cyan background. Any other
                // LostState value keeps the default look.
                if (value == "解挂")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
            //代收款和发货人显示红色
            if (e.Column.FieldName == "Commision" || e.Column.FieldName == "SName")
            {
                // The collected amount and the shipper name are always shown in red text, whatever
                // the row's state.
                e.Appearance.ForeColor = Color.Red;
            }
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Applies to both plain and nullable DateTime columns. Columns that hold dates as
            // strings or decimals are left as the grid formats them.
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(Nullable<System.DateTime>))
            {
                // A null value keeps the grid's default text. DBNull is handled by the next check
                // before any conversion is tried.
                if (e.Value != null)
                {
                    // Dates at or before 1900-01-01 are treated as empty placeholders and shown
                    // blank.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Real dates drop the time part. For example, 2:30 PM on the 5th of a
                        // month is shown only as year-month-day, such as "yyyy-MM-dd".
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
        }

        /// <summary>
        /// 初始化表单显示的字段的宽度
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // With no columns, for example before any table is bound, there is nothing to size.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    // Gives every column the same width of 90 pixels, because BestFitColumnWith is
                    // turned off in the constructor.
                    col.Width = 90;
                }
                // Every column is reset to 90 on each rebind, and only Memo is widened afterwards.
                SetGridColumWidth("Memo", 200);
            }
        }

        //设置列宽
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when the bound table has no such field, so the width
            // is set only if the column exists.
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }



        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void FormOnLoad()
        {
            // Each load starts with an empty grid that only has its header columns.
            BindNull();
        }

        /// <summary>
        /// Rebinds the grid to a fresh table that has columns but no rows, and clears the bill
        /// labels. Callers set dtBind to null first, so the next accepted bill starts a new batch.
        /// </summary>
        private void BindNull()
        {
            // Column aliases are registered before binding, so the new columns appear with their
            // display captions.
            GetHeader();
            DataTable dtbind = new DataTable();
            DataColumn dtcol = new DataColumn("ID", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("TransBillID", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("BillID", Type.GetType("System.Decimal"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("SAddress", Type.GetType("System.Decimal"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("EAddress", Type.GetType("System.Decimal"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("SendDate", Type.GetType("System.Decimal"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("TakeDate", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("SName", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("SMobile", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("Payment", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("Commision", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("DKCarriage", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("SHFValue", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("Poundage", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("FactHitMoney", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("LostState", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            dtcol = new DataColumn("StartStation", Type.GetType("System.String"));
            dtbind.Columns.Add(dtcol);
            // The empty table only gives the grid its columns; the first accepted bill replaces it
            // as the bound source.
            winGridView1.DataSource = dtbind; CancelBillInfo();
            // Clears the labels that show the last looked-up bill, so no details from the previous
            // batch remain.
            LBillId.Text = "";
            LEaddress.Text = "";
            LState.Text = "";
            lblPoundage.Text = "";
            LSName.Text = "";
            LCommisionState.Text = "";
        }

        /// <summary>
        /// Clears the bill-number, amount and fee labels after a row is removed. BindNull
        /// overwrites LBillId's single space with an empty string right after calling this.
        /// </summary>
        private void CancelBillInfo()
        {
            LBillId.Text = " "; lblCommision.Text = ""; lblPoundage.Text = "";
        }

        /// <summary>
        /// 初始化相关字典项
        /// </summary>
        private void InitDictItem()
        {
            DataTable dt = null;
            #region 付款对象
            // Maps the login station type to the payment object passed to the download queries.
            // Any SType other than -1, 0 or 1 leaves PutObject empty here; BindData rejects such
            // users later.
            if (LoginUserInfo.SType == -1)
            {
                PutObject = "-1";
            }
            else if (LoginUserInfo.SType == 0)
            {
                PutObject = "0";
            }
            else if (LoginUserInfo.SType == 1)
            {
                PutObject = "1";
            }
            #endregion
            #region 获取公司及网点卡号
            // Only centre users need the company card settings. Each lookup takes the ConValue of
            // the first active row with that ConName.
            if (LoginUserInfo.SType == -1)
            {
                // Centre users (SType -1) read the company card settings; a missing active config
                // row makes Rows[0] throw.
                dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='CompanySN' and IsUse='1'");
                CompanyCardSN = dt.Rows[0]["ConValue"].ToString();

                dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='CompanySW' and IsUse='1'");
                CompanyCardSW = dt.Rows[0]["ConValue"].ToString();
                
                StationCardSN = "";
                StationCardSW = "";
            }
            #endregion

            #region 获取省份
            // Reads the id of the province row named 河南省. It is passed to every download query. If
            // no such row exists, Rows[0] throws.
            string GetInfo_sql = "select * from  TM_Province where province='河南省'";
            dt = CallerFactory<ISysConfigService>.Instance.SqlTable(GetInfo_sql);
            HNProvinceid = dt.Rows[0]["provinceid"].ToString();
            #endregion

            #region 获取常规配置表字段
            //获取中心代办点转让卡号
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='CommisionBase' and IsUse='1'");
            // Unlike the download count below, this setting has no fallback, so a missing active
            // row throws.
            BaseCommision = dt.Rows[0]["ConValue"].ToString();
            //获取每次下载的票数
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='HaveCardCount' and IsUse='1'");
            // A missing download-count setting falls back to "0" and warns, instead of throwing
            // like the other lookups.
            if (dt.Rows.Count > 0) BillCount = dt.Rows[0]["ConValue"].ToString();
            else
            {
                BillCount = "0";
                MessageDxUtil.ShowTips("请先设置每笔下载单数！");
            }
            #endregion

            #region 银行账户信息
            //加载银行
            CListItem[] bankName = MELNEMEX.WareHouseMis.UI.DictItemUtil.GetDictByDictType("银行名称");
            // Fills the bank combo from the 银行名称 dictionary, using each item's display text as the
            // stored value.
            for (int i = 0; i < bankName.Length; i++)
                txtBankName.Properties.Items.Add(bankName[i].Text);
            // Puts the cursor in the payee name box, which is the first field in the Enter-key
            // chain.
            txtAccountName.Focus();
            #endregion

        }



        /// <summary>
        /// 查询
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 删除被选中的记录列表
        /// </summary>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Choosing No leaves every selected row unchanged.
            if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rows)
            {
                // Reads the ID column's display text for each selected row and passes it to
                // IFreightBillService.Delete. After all deletions the table is reloaded.
                string strIdValue = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(strIdValue);
            }
            BindData();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// 开始导出数据前，把全部数据查询出来
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the whole bound table, so every row in the batch is exported, not just
            // the visible page.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 换页
        /// </summary>
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 基于查询对象的查询语句
        /// </summary>
        private string GetConditionSql()
        {
            // Starts from the advanced search condition when one is set, otherwise from a new
            // empty condition.
            MELNEMEX.Framework.Commons.SearchCondition conditionlib = advanceCondition;
            if (conditionlib == null)
            {
                conditionlib = new MELNEMEX.Framework.Commons.SearchCondition();
            }
            // The framework builds a full WHERE clause; the keyword is stripped because
            // FindToDataTable takes a bare condition.
            string strWhere = (conditionlib.BuildConditionSql().Replace("Where", ""));
            // For example, a built clause "Where BillID='1'" is returned as " BillID='1'", with
            // its leading space.
            return strWhere;
        }
        /// <summary>
        /// 列名显示的样式
        /// </summary>
        private void GetHeader()
        {
            // Lists the fourteen fields the grid shows. Fields outside this list, such as IDCard
            // or BankCard, are kept in the table but hidden.
            winGridView1.DisplayColumns = "BillID,BillCode,SAddress,EAddress,SubCity,SName,SendDate,TakeDate,Payment,Commision,SumPoundage,FactPutMoney,FactHitMoney,LostState";
            // Aliases give the Chinese header for each field. Aliases for SMobile, Poundage and
            // ThirdPoundage are registered even though these fields are not in the display list.
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("SAddress", "起运站");
            winGridView1.AddColumnAlias("EAddress", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("TakeDate", "提货日期");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SMobile", "发货电话");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("SumPoundage", "总手续费");
            winGridView1.AddColumnAlias("Poundage", "手续费");
            winGridView1.AddColumnAlias("ThirdPoundage", "下沉手续费");
            winGridView1.AddColumnAlias("FactHitMoney", "实发代收款");
            winGridView1.AddColumnAlias("LostState", "挂失状态");
        }
        /// <summary>
        /// 根据传入的条件，从数据库中查询出符合条件的所有记录，并且显示出来
        /// </summary>
        private void BindData()
        {            
            // The header is set again on every lookup, so display columns and aliases still apply
            // after the data source is replaced.
            GetHeader();

            // Agent points outside SType -1, 0 and 1 cannot process payouts; the lookup stops
            // before any query runs.
            if (LoginUserInfo.SType == -1)
            {
                PutObject = "-1";
            }
            else if (LoginUserInfo.SType == 0)
            {
                PutObject = "0";
            }
            else if (LoginUserInfo.SType == 1)
            {
                PutObject = "1";
            }
            else
            {//充值代办点
                MessageDxUtil.ShowTips("您不能操作货款发放!");
                return;
            }

            // The type and station are read again as strings from the portal's login info, for the
            // start-station checks below.
            string Stype = MELNEMEX.WareHouseMis.UI.Portal.gc.LoginUserInfo.SType.ToString();
            string StationID = MELNEMEX.WareHouseMis.UI.Portal.gc.LoginUserInfo.StationID;
            string BillID = txtBillId.Text.Trim();
            // The payee name is captured at the start of the lookup, and the shipper-name check
            // further down compares against this value.
            strAccountName = txtAccountName.Text.ToString().Trim();
            // CardNum goes to the general download query as its card filter. Bind_Data also sets
            // it.
            CardNum = txtAccountID.Text.Trim();
            DataSet ds = new DataSet();
            // Station type "1" uses the station payout query for one bill; other types use the
            // general download list filtered by card and bill.
            if (PutObject == "1")
            {
                // The positional arguments are the station id, the payout state 未发放, the entered
                // bill number, the base commission, the fixed value "2", the station card value
                // and the province id. The remaining slots are empty strings.
                ds = CallerFactory<ISCardDownloadService>.Instance.GetCommisionStation(StationID, "", "未发放", BillID,
                       "", "", "", "",
                       BaseCommision, "2", StationCardSW, HNProvinceid,
                       "");
                // Only the first returned row is used, since one bill number is looked up at a
                // time.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The ID is forced to "0" so SaveTempData treats the row as new and leaves
                    // billinfo.ID unset.
                    ds.Tables[0].Rows[0]["ID"] = "0";
                    if (ds.Tables[0].Rows[0]["ThirdPoundage"].ToString().ToDecimal() == 0 &&
                        ds.Tables[0].Rows[0]["StationPoundage"].ToString().ToDecimal() > 0)
                    {
                        // When no sub-agent fee exists but a station fee does, the station fee is
                        // split evenly with the centre. Example: StationPoundage 10 becomes 5 for
                        // StationPoundage and 5 for CenterPoundage.
                        ds.Tables[0].Rows[0]["StationPoundage"] = ds.Tables[0].Rows[0]["CenterPoundage"] = ds.Tables[0].Rows[0]["StationPoundage"].ToString().ToDecimal() / 2;
                    }
                }
            }
            else
            {
                // Passes all the configuration values loaded at startup, with the entered bill
                // number as the last filter. PutCommsionType and BankName are never assigned in
                // this class, so they go in as empty strings.
                ds = CallerFactory<ISCardDownloadService>.Instance.GetCommisionDownList(
                    PutCommsionType, TakeDate, BankName, CardNum,
                    CompanyCardSN, CompanyCardSW, StationCardSN, StationCardSW,
                    BaseCommision, HNProvinceid, BillCount, PutObject,
                    BillID, "");
            }
            // An empty result means the bill is not payable now. The else branch then looks the
            // bill up directly and explains why.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dtSelect = ds.Tables[0];
                if (dtSelect.Rows.Count > 0)
                {
                    // The type to compare against comes from the first row already in the batch,
                    // or from the new bill when the batch is empty, so every bill in one batch
                    // must share one SType.
                    string stype = (dtBind == null || dtBind.Rows.Count <= 0) ? dtSelect.Rows[0]["SType"].ToString() : dtBind.Rows[0]["SType"].ToString();
                    // Station users (SType 0 or 1) may only add bills that start at their own
                    // station; centre users (SType -1) must keep the SType consistent instead.
                    if ((Stype == "1" || Stype == "0") && (dtSelect.Rows[0]["StartStation"].ToString() == StationID))
                    {
                    }
                    else
                    {
                        // Centre users pass when the new bill's SType equals the batch's SType.
                        // Station users pass only through the start-station test above. All other
                        // cases clear the labels and stop.
                        if(Stype =="-1" && dtSelect.Rows[0]["SType"].ToString() == stype)
                        {
                        }
                        else
                        {
                            // A rejected bill leaves dtBind and the bill number box as they were,
                            // because the method returns before its final clean-up lines.
                            lblCommision.Text = "";
                            lblPoundage.Text = "";
                            LBillId.Text = ""; LEaddress.Text = ""; LState.Text = ""; LSName.Text = ""; LCommisionState.Text = "";
                            MessageDxUtil.ShowTips("当前票号与已录入运单类型不同，请检查后重新录入！"); return;
                        }
                    }

                    // Shows the bill's number, destination, state and shipper before the payee and
                    // payment checks, so a refused bill is still shown to the user.
                    LBillId.Text = dtSelect.Rows[0]["BillID"].ToString();
                    LEaddress.Text = dtSelect.Rows[0]["Eaddress"].ToString();
                    LState.Text = dtSelect.Rows[0]["State"].ToString();
                    LSName.Text = dtSelect.Rows[0]["SName"].ToString();
                    LCommisionState.Text = dtSelect.Rows[0]["CommisionState"].ToString();
                    // This overwrites the CommisionState text set just above; the freeze and state
                    // checks below overwrite it again.
                    LCommisionState.Text = dtSelect.Rows[0]["LostState"].ToString();
                    // A freeze flag of "1" wins over every other state for the label text.
                    if (dtSelect.Rows[0]["CommisionFreezeState"].ToString() == "1")
                    {
                        LCommisionState.Text = "冻结";
                    }
                    else
                    {
                        string commisionstate = dtSelect.Rows[0]["CommisionState"].ToString();
                        string transstate = dtSelect.Rows[0]["TransState"].ToString();
                        // A CommisionState of "3" is shown as paid out (已发放) without looking at
                        // the transfer state.
                        if (commisionstate == "3")
                        {
                            LCommisionState.Text = "已发放";
                        }
                        else
                        {
                            // Other states pass the transfer state, commission state, amount and
                            // member card number to SysCommon.GetCommisionState, which picks the
                            // label text.
                            LCommisionState.Text = SysCommon.GetCommisionState(transstate, commisionstate, dtSelect.Rows[0]["Commision"].ToString(), dtSelect.Rows[0]["SCardNum"].ToString());
                        }
                    }
                    // The shipper name must equal the payee name captured at the start of this
                    // call, so a payee edited after lookup cannot slip through.
                    if (dtSelect.Rows[0]["SName"].ToString().Trim() != strAccountName)
                    {
                        lblCommision.Text = "";
                        lblPoundage.Text = "";
                        MessageDxUtil.ShowTips("当前录入票号发货人与转账户主姓名不一致，不能进行转账操作！"); return;
                    }
                    // Bills settled by deduction ("代扣") are refused outright, even when the
                    // shipper matches.
                    if (dtSelect.Rows[0]["Payment"].ToString() == "代扣")
                    {
                        // A 代扣 bill is refused after the labels are filled, so the user can see
                        // which bill it was.
                        MessageDxUtil.ShowTips("代扣结算方式不能进行转账操作！"); return;
                    }

                    // The first accepted bill's table becomes dtBind itself, so its schema
                    // (including IDCard, AccountName, BankName, BankCard) defines every later row.
                    if (dtBind == null)
                    {
                        // The service's own table is adopted as the batch, so later rows must fit
                        // into its columns.
                        dtBind = ds.Tables[0];
                        // The payee details typed in the boxes are written into the first row.
                        // This needs the service result to contain IDCard, AccountName, BankName
                        // and BankCard columns.
                        dtBind.Rows[0]["IDCard"] = txtIDCard.Text.Trim().ToString();
                        dtBind.Rows[0]["AccountName"] = txtAccountName.Text.Trim().ToString();
                        dtBind.Rows[0]["BankName"] = txtBankName.Text.Trim().ToString();
                        dtBind.Rows[0]["BankCard"] = txtAccountID.Text.Trim().ToString();
                        // Binding this new table replaces BindNull's empty schema and fires
                        // DataSourceChanged, which resets the column widths.
                        winGridView1.DataSource = dtBind;
                    }
                    else
                    {
                        // A bill already in the batch is ignored silently, so entering the same
                        // number twice adds nothing.
                        if (dtBind.Select("BillId = '" + dtSelect.Rows[0]["BillID"] + "'").Length == 0)
                        {
                            // Only the fields listed below are copied. Any other column of the
                            // service table stays DBNull in the new row.
                            DataRow drbind = dtBind.NewRow();
                            // ID, TransBillID and TransState start at "0", so SaveTempData treats
                            // the row as a new record that belongs to no transfer yet.
                            drbind["ID"] = "0";
                            drbind["TransBillID"] = "0";
                            drbind["TransBillCode"] = "";
                            drbind["BFValue"] = "0";
                            drbind["TransState"] = "0";
                            drbind["BillID"] = dtSelect.Rows[0]["BillID"];
                            drbind["BillPkid"] = dtSelect.Rows[0]["BillPkid"];
                            drbind["StartStation"] = dtSelect.Rows[0]["StartStation"];
                            drbind["Saddress"] = dtSelect.Rows[0]["Saddress"];
                            drbind["EndStation"] = dtSelect.Rows[0]["EndStation"];
                            drbind["Eaddress"] = dtSelect.Rows[0]["Eaddress"];
                            drbind["SendDate"] = dtSelect.Rows[0]["SendDate"];
                            drbind["TakeDate"] = dtSelect.Rows[0]["TakeDate"];
                            drbind["SName"] = dtSelect.Rows[0]["SName"];
                            drbind["SMobile"] = dtSelect.Rows[0]["SMobile"];
                            drbind["Payment"] = dtSelect.Rows[0]["Payment"];
                            drbind["DKCarriage"] = dtSelect.Rows[0]["DKCarriage"];
                            drbind["SHFValue"] = dtSelect.Rows[0]["SHFValue"];
                            drbind["Commision"] = dtSelect.Rows[0]["Commision"];
                            drbind["Poundage"] = dtSelect.Rows[0]["Poundage"];
                            drbind["StationPoundage"] = dtSelect.Rows[0]["StationPoundage"];
                            drbind["CenterPoundage"] = dtSelect.Rows[0]["CenterPoundage"];
                            drbind["FactHitMoney"] = dtSelect.Rows[0]["FactHitMoney"];
                            drbind["SCardNum"] = dtSelect.Rows[0]["SCardNum"];
                            drbind["IDCard"] = txtIDCard.Text.Trim().ToString();
                            drbind["AccountName"] = txtAccountName.Text.Trim().ToString();
                            drbind["BankName"] = txtBankName.Text.Trim().ToString();
                            drbind["BankCard"] = txtAccountID.Text.Trim().ToString();
                            drbind["LostState"] = dtSelect.Rows[0]["LostState"];
                            drbind["ThirdPoundage"] = dtSelect.Rows[0]["ThirdPoundage"];
                            drbind["SumPoundage"] = dtSelect.Rows[0]["SumPoundage"];
                            drbind["SubCity"] = dtSelect.Rows[0]["SubCity"];
                            drbind["SType"] = dtSelect.Rows[0]["SType"];
                            drbind["Carriage"] = dtSelect.Rows[0]["Carriage"];
                            drbind["State"] = dtSelect.Rows[0]["State"];
                            // New rows go to the top and get focus, so the latest bill is the one
                            // shown first.
                            dtBind.Rows.InsertAt(drbind, 0);
                            // Focus moves to row handle 0, which is the bill just inserted at the
                            // top.
                            winGridView1.gridView1.FocusedRowHandle = 0;
                        }
                    }

                    

                    // The footer sums only appear if ShowFooter is on; the column lookups below
                    // assume the bound table has these columns, and the indexer returns null
                    // otherwise.
                    winGridView1.gridView1.OptionsView.ShowFooter = true;//前提条件是该表单打开时展开了winGrideView1.gridView1的ShowFooter属性
                    // The footer sums cover collected amount, fee, total fee, sub-agent fee and
                    // actual payout across all rows in the batch.
                    winGridView1.gridView1.Columns["Commision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["Poundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["SumPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["ThirdPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["FactHitMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // A new Tahoma 14.25-point font is created on every accepted bill and applied
                    // to the footer panel.
                    Font f = new System.Drawing.Font("Tahoma", 14.25F);
                    winGridView1.gridView1.Appearance.FooterPanel.Font = f;

                    // These labels show the amounts of the bill just added, rounded to whole units
                    // with "f0", not the batch totals.
                    lblCommision.Text =Convert.ToDecimal(dtSelect.Rows[0]["Commision"].ToString()).ToString("f0");
                    lblPoundage.Text=Convert.ToDecimal(dtSelect.Rows[0]["Poundage"].ToString()).ToString("f0");
                }
            }
            else
            {
                // When the payout query returns nothing, the bill is looked up directly only to
                // explain why it was refused; nothing is added to the batch. Quotes in the bill
                // number are doubled to keep the literal intact.
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable("select billid,SName,StartStation,stationname,state,convert(varchar(10),SignDate,121) SignDate," +
                                                "convert(varchar(10),TakeDate,121) TakeDate,TransState,CommisionState,c.TransType,SCardNum,a.Commision,CommisionFreezeState,LostState " +
                                                "from tf_freightbill a left join TF_FreightTakeBalance b on a.id=b.billpkid left join tc_members c on a.SCardNum=c.MemberID " +
                                                "left join tm_citylist d on a.endstation=d.stationid left join TF_HQTruckDetail e on a.id=e.BillPkid left join TF_HQTruck f on e.mpkid=f.id where billid='" + txtBillId.Text.Trim().Replace("'", "''") + "'");
                // The bill exists, but it did not come back from the payout query.
                if (dt.Rows.Count > 0)
                {
                    // Station users see no details for another station's bill; the entry box is
                    // cleared instead.
                    if ((Stype == "0" || Stype == "1") && (dt.Rows[0]["StartStation"].ToString() != StationID))
                    {
                        lblCommision.Text = "";
                        lblPoundage.Text = "";
                        LBillId.Text = ""; LEaddress.Text = ""; LState.Text = ""; LSName.Text = ""; LCommisionState.Text = "";
                        txtBillId.Text = "";
                        txtBillId.Focus();

                        MessageDxUtil.ShowTips("当前票号非本网点运单，请检查后重新录入！");
                    }
                    else
                    {
                        // The bill belongs to this user's station or the user is a centre user, so
                        // its details are shown to explain the refusal.
                        lblCommision.Text = "";
                        lblPoundage.Text = "";
                        LBillId.Text = dt.Rows[0]["BillID"].ToString();
                        LEaddress.Text = dt.Rows[0]["stationname"].ToString();
                        LState.Text = dt.Rows[0]["State"].ToString();
                        LSName.Text = dt.Rows[0]["SName"].ToString();
                        string commisionstate = dt.Rows[0]["CommisionState"].ToString();
                        string transstate = dt.Rows[0]["TransState"].ToString();
                        // A CommisionState of "3" always reads as paid out, before freeze or loss
                        // are considered.
                        if (commisionstate == "3")
                        {
                            LCommisionState.Text = "已发放";
                        }
                        else
                        {
                            // The freeze flag is checked before the lost state. A lost bill is
                            // named only when the freeze flag is exactly "0".
                            if (dt.Rows[0]["CommisionFreezeState"].ToString() == "1")
                            {
                                LCommisionState.Text = "冻结";
                            }
                            else if (dt.Rows[0]["CommisionFreezeState"].ToString() == "0" && dt.Rows[0]["LostState"].ToString() == "挂失")
                            {
                                LCommisionState.Text = "挂失";
                            }
                            else
                            {
                                LCommisionState.Text = SysCommon.GetCommisionState(transstate, commisionstate, dt.Rows[0]["Commision"].ToString(), dt.Rows[0]["SCardNum"].ToString());
                            }
                        }
                        // Every bill that reaches this branch ends with this notice, whatever
                        // state label was chosen.
                        MessageDxUtil.ShowTips("当前票号不符合发款要求！");
                    }
                }
                else
                {
                    lblCommision.Text = "";
                    lblPoundage.Text = "";
                    LBillId.Text = ""; LEaddress.Text = ""; LState.Text = ""; LSName.Text = ""; LCommisionState.Text = "";
                    txtBillId.Text = "";
                    txtBillId.Focus();

                    // No freight bill has this number. The labels and the input box are cleared
                    // for the next entry.
                    MessageDxUtil.ShowTips("票号不存在！");
                }
            }
            // Once the batch holds a row, the payee fields lock so every row keeps the same payee
            // and account.
            if (dtBind != null && dtBind.Rows.Count > 0)
            {
                // The lock is applied after every lookup while the batch has rows. It is only
                // lifted when the form is rebuilt, not by BindNull.
                txtAccountName.Properties.ReadOnly = true;
                txtBankName.Properties.ReadOnly = true;
                txtIDCard.Properties.ReadOnly = true;
                txtAccountID.Properties.ReadOnly = true;
            }
            // The bill box is cleared and focused here for every path that did not return early.
            // The type, payee-name and 代扣 refusals return before this point and leave the number
            // in the box.
            txtBillId.Text = "";
            txtBillId.Focus();
        }

        private DataTable BindDataReBind()
        {
            // Returns the live batch table itself, not a copy.
            return dtBind;
        }

        /// <summary>
        /// 获取统计信息
        /// </summary>
        private void GetStateInfo()
        {
            // LBillId is reused here to show the row count, and the other labels are reused for
            // column sums.
            LBillId.Text = dtBind.Rows.Count.ToString();
            if (dtBind.Rows.Count > 0)
            {
                // Sums are rounded with "f0". For example, collected amounts of 100.4 and 50.3
                // give 150.7, which is shown as "151".
                LEaddress.Text = Convert.ToDecimal(dtBind.Compute("Sum(Commision)", "")).ToString("f0");
                LState.Text = Convert.ToDecimal(dtBind.Compute("Sum(Poundage)", "")).ToString("f0");
                // This value is overwritten by the next line, so LSName ends up showing the
                // FactHitMoney sum.
                LSName.Text = Convert.ToDecimal(dtBind.Compute("Sum(DkCarriage)", "")).ToString("f0");
                LSName.Text = Convert.ToDecimal(dtBind.Compute("Sum(FactHitMoney)", "")).ToString("f0");
                // LCommisionState is reused to show the SHFValue total.
                LCommisionState.Text = Convert.ToDecimal(dtBind.Compute("Sum(SHFValue)", "")).ToString("f0");
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search drops any advanced condition before looking up the entered bill.
            advanceCondition = null;
            BindData();
        }
        /// <summary>
        /// 添加票据信息
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The grid's add command goes straight to the ComSign confirmation, without the payee
            // checks that btnPutOut_Click runs first.
            Balance("2");
        }

        /// <summary>
        /// "1" selects confirm type "Com" and "2" selects "ComSign"; any other value leaves Type
        /// unset.
        /// </summary>
        private void Balance(string str)
        {

            // The payee values are read from the boxes at the moment the dialog is opened and are
            // passed to it as separate fields.
            string strIDCard = txtIDCard.Text.ToString().Trim();
            string strBankName = txtBankName.Text.ToString().Trim();
            string strAccountID = txtAccountID.Text.ToString().Trim();
            string strAccountName = txtAccountName.Text.ToString().Trim();

            // A new confirm dialog is created for every attempt, so nothing is kept from an
            // earlier cancelled one.
            FrmTransBillConfirm dlg = new FrmTransBillConfirm();
            if (str == "1")
            {
                dlg.Type = "Com";
            }
            else if (str == "2")
            {
                dlg.Type = "ComSign";
            }

            // Commission type, bank name and card number are sent empty and the payment object is
            // sent as "0", whatever PutObject holds. The take date is today's date.
            dlg.PutCommsionType2 = "";
            // The failed lists from the last Bind_Data run go to the dialog unchanged. They are
            // empty if no pre-entered records were loaded.
            dlg.strWXFailedIDs = strWXFailedIDs;
            dlg.strFailedBillIDs = strFailedBillIDs;
            dlg.TakeDate2 = DateTime.Now.ToString("yyyy-MM-dd");
            dlg.BankName2 = "";
            dlg.CardNum2 = "";
            dlg.BillCount2 = BillCount;
            dlg.PutObject2 = "0";
            dlg.strAccountID = strAccountID;
            dlg.strBankName = strBankName;
            dlg.strAccountName = strAccountName;
            dlg.strIDCard = strIDCard;
            // An empty batch is refused before the dialog opens, so the confirm dialog never
            // receives a null table.
            if (dtBind == null || dtBind.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("没有数据不能进行发放！");
                return;
            }
            dlg.CompanyCardSN2 = CompanyCardSN;
            dlg.CompanyCardSW2 = CompanyCardSW;
            dlg.StationCardSN2 = "";
            dlg.StationCardSW2 = "";
            dlg.HNProvinceid2 = HNProvinceid;
            dlg.BaseCommision2 = BaseCommision;
            dlg.BillCount2 = BillCount;
            // A saved transfer id is passed on only when the loaded bill is in state "2";
            // otherwise the dialog creates a new one.
            if (strTransBillState == "2") dlg.strTransBillID = strTransBillID;
            // The dialog gets a snapshot of the original rows plus the live table, so it can
            // compare what was changed.
            dlg.dtBindOld = dtBind.Copy();
            dlg.dtBind = dtBind;
            if (dtBind == null || dtBind.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有转账票据信息，不能执行申请发放操作！");
                return;
            }
            // The dialog works on dtBind directly, so any rows it changes are changed in this
            // form's batch too.
            DialogResult dialogResult = dlg.ShowDialog();
            if (DialogResult.OK == dialogResult)
            {
                // On success the batch is dropped first so the closing handler does not ask about
                // unsaved bills.
                this.dtBind = null;//清除内存数据
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (DialogResult.Cancel == dialogResult)
            {
                // After a cancel the batch is kept as it was and the cursor returns to bill entry.
                txtBillId.Focus();
            }

        }

        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in a search control runs the same plain search as the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // For example, with moduleName "无卡转账" the template name is "无卡转账-模板.xls".
            string templateFile = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateFile, System.IO.Path.Combine(Application.StartupPath, templateFile));

            // Once the import dialog refreshes its data, this form runs BindData again.
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The field types and aliases are loaded from the freight bill service only once, on
            // first use.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                // The advanced search offers freight-bill fields, and this list is separate from
                // the grid's display columns.
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SMobile,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// 高级查询条件变更
        /// </summary>
        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            // The new condition is stored and a lookup runs right away.
            advanceCondition = condition;
            BindData();
        }

        #region 新增转账相关
        /// <summary>
        /// 输入用户姓名后监测键盘回车
        /// </summary>
        private void txtAccountName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves through the payee fields in order: name, bank, card number, ID card,
            // then bill number. An empty field keeps the focus and shows a tip.
            if (e.KeyCode == Keys.Return)
            {
                if (txtAccountName.Text == "")
                {
                    MessageDxUtil.ShowTips("收款人姓名不能为空"); txtAccountName.Focus();
                }
                else
                    txtBankName.Focus();
            }

        }
        /// <summary>
        /// 输入用户银行名后监测键盘回车
        /// </summary>
        private void txtBankName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The check is on the raw text, so a bank name made only of spaces still moves
                // focus on. Check_Input trims later and refuses it.
                if (txtBankName.Text == "")
                {
                    MessageDxUtil.ShowTips("收款人开户银行不能为空"); txtBankName.Focus();
                }
                else
                    txtAccountID.Focus();
            }

        }
        /// <summary>
        /// 输入用户银行卡后监测键盘回车
        /// </summary>
        private void txtAccountID_KeyDown(object sender, KeyEventArgs e)
        {
            // The card number only has to be non-empty here. btnSearchWX_Click separately needs at
            // least four characters.
            if (e.KeyCode == Keys.Return)
            {
                if (txtAccountID.Text == "")
                {
                    MessageDxUtil.ShowTips("收款人银行卡号不能为空"); txtAccountID.Focus();
                }
                else
                    txtIDCard.Focus();
            }

        }
        /// <summary>
        /// 输入用户身份证号后监测键盘回车
        /// </summary>
        private void txtIDCard_KeyDown(object sender, KeyEventArgs e)
        {
            // The ID card must be non-empty and pass ValidateUtil.IsIdCard before focus moves to
            // the bill number box.
            if (e.KeyCode == Keys.Return)
            {
                if (txtIDCard.Text == "")
                {
                    MessageDxUtil.ShowTips("收款人身份证号不能为空"); txtIDCard.Focus();
                }
                else if (!MELNEMEX.Framework.Commons.ValidateUtil.IsIdCard(txtIDCard.Text))
                {
                    MessageDxUtil.ShowTips("收款人身份证号格式不正确！"); txtIDCard.Focus();
                }
                else
                    txtBillId.Focus();
            }

        }
        /// <summary>
        ///  输入票号后监测键盘回车
        /// </summary>
        private void txtBillId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Payee details are validated on every bill entry, because each row stores the
                // payee and the shipper check needs the name.
                if (txtBillId.Text.Trim() != "" && Check_Input())
                {
                    BindData(); txtBillId.Text = ""; txtBillId.Focus();
                }
            }
        }
        /// <summary>
        ///删除已经添加的记录
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A negative handle means no row is focused, for example in an empty grid, so nothing
            // is removed.
            int row = winGridView1.gridView1.FocusedRowHandle;
            if (row < 0) return;
            DataRow dr = winGridView1.gridView1.GetDataRow(row);
            // The bill number is taken from the focused row and shown in the confirmation prompt.
            string strBillid = dr["BillID"].ToString();
            if (MessageDxUtil.ShowYesNoAndTips(strBillid + "票号确定取消发放吗？") == DialogResult.No)
            {
                return;
            }
            // The bill number is matched as a string literal with no quote escaping.
            DataRow[] drRemove = dtBind.Select("billid='" + strBillid + "'");
            if (drRemove.Length > 0)
            {
                // Only the first matching row is removed. Removing it from the bound table updates
                // the grid, and the payee lock stays on.
                dtBind.Rows.Remove(drRemove[0]);
            }
            // Clears the single-bill labels so they no longer show a removed bill.
            CancelBillInfo();

            txtBillId.Focus();
        }
        /// <summary>
        ///  清除全部数据
        /// </summary>
        private void btnCancelTotal_Click(object sender, EventArgs e)
        {
            if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            else
            {
                // Clearing everything re-enables pre-entry lookup, which Bind_Data turns off after
                // loading.
                btnSearchWX.Enabled = true;
                // Dropping the table starts a new batch, and the next accepted bill sets the
                // schema again.
                dtBind = null;
                BindNull();
                txtBillId.Focus();
            }

        }


        /// <summary>
        ///  双击查看运单详情
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int row = winGridView1.gridView1.FocusedRowHandle;
            if (row < 0) return;
            // Mouse coordinates are converted to the grid's client area, so the hit test can tell
            // a cell from headers or empty space.
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = winGridView1.gridView1.CalcHitInfo(pt);
            // Double clicks on headers, the footer or blank space below the rows are ignored.
            if (!hInfo.InRowCell)
            {
                return;
            }
            else
            {
                DataRow dr = winGridView1.gridView1.GetDataRow(row);

                string strBillid = dr["BillID"].ToString();
                // The tracking dialog opens only from a double click inside the "票号" column's
                // cell.
                if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (strBillid != "")
                    {
                        FrmFreightBillDirects flfrm = new FrmFreightBillDirects();//货物跟踪
                        flfrm.billid = strBillid;
                        flfrm.ShowDialog();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        ///  关闭窗体时，若有未提交的票据信息则向用户进行提示
        /// </summary>
        private void FrmTransAccountNoCardEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while unsaved rows exist and no discard has been confirmed
            // yet.
            if (dtBind != null && dtBind.Rows.Count > 0 && !bCloseing)
            {
                // bCloseing stops the prompt repeating when this handler calls Close again itself.
                if (!bCloseing && MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("当前窗体有未提交的票据信息，是否要放弃保存？") == DialogResult.No)
                {
                    // Choosing No cancels the close and keeps the batch.
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // The flag is set before Close is called again. When that call re-enters this
                    // handler, the outer condition fails and the close goes ahead.
                    bCloseing = true;
                    // A confirmed discard reports Cancel to the caller, unlike the OK set after a
                    // successful submit.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }


        private void FrmCommPut_Activated(object sender, EventArgs e)
        {
            // When the form is activated, the cursor goes to the payee name box if it is enabled,
            // otherwise to the bill number box.
            if (txtAccountName.Enabled)
                txtAccountName.Focus();
            else
                txtBillId.Focus();
        }

        private void FrmCommPut_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void FrmCommPut_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        ///  提交收据
        /// </summary>
        private void btnPutOut_Click(object sender, EventArgs e)
        {
            // For a loaded transfer not in state "2", the button reads "新建转账" and resets the form
            // for a new batch instead of submitting.
            if (strTransBillID != "0" && strTransBillState != "2")
            {
                // Resets the batch, the transfer id and the buttons that loading a saved transfer
                // disabled. The state string is left as it was, which does not matter once the id
                // is "0".
                dtBind = null;
                BindNull();
                txtBillId.Focus();
                strTransBillID = "0";
                btnSearchWX.Enabled = true;
                btnTempSave.Enabled = true;
                btnCancelTotal.Enabled = true;
                btnPutOut.Text = "提交收据";
                return;
            }
            // Payee details must pass validation before the ComSign confirmation opens.
            if (Check_Input())
            {
                Balance("2");
            }
        }

        /// <summary>
        ///  收款人信息校核
        /// </summary>
        private bool Check_Input()
        {
            // Checks run in the order name, bank, card, ID card. The first failure focuses its
            // field and returns false, so at most one tip is shown.
            string strIDCard = txtIDCard.Text.ToString().Trim();
            string strBankName = txtBankName.Text.ToString().Trim();
            string strAccountID = txtAccountID.Text.ToString().Trim();
            string strAccountName = txtAccountName.Text.ToString().Trim();

            if (strAccountName.Length == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("收款人不能为空！");
                txtAccountName.Focus();
                return false;
            }
            if (strBankName.Length == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("开户行不能为空！");
                txtBankName.Focus();
                return false;
            }
            if (strAccountID.Length == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("银行账户不能为空！");
                txtAccountID.Focus();
                return false;
            }
            if (strIDCard.Length == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("收款人身份证号码不能为空！");
                txtIDCard.Focus();
                return false;
            }
            else if (!MELNEMEX.Framework.Commons.ValidateUtil.IsIdCard(strIDCard))
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("收款人身份证号格式不正确！"); txtIDCard.Focus(); return false;
            }
            return true;
        }

        /// <summary>
        /// 通过分析账户信息条件查询符合条件的微信预录票据
        /// </summary>
        private void Bind_Data(string strID, string strIDCard, string strBankName, string strAccountID, string strAccountName)
        {
            // The account is matched on its last digits, as many as were typed. Example: typing
            // "1234" compares right(BankCard,4) with "1234". Only rows with TransState '0' are
            // loaded.
            string strWhere = "AccountName = '" + strAccountName.Replace("'", "''") + "' and BankName = '" + strBankName.Replace("'", "''") + "' and right(BankCard," + strAccountID.Length + ") = '" + strAccountID.Replace("'", "''") + "' and TransState = '0'";
            // A given transfer id replaces the name and card filter entirely.
            if (strID != "") strWhere = "TransBillID = " + strID;
            // Reads pre-entered transfer detail rows. The method needs each row to have the
            // columns copied further down, such as BillID, ID, payee and amount fields.
            DataTable dtWX = CallerFactory<ITransAcountDetailService>.Instance.FindToDataTable(strWhere);
            string strBillIDs = "";
            // The failed lists are rebuilt from scratch on every load, so the confirm dialog only
            // receives failures from the latest run.
            strFailedBillIDs = "";
            #region 付款对象
            // The same station-type rule as in BindData. An unsupported type stops before any
            // payout query, although the detail rows have already been read.
            if (LoginUserInfo.SType == -1)
            {
                PutObject = "-1";
            }
            else if (LoginUserInfo.SType == 0)
            {
                PutObject = "0";
            }
            else if (LoginUserInfo.SType == 1)
            {
                PutObject = "1";
            }
            else
            {//充值代办点
                MessageDxUtil.ShowTips("您不能操作货款发放!");
                return;
            }
            #endregion
            // The detail-id list is reset too, so both failed lists start from this load.
            strWXFailedIDs = "";
            for (int i = 0; i < dtWX.Rows.Count; i++)
            {
                // Builds a list of quoted bill numbers. A quote inside a number is doubled, so
                // "a'b" becomes "'a''b',".
                strBillIDs += "'" + dtWX.Rows[i]["BillID"].ToString().Replace("'", "''") + "',";
            }
            if (dtWX.Rows.Count > 0)
            {
                // This drops the trailing comma from the quoted id list. Example: "'a','b',"
                // becomes "'a','b'".
                strBillIDs = strBillIDs.Substring(0, strBillIDs.Length - 1);
                // The download count is set to the number of pre-entered rows, so every one of
                // them can be returned.
                BillCount = dtWX.Rows.Count.ToString();
                CardNum = strAccountID;
                // The payee boxes are filled from the first pre-entered row. This lets a lookup by
                // transfer id fill in a payee the user never typed.
                txtAccountName.Text = dtWX.Rows[0]["AccountName"].ToString();
                txtBankName.EditValue = dtWX.Rows[0]["BankName"].ToString();
                txtAccountID.Text = dtWX.Rows[0]["BankCard"].ToString();
                txtIDCard.Text = dtWX.Rows[0]["IDCard"].ToString();
                GetHeader();
                //取票票据信息
                DataSet ds = CallerFactory<ISCardDownloadService>.Instance.GetCommisionDownList(
                    PutCommsionType, TakeDate, BankName, CardNum,
                    CompanyCardSN, CompanyCardSW, StationCardSN, StationCardSW,
                    BaseCommision, HNProvinceid, BillCount, PutObject,
                    strBillIDs, "");
                DataTable dt = ds.Tables[0];
                // Pre-entry lookup is disabled after a load. Clear-all, a temporary save or a new
                // transfer turn it back on.
                btnSearchWX.Enabled = false;
                if (dtBind == null)
                {
                    // With no batch yet, the payout result becomes the batch as it is, so its rows
                    // keep the service's values, including its own ID column.
                    dtBind = dt;
                    // Pre-entered bills missing from the payout result no longer qualify; their
                    // bill numbers and detail ids are collected for the warning and the confirm
                    // dialog.
                    if (dtWX.Rows.Count != dt.Rows.Count)
                    {
                        for (int i = 0; i < dtWX.Rows.Count; i++)
                        {
                            // A pre-entered bill with no matching row in the payout result is
                            // counted as failed.
                            if (dt.Select("BillId = '" + dtWX.Rows[i]["BillID"].ToString() + "'").Length == 0)
                            {
                                strFailedBillIDs += dtWX.Rows[i]["BillID"].ToString() + ",";
                                strWXFailedIDs += dtWX.Rows[i]["ID"].ToString() + ",";
                            }
                        }
                    }
                    winGridView1.DataSource = dtBind;
                }
                else
                {
                    // With a batch already present, each pre-entered bill is either counted as
                    // failed or merged in.
                    for (int i = 0; i < dtWX.Rows.Count; i++)
                    {
                        if (dt.Select("BillId = '" + dtWX.Rows[i]["BillID"].ToString() + "'").Length == 0)
                        {
                            strFailedBillIDs += dtWX.Rows[i]["BillID"].ToString() + ",";
                            strWXFailedIDs += dtWX.Rows[i]["ID"].ToString() + ",";
                        }
                        else
                        {
                            // Rows already in the batch are skipped; new ones keep the pre-entry
                            // detail ID, so saving updates that record rather than adding one.
                            if (dtBind.Select("BillId = '" + dtWX.Rows[i]["BillID"].ToString() + "'").Length == 0)
                            {
                                DataRow drbind = dtBind.NewRow();
                                // The row keeps the pre-entry detail ID. Amounts and payee fields
                                // come from the pre-entered record, not from the payout result.
                                drbind["ID"] = dtWX.Rows[i]["ID"];
                                drbind["TransBillID"] = "0";
                                drbind["TransBillCode"] = "0";
                                drbind["BFValue"] = "0";
                                drbind["TransState"] = "0";
                                drbind["BillID"] = dtWX.Rows[i]["BillID"];
                                drbind["BillPkid"] = dtWX.Rows[i]["BillPkid"];
                                drbind["StartStation"] = dtWX.Rows[i]["StartStation"];
                                drbind["Saddress"] = dtWX.Rows[i]["Saddress"];
                                drbind["EndStation"] = dtWX.Rows[i]["EndStation"];
                                drbind["Eaddress"] = dtWX.Rows[i]["Eaddress"];
                                drbind["SendDate"] = dtWX.Rows[i]["SendDate"];
                                drbind["TakeDate"] = dtWX.Rows[i]["TakeDate"];
                                drbind["SName"] = dtWX.Rows[i]["SName"];
                                drbind["SMobile"] = dtWX.Rows[i]["SMobile"];
                                drbind["Payment"] = dtWX.Rows[i]["Payment"];
                                drbind["DKCarriage"] = dtWX.Rows[i]["DKCarriage"];
                                drbind["SHFValue"] = dtWX.Rows[i]["SHFValue"];
                                drbind["Commision"] = dtWX.Rows[i]["Commision"];
                                drbind["Poundage"] = dtWX.Rows[i]["Poundage"];
                                drbind["StationPoundage"] = dtWX.Rows[i]["StationPoundage"];
                                drbind["CenterPoundage"] = dtWX.Rows[i]["CenterPoundage"];
                                drbind["FactHitMoney"] = dtWX.Rows[i]["FactHitMoney"];
                                drbind["SCardNum"] = dtWX.Rows[i]["SCardNum"];
                                drbind["IDCard"] = dtWX.Rows[i]["IDCard"];
                                drbind["AccountName"] = dtWX.Rows[i]["AccountName"];
                                drbind["BankName"] = dtWX.Rows[i]["BankName"];
                                drbind["BankCard"] = dtWX.Rows[i]["BankCard"];
                                drbind["LostState"] = dtWX.Rows[i]["LostState"];
                                // Inserting at index 0 puts each merged bill at the top, so the
                                // last one merged ends up first.
                                dtBind.Rows.InsertAt(drbind, 0);
                                winGridView1.gridView1.FocusedRowHandle = 0;
                            }
                        }
                    }
                }
                // Both lists end with a comma whenever some bill failed, and the last one is
                // trimmed here before display. The check assumes the lists are non-empty whenever
                // the counts differ.
                if (dtWX.Rows.Count != dt.Rows.Count)
                {
                    strWXFailedIDs = strWXFailedIDs.Substring(0, strWXFailedIDs.Length - 1);
                    strFailedBillIDs = strFailedBillIDs.Substring(0, strFailedBillIDs.Length - 1);
                    MessageDxUtil.ShowTips("微信预录部分票单货款状态发生变化，不能放款！\n票号清单：" + strFailedBillIDs + "\n这些运单请在具备条件时候重新申请转账！");
                }

                // Sets footer sums for collected amount, deduction, SHFValue, fee and actual
                // payout. These differ from the fields BindData totals.
                winGridView1.gridView1.OptionsView.ShowFooter = true;//前提条件是该表单打开时展开了winGrideView1.gridView1的ShowFooter属性
                winGridView1.gridView1.Columns["Commision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["DKCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SHFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Poundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["FactHitMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                Font f = new System.Drawing.Font("Tahoma", 14.25F);
                winGridView1.gridView1.Appearance.FooterPanel.Font = f;

                // Payee fields are locked after a successful load even if every bill failed,
                // because the boxes now hold the loaded payee.
                txtAccountName.Properties.ReadOnly = true;
                txtBankName.Properties.ReadOnly = true;
                txtIDCard.Properties.ReadOnly = true;
                txtAccountID.Properties.ReadOnly = true;
            }
            else
            {
                // Nothing matched the name, bank, card ending and state, or the transfer id, so
                // the batch is left unchanged.
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("没有符合条件的微信预录票单，请核对姓名和卡号后重新查询！");
            }
        }
        /// <summary>
        /// 加载微信预录票据
        /// </summary>
        private void btnSearchWX_Click(object sender, EventArgs e)
        {
            string strIDCard = txtIDCard.Text.ToString().Trim();
            string strBankName = txtBankName.Text.ToString().Trim();
            string strAccountID = txtAccountID.Text.ToString().Trim();
            string strAccountName = txtAccountName.Text.ToString().Trim();
            // Pre-entry lookup needs a name, a bank and at least the last four card digits. The ID
            // card is read but not required.
            if (strAccountName.Length == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请录入收款人姓名！");
                txtAccountName.Focus();
            }
            else if (strBankName.Length == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择开户银行！");
                txtBankName.Focus();
            }
            else if (strAccountID.Length < 4)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请录入银行卡后四位！");
                txtAccountID.Focus();
            }
            else Bind_Data("", strIDCard, strBankName, strAccountID, strAccountName);
        }
        /// <summary>
        /// 预录票据签收查询
        /// </summary>
        private void btnSignFailed_Click(object sender, EventArgs e)
        {
            // Opens the dialog for choosing a saved transfer. Its result decides whether the
            // current batch is saved first.
            FrmTransAccountSelect dlg = new FrmTransAccountSelect();
            // The dialog is told how many unsaved bills exist only when this is a fresh batch, so
            // it can warn before they are replaced.
            if (dtBind != null & strTransBillID == "0") dlg.intPreBillCount = dtBind.Rows.Count;
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                // The dialog hands back the count of bills in the current batch. A positive count
                // means those bills must be stored before the selected transfer replaces them.
                if (dlg.intPreBillCount > 0)
                {
                    // Unsaved bills are stored temporarily before a saved transfer is loaded, so
                    // they are not lost when the batch is cleared.
                    string Result_Str = SaveTempData();
                    // If the temporary save fails, the method stops before loading the selected
                    // transfer, so the current batch stays on screen.
                    if (Result_Str != "OK")
                    {
                        MessageDxUtil.ShowWarning("当前录入转账票单信息暂存失败，请稍后重新录入该部分票单！");
                        return;
                    }
                    else
                    {
                        //清空内存数据
                        dtBind = null;
                        BindNull();
                        txtBillId.Focus();
                    }
                }
                // While a saved transfer is shown, pre-entry lookup and temporary save are turned
                // off, so its rows cannot be mixed with new ones.
                btnSearchWX.Enabled = false;
                btnTempSave.Enabled = false;
                dtBind = null;
                BindNull();
                // The chosen transfer's id and state control both Balance and the submit button's
                // behaviour from now on.
                strTransBillID = dlg.strTransBillID;
                strTransBillState = dlg.strTransBillState;
                // Transfers not in state "2" are view-only here: the submit button turns into
                // "新建转账" and clear-all is disabled.
                if (strTransBillState != "2")
                {
                    btnPutOut.Text = "新建转账";
                    btnCancelTotal.Enabled = false;
                }
                // Loads by transfer id only, so the name, bank and card filters are ignored and
                // the payee boxes are filled from the stored rows.
                Bind_Data(strTransBillID, "", "", "", "");
            }
        }

        /// <summary>
        /// 暂存已录入未发放的数据
        /// </summary>
        private void btnTempSave_Click(object sender, EventArgs e)
        {
            // An empty or missing batch cannot be saved, and the user is told so.
            if (dtBind == null || dtBind.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有录入票据转账信息，不能执行暂存操作！");
            }
            else
            {
                if (MessageDxUtil.ShowYesNoAndTips("您确定暂时保存当前录入的转账票据信息吗？") == DialogResult.No)
                {
                    return;
                }
                //调用保存方法
                string Result_Str = SaveTempData();
                // Any result other than "OK" keeps the batch in memory, so the user can try again.
                if (Result_Str != "OK")
                {
                    MessageDxUtil.ShowWarning("当前录入转账票单信息暂存失败，请稍后稍后再次操作！");
                }
                else
                {
                    // After a successful save, pre-entry lookup is enabled again, so the saved
                    // bills can be loaded back by payee.
                    btnSearchWX.Enabled = true;
                    //清除内存数据
                    dtBind = null;
                    BindNull();
                    txtBillId.Focus();
                }
            }
        }

        /// <summary>
        /// Turns each batch row into a transfer detail entity and sends the whole list in one
        /// AddTransBill call. It returns the service's result string.
        /// </summary>
        private string SaveTempData()
        {
            // One entity per row, in the table's current order, which is newest first.
            List<TransAcountDetailInfo> transbilllist = new List<TransAcountDetailInfo>();
            string strIDCard = txtIDCard.Text.ToString().Trim();
            string strBankName = txtBankName.Text.ToString().Trim();
            string strAccountID = txtAccountID.Text.ToString().Trim();
            string strAccountName = txtAccountName.Text.ToString().Trim();
            // Each row takes its payee from the current text boxes, not from its own stored
            // columns; these are locked while the batch holds rows.
            foreach (DataRow dtrow in dtBind.Rows)
            {
                TransAcountDetailInfo billinfo = new TransAcountDetailInfo();
                // An ID of "0" or empty means a new record, so the entity's ID keeps its default
                // value.
                if (dtrow["ID"].ToString() != "0" && dtrow["ID"].ToString() != "")
                    billinfo.ID = Convert.ToInt32(dtrow["ID"].ToString());

                // A TransBillID of "0" or empty leaves the entity's default, so the row is saved
                // without an owning transfer.
                if (dtrow["TransBillID"].ToString() != "0" && dtrow["TransBillID"].ToString() != "")
                    billinfo.TransBillID = Convert.ToInt32(dtrow["TransBillID"].ToString());
                billinfo.TransBillCode = dtrow["TransBillCode"].ToString();
                // Conversions below throw on empty or non-numeric cells; every row must carry
                // BillPkid, dates and amounts.
                billinfo.BillPkid = Convert.ToInt32(dtrow["BillPkid"].ToString());
                // Station, address and contact fields are copied as strings, so DBNull cells
                // become empty strings and do not throw.
                billinfo.BillID = dtrow["BillID"].ToString();
                billinfo.StartStation = dtrow["StartStation"].ToString();
                billinfo.EndStation = dtrow["EndStation"].ToString();
                billinfo.Saddress = dtrow["Saddress"].ToString();
                billinfo.SMobile = dtrow["SMobile"].ToString();
                billinfo.SName = dtrow["SName"].ToString();
                billinfo.Eaddress = dtrow["Eaddress"].ToString();
                // Dates must be parseable text. A DBNull cell becomes "" and
                // Convert.ToDateTime("") throws.
                billinfo.SendDate = Convert.ToDateTime(dtrow["SendDate"].ToString());
                billinfo.TakeDate = Convert.ToDateTime(dtrow["TakeDate"].ToString());
                billinfo.AccountName = strAccountName;
                billinfo.IDCard = strIDCard;
                billinfo.BankCard = strAccountID;
                billinfo.BankName = strBankName;
                billinfo.DKCarriage = Convert.ToDecimal(dtrow["DKCarriage"].ToString());
                billinfo.BFValue = Convert.ToDecimal(dtrow["BFValue"].ToString());
                billinfo.CenterPoundage = Convert.ToDecimal(dtrow["CenterPoundage"].ToString());
                billinfo.Commision = Convert.ToDecimal(dtrow["Commision"].ToString());
                billinfo.Poundage = Convert.ToDecimal(dtrow["Poundage"].ToString());
                billinfo.FactHitMoney = Convert.ToDecimal(dtrow["FactHitMoney"].ToString());
                billinfo.SHFValue = Convert.ToDecimal(dtrow["SHFValue"].ToString());
                billinfo.StationPoundage = Convert.ToDecimal(dtrow["StationPoundage"].ToString());
                billinfo.Payment = dtrow["Payment"].ToString();
                // Every saved row gets TransState "0", the same state that Bind_Data's payee
                // filter looks for, so temporarily saved rows can be loaded again.
                billinfo.TransState = "0";
                billinfo.LostState = dtrow["LostState"].ToString();
                billinfo.SCardNum = dtrow["SCardNum"].ToString();
                transbilllist.Add(billinfo);
            }
            // The service reports success with the exact string "OK"; callers treat anything else
            // as failure.
            return CallerFactory<ITransAcountNoCardService>.Instance.AddTransBill(null, null, transbilllist, null);
        }

        private void LBillId_Click(object sender, EventArgs e)
        {
            // An empty label means no bill is shown, so a click does nothing.
            if (LBillId.Text.ToString() == "")
            {

            }
            else
            {
                string Billid = LBillId.Text.ToString();
                if (Billid != "")
                {
                    // Opens the bill tracking dialog for the number currently shown in the label.
                    FrmFreightBillDirects flfrm = new FrmFreightBillDirects();//货物跟踪
                    flfrm.billid = Billid;
                    flfrm.ShowDialog();
                }
            }
        }

    }
}
