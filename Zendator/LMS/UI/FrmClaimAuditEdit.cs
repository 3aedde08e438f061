/*
 * Loads one claim by id from the V_Claims view into a review window. The window shows the bill
 * summary, the duty lines and amounts, and the payee details. From it the operator can generate a
 * payout record, approve the claim documents, send the claim back for re-investigation, or add a
 * claim note. The caller passes a type to the constructor and sets editclaimId and editbillid;
 * FormOnLoad then fills every control through BindClaimData, and the audit states read there
 * decide which action buttons start enabled. The bill, goods-flow, bill-flow and claim-flow tabs
 * query their services only when selected or refreshed, each filtered by the bill number held in
 * lblBillID. Successful actions either update the status labels in place or close the form with
 * DialogResult.Yes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.WareHouseMis.UI;
using MELNEMEX.WareHouseMis.ClientDx.Client.Control;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 理赔复核结案
    /// </summary>
    public partial class FrmClaimAuditEdit : BaseDock
    {
        /// <summary>
        /// Mode string passed to the constructor; FormOnLoad compares it with "Look" and, on a
        /// match, disables every action button and both attachment panels.
        /// </summary>
        private string TYPE = "";
        /// <summary>
        /// Set by the caller before the form loads. FrmClaimAdd_Load copies it into lblBillID, and
        /// btnDirectSave_Click uses this field directly as the note's bill id.
        /// </summary>
        public string editbillid = "";      //编辑订单ID
        /// <summary>
        /// Set by the caller before loading. It is copied into txtClaimId, whose text is the key
        /// for every claim lookup in this form.
        /// </summary>
        public string editclaimId = "";      //编辑理赔订单ID

        private ClaimsInfo info = new ClaimsInfo();
        private List<ClaimsDetailInfo> list = new List<ClaimsDetailInfo>();
        FreightClaimDirectsInfo directsinfo = new FreightClaimDirectsInfo();
        /// <summary>
        /// InitializeComponent must run first so the grids and lookups exist before InitDictItem
        /// binds data and the handlers below are attached. The goods-flow and bill-flow grids share
        /// contextMenuStrip1, while the claim-flow grid gets contextMenuStrip3.
        /// </summary>
        public FrmClaimAuditEdit(string type)
        {
            InitializeComponent();
            InitDictItem();
            //货物流向
            this.winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += this.gridView1_RowCellStyle;
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            //票据流向
            this.winGridView2.OnRefresh += new System.EventHandler(this.winGridView2_OnRefresh);
            this.winGridView2.AppendedMenu = this.contextMenuStrip1;
            this.winGridView2.ShowLineNumber = true;
            this.winGridView2.BestFitColumnWith = false;
            this.winGridView2.gridView1.DataSourceChanged += new System.EventHandler(this.gridView2_DataSourceChanged);
            this.winGridView2.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            this.winGridView2.gridView1.RowCellStyle += this.gridView2_RowCellStyle;
            this.winGridView2.ShowAddMenu = false;
            this.winGridView2.ShowEditMenu = false;
            this.winGridView2.ShowDeleteMenu = false;
            //理赔流向
            this.winGridView3.OnRefresh += new System.EventHandler(this.winGridView3_OnRefresh);
            this.winGridView3.AppendedMenu = this.contextMenuStrip3;
            this.winGridView3.ShowLineNumber = true;
            this.winGridView3.BestFitColumnWith = false;
            this.winGridView3.gridView1.DataSourceChanged += new System.EventHandler(this.gridView3_DataSourceChanged);
            this.winGridView3.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView3_CustomColumnDisplayText);
            this.winGridView3.gridView1.RowCellStyle += this.gridView3_RowCellStyle;
            this.winGridView3.ShowAddMenu = false;
            this.winGridView3.ShowEditMenu = false;
            this.winGridView3.ShowDeleteMenu = false;

            // Stored last; it is read only in FormOnLoad, so it just has to be set before the form
            // loads.
            TYPE = type;

        }

        /// <summary>
        /// 画面加载
        /// </summary>
        public override void FormOnLoad()
        {
            // The window is fixed-size and cannot be maximized or minimized, so the absolute
            // layout from the designer stays as placed.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.txtClaimId.Text = editclaimId;
            // BindClaimData reads the claim id from txtClaimId, so the assignment above must come
            // first. BindClaimData also sets the enabled state of every button, so the "Look"
            // override below has to run after it or it would be undone.
            BindClaimData();
            if (TYPE == "Look")
            {
                btnAddPay.Enabled = btnAudit.Enabled = btnReback.Enabled = bizAttachment1.Enabled = bizAttachmentPic.Enabled = false;
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void InitDictItem()
        {

            // Loads the stations with stype 0, 1 or 3 that have IsDisplay = '1'. Each row becomes
            // an item with stationname as its text and stationid as its value, so
            // txtReverseStation.EditValue holds a station id.
            DataTable stationTable = CallerFactory<ICityListService>.Instance.SqlTable("select stationid,stationname,stype from tm_citylist where stype in('0','1','3') and IsDisplay='1'");

            List<CListItem> list = new List<CListItem>();
            for (int i = 0; i < stationTable.Rows.Count; i++)
            {
                list.Add(new CListItem(stationTable.Rows[i]["stationname"].ToString(), stationTable.Rows[i]["stationid"].ToString()));
            }
            txtReverseStation.BindDictItems(list);


            // Bank names come from the dictionary type "银行名称2". BindClaimData and
            // txtMemberID_KeyDown later set txtPayBank.EditValue to stored bank names, which must
            // match these items.
            var txtPayBankitems = DictItemUtil.GetDictByDictType("银行名称2");
            txtPayBank.BindCustomGridLookUpEdit(txtPayBankitems);
        }

        /// <summary>
        /// 绑定GridLookUp样式
        /// </summary>
        /// <param name="ControlId">要绑定的控件</param>
        /// <param name="dtsouce">绑定的数据</param>
        private void BindSouce(CustomGridLookUpEdit ControlId, DataTable dtsouce)
        {
            // Column 1 of the table becomes the display text and column 0 the value, so the table
            // needs at least two columns in that order.
            List<CListItem> list = new List<CListItem>();
            for (int i = 0; i < dtsouce.Rows.Count; i++)
            {
                list.Add(new CListItem(dtsouce.Rows[i][1].ToString(), dtsouce.Rows[i][0].ToString()));
            }
            ControlId.BindDictItems(list);
        }

        //货物流向
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// Date columns show as "yyyy-MM-dd HH:mm". DBNull, or any value at or before the cutoff
        /// parsed from the literal, shows as blank, which hides placeholder dates. A null value
        /// leaves the grid's default text. The station check below is a separate if, so it runs
        /// even when the date branch did.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //格式化日期格式 yyyy-MM-dd HH:mm
            if (e.Column.ColumnType == typeof(System.DateTime)
                || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                string fieldname = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value
                        || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            //站点
            if (e.Column.FieldName == "OperStation" && e.Value != null)
            {
                // Linear scan of the inherited CityListDataTable for a StationID equal to the cell
                // value. The first match replaces the code with StationName. With no match the
                // cell keeps showing the raw code.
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

        /// <summary>
        /// Runs each time a new list is bound. It resets every column to width 100, then widens the
        /// known text and time columns; a column that is absent from the data is skipped by
        /// SetGridColumWidth.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            GridView viewMain = (GridView)sender;
            if (viewMain.Columns.Count > 0)
            {
                foreach (GridColumn gc in viewMain.Columns)
                {
                    gc.Width = 100;
                }
                SetGridColumWidth("OperTime", 120);
                SetGridColumWidth("OperFullName", 250);
                SetGridColumWidth("Description", 400);
                SetGridColumWidth("ClaimId", 150);

            }
        }
        /// <summary>
        /// Looks columns up on winGridView1's view only, whichever view raised the event, so it
        /// applies only to the goods-flow grid.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            var column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// The grid's refresh action re-queries the goods-flow records for the current bill number.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        //理赔流向
        private void gridView3_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// Same date and station formatting as the goods-flow grid. Here the station lookup is an
        /// else-if, so it is skipped for date-typed columns.
        /// </summary>
        private void gridView3_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //格式化日期格式 yyyy-MM-dd HH:mm
            if (e.Column.ColumnType == typeof(System.DateTime)
                || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                string fieldname = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value
                        || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            //站点
            else if (e.Column.FieldName == "OperStation" && e.Value != null)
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

        /// <summary>
        /// Runs each time winGridView3 is bound, including after btnDirectSave_Click inserts a
        /// note. It resets column widths the same way as the goods-flow grid.
        /// </summary>
        private void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            GridView viewMain = (GridView)sender;
            if (viewMain.Columns.Count > 0)
            {
                foreach (GridColumn gc in viewMain.Columns)
                {
                    gc.Width = 100;
                }
                SetGridColumWidth3("OperTime", 120);
                SetGridColumWidth3("OperFullName", 250);
                SetGridColumWidth3("Description", 400);

            }
        }
        /// <summary>
        /// Resolves columns on winGridView3's view; a missing field name is ignored.
        /// </summary>
        private void SetGridColumWidth3(string columnName, int width)
        {
            var column = winGridView3.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// Re-queries the claim-flow records for the current bill number.
        /// </summary>
        private void winGridView3_OnRefresh(object sender, EventArgs e)
        {
            BindData3();
        }

        //票据流向
        private void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// Same formatting rules as gridView3_CustomColumnDisplayText, applied to the bill-flow
        /// grid.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //格式化日期格式 yyyy-MM-dd HH:mm
            if (e.Column.ColumnType == typeof(System.DateTime)
                || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                string fieldname = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value
                        || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            //站点
            else if (e.Column.FieldName == "OperStation" && e.Value != null)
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

        /// <summary>
        /// Resets the bill-flow grid's column widths each time its data source changes.
        /// </summary>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            GridView viewMain = (GridView)sender;
            if (viewMain.Columns.Count > 0)
            {
                foreach (GridColumn gc in viewMain.Columns)
                {
                    gc.Width = 100;
                }
                SetGridColumWidth2("OperTime", 120);
                SetGridColumWidth2("OperFullName", 250);
                SetGridColumWidth2("Description", 400);

            }
        }
        /// <summary>
        /// Resolves columns on winGridView2's view; a missing field name is ignored.
        /// </summary>
        private void SetGridColumWidth2(string columnName, int width)
        {
            var column = winGridView2.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// Re-queries the bill-flow records for the current bill number.
        /// </summary>
        private void winGridView2_OnRefresh(object sender, EventArgs e)
        {
            BindData2();
        }

        /// <summary>
        /// 获得查询条件
        /// </summary>
        private string GetConditionSql()
        {
            // Every branch produces one equality condition on BillID, taken from the trimmed text
            // of lblBillID.
            SearchCondition sc = null;
            if (sc == null)
            {
                sc = new SearchCondition();
                //按票号过滤
                sc.AddCondition("BillID", this.lblBillID.Text.Trim(), SqlOperator.Equal);
            }
            // Strips the "Where" keyword from the built SQL, because the services' Find methods
            // are given only the predicate text.
            string sql = sc.BuildConditionSql().Replace("Where", "");
            return sql;
        }



        /// <summary>
        /// 货物流向
        /// </summary>
        private void BindData()
        {
            // DisplayColumns limits which fields of FreightDirectsInfo the grid shows. The alias
            // map supplies the captions, and the result is wrapped in a SortableBindingList so the
            // columns can be sorted.
            winGridView1.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";
            winGridView1.ColumnNameAlias = CallerFactory<IFreightDirectsService>.Instance.GetColumnNameAlias();
            string sql = this.GetConditionSql();
            var list = CallerFactory<IFreightDirectsService>.Instance.Find(sql);
            this.winGridView1.DataSource = new SortableBindingList<FreightDirectsInfo>(list);
            this.winGridView1.PrintTitle = "货物流向报表";
        }



        /// <summary>
        /// 票据流向
        /// </summary>
        private void BindData2()
        {
            // Same pattern as BindData, but against the freight event service. The column list
            // here has no OperType.
            this.winGridView2.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperFullName";
            this.winGridView2.ColumnNameAlias = CallerFactory<IFreightEventService>.Instance.GetColumnNameAlias();
            string sql = this.GetConditionSql();
            var list = CallerFactory<IFreightEventService>.Instance.Find(sql);
            this.winGridView2.DataSource = new SortableBindingList<FreightEventInfo>(list);
            this.winGridView2.PrintTitle = "票据流向报表";
        }


        /// <summary>
        /// 理赔流向
        /// </summary>
        private void BindData3()
        {
            // Claim-flow records for the bill. This is also called after a note is saved, so the
            // new note appears at once.
            this.winGridView3.DisplayColumns = "BillID,OperTime,DirectName,Description,OperFullName,OperStation";
            this.winGridView3.ColumnNameAlias = CallerFactory<IFreightClaimDirectsService>.Instance.GetColumnNameAlias();
            string sql = this.GetConditionSql();
            var list = CallerFactory<IFreightClaimDirectsService>.Instance.Find(sql);
            this.winGridView3.DataSource = new SortableBindingList<FreightClaimDirectsInfo>(list);
            this.winGridView3.PrintTitle = "理赔流向报表";
        }

        /// <summary>
        /// Returns the database server's time from "select getdate()". If no row comes back, it
        /// falls back to the local clock.
        /// </summary>
        private DateTime GetSQLdata()
        {
            DateTime sqldate = DateTime.Now;
            DataTable dt = CallerFactory<IClaimsService>.Instance.SqlTable("select getdate()");
            if (dt.Rows.Count > 0)
                sqldate = dt.Rows[0][0].ToString().ToDateTime();
            return sqldate;
        }


        /// <summary>
        /// Runs every check and shows a tip for each one that fails, rather than stopping at the
        /// first. The result is true only when all checks pass.
        /// </summary>
        private bool InputCheck()
        {
            bool isValid = true;
            if (this.txtClaimType.Text == "")
            {
                MessageDxUtil.ShowTips("请选择赔付类型");
                isValid = false;
            }
            // lblshzrje holds ClaimCost + ReverseMoney, so a zero total means neither amount was
            // entered.
            if (this.lblshzrje.Text.ToDecimal() == 0)
            {
                MessageDxUtil.ShowTips("请输入赔付金额或减免金额");
                isValid = false;
            }
            if (this.txtClaimCost.Text.ToDecimal() > 0 && this.txtClaimantType.Text == "")
            {
                MessageDxUtil.ShowTips("请选择赔付客户类型");
                isValid = false;
            }
            //判断责任人数据合计
            decimal DutyCost_Total = 0;
            List<ClaimsDetailInfo> claimlist = new List<ClaimsDetailInfo>();
            for (int i = 0; i < this.lvDetail.Items.Count; i++)
            {
                // Tag holds the ClaimsDetailInfo that BindClaimData attached to each list item, so
                // the sum uses the unrounded DutyCost rather than the displayed text.
                ClaimsDetailInfo detailinfo = this.lvDetail.Items[i].Tag as ClaimsDetailInfo;
                claimlist.Add(detailinfo);
                DutyCost_Total += detailinfo.DutyCost;
            }
            if (DutyCost_Total != Convert.ToDecimal(this.lblshzrje.Text))
            {
                MessageDxUtil.ShowTips("责任人金额合计与总金额不等");
                isValid = false;
            }
            return isValid;
        }

        private void btnAddPay_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndWarning("确定生成赔付单么？") == DialogResult.No)
            {
                return;
            }
            // Fetches the current claim from the service instead of using form state, so the
            // quick-claim flags are current. Doubling single quotes keeps a quote in the id inside
            // the SQL string literal.
            var claiminfo = CallerFactory<IClaimsService>.Instance.FindSingle("ClaimID='" + this.txtClaimId.Text.Replace("'", "''") + "'");

            // A quick claim that is already paid (IsQuickClaims "1", TransState "3") is written
            // with State 2 and logged as a quick-claim payout. Every other claim gets State 1 in
            // the else branch.
            if (claiminfo.IsQuickClaims == "1" && claiminfo.TransState == "3")
            {
                // The button is disabled before the service call so it cannot be pressed twice,
                // and re-enabled only if CreateClaim reports failure.
                btnAddPay.Enabled = false;
                claiminfo.ClaimPerson = LoginUserInfo.FullName;
                claiminfo.State = 2;
                var directsInfo = new FreightClaimDirectsInfo();
                directsInfo.BillID = lblBillID.Text;
                // The operator string is company-department-station-name. The same format is used
                // by every claim-flow record written in this form.
                directsInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                directsInfo.OperStation = LoginUserInfo.StationID;
                directsInfo.DirectName = "快速理赔生成赔付单";
                directsInfo.Description = "";
                // CreateClaim receives the updated claim, the claim-flow log entry and the bill id
                // together. Its bool result decides which status text is shown.
                bool created = CallerFactory<IClaimsService>.Instance.CreateClaim(claiminfo, directsInfo, this.lblBillID.Text);

                if (created)
                {
                    lblAuditStateRecord.Text = "理赔结束";
                    lblAuditStateRecord.ForeColor = System.Drawing.Color.Green;
                    btnReback.Enabled = false;
                    MessageDxUtil.ShowTips("生成赔付单成功");
                }
                else
                {
                    MessageDxUtil.ShowTips("生成赔付单失败");
                    btnAddPay.Enabled = true;
                }
            }
            else
            {
                // Standard path: the payout record is created with State 1 and logged as a
                // review-generated payout.
                btnAddPay.Enabled = false;
                claiminfo.ClaimPerson = LoginUserInfo.FullName;
                claiminfo.State = 1;
                var directsInfo = new FreightClaimDirectsInfo();
                directsInfo.BillID = lblBillID.Text;
                directsInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                directsInfo.OperStation = LoginUserInfo.StationID;
                directsInfo.DirectName = "复核生成赔付单";
                directsInfo.Description = "";
                bool created = CallerFactory<IClaimsService>.Instance.CreateClaim(claiminfo, directsInfo, this.lblBillID.Text);

                if (created)
                {
                    lblAuditStateRecord.Text = "理赔单已审核通过";
                    lblAuditStateRecord.ForeColor = System.Drawing.Color.Green;
                    btnReback.Enabled = false;
                    MessageDxUtil.ShowTips("生成赔付单成功");

                    // With a non-empty ClaimPlace, document approval is still needed, so btnAudit
                    // is enabled. Otherwise the document stage is shown as done and the upload and
                    // delete actions are hidden.
                    if (claiminfo.ClaimPlace != "")
                    {
                        btnAudit.Enabled = true;
                    }
                    else
                    {
                        lblAuditStatePic.Text = "已审核";
                        lblAuditStatePic.ForeColor = System.Drawing.Color.Green;
                        bizAttachmentPic.ShowUpload = bizAttachmentPic.ShowDelete = false;
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("生成赔付单失败");
                    btnAddPay.Enabled = true;
                }
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The payee checks run in a fixed order, and the first failure focuses its field and
        /// stops. After them, a confirmation is required, because the approval cannot be undone.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            if (this.txtPayeePaper.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入身份证号！");
                this.txtPayeePaper.Focus();
                return;
            }
            // ValidateUtil.IsIdCard checks the trimmed ID number. Only trimmed text is validated,
            // but the untrimmed text is what gets sent below.
            if (!ValidateUtil.IsIdCard(this.txtPayeePaper.Text.Trim()))
            {
                MessageDxUtil.ShowTips("身份证号格式不正确！");
                this.txtPayeePaper.Focus();
                return;
            }
            if (this.txtPayBank.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请选择银行类型");
                this.txtPayBank.Focus();
                return;
            }
            if (this.txtPayBankCard.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入银行卡号");
                this.txtPayBankCard.Focus();
                return;
            }
            if (this.txtPayCardName.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入银行户名");
                this.txtPayCardName.Focus();
                return;
            }

            if (MessageDxUtil.ShowYesNoAndTips("审核操作不能撤销，审核后将提交财务进行转账，确认要通过资料审核么?") == System.Windows.Forms.DialogResult.Yes)
            {
                //记录日志
                var directsInfo = new FreightClaimDirectsInfo();
                directsInfo.BillID = lblBillID.Text;
                directsInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                directsInfo.OperStation = LoginUserInfo.StationID;
                directsInfo.DirectName = "理赔资料审核";
                directsInfo.Description = "";
                // The keys are named as parameters for AuditClaimPic and carry the payee details
                // exactly as typed, plus the operator's full name.
                Dictionary<string, string> d = new Dictionary<string, string>();
                d.Add("@ClaimID", txtClaimId.Text);
                d.Add("@ClaimantType", txtClaimantType2.Text);
                d.Add("@PayeePaper", txtPayeePaper.Text);
                d.Add("@PayBank", txtPayBank.Text);
                d.Add("@PayCardName", txtPayCardName.Text);
                d.Add("@PayBankCard", txtPayBankCard.Text);
                d.Add("@PayeeMemo", txtPayeeMemo.Text);
                d.Add("@FullName", LoginUserInfo.FullName);
                d.Add("@HYCard", txtMemberID.Text);
                // Disabled before the service call to block a second submission. It is enabled
                // again only on failure.
                btnAudit.Enabled = false;
                var claiminfo = CallerFactory<IClaimsService>.Instance.FindSingle("ClaimID='" + this.txtClaimId.Text.Replace("'", "''") + "'");
                // This is the same quick-claim pending condition that BindClaimData shows as
                // awaiting review. Only then is the extra @Type value "SHQuick" passed.
                if (claiminfo.IsQuickClaims == "1" && claiminfo.TransState == "0" && claiminfo.State == 11)
                {
                    d.Add("@Type", "SHQuick");
                }
                bool audited = CallerFactory<IClaimsService>.Instance.AuditClaimPic(d, directsInfo);

                if (audited)
                {
                    bizAttachmentPic.ShowUpload = bizAttachmentPic.ShowDelete = false;
                    MessageDxUtil.ShowTips("资料审核成功");
                    // On success the form closes with DialogResult.Yes, so the caller can tell a
                    // change was made.
                    this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("资料审核失败");
                    btnAudit.Enabled = true;
                }

            }
        }

        //理赔总金额=赔付金额+减免金额
        private void SumMoney()
        {
            // Rebuilds the claim total from the two displayed amounts and formats it with two
            // decimals. For example, a ReverseMoney of 10 and a ClaimCost of 120.5 give "130.50".
            this.lblshzrje.Text = (this.txtReverseMoney.Text.ToDecimal() + this.txtClaimCost.Text.ToDecimal()).ToString("f2");
        }

        /// <summary>
        /// Chooses the tab by its caption, so the captions set in the designer must match these
        /// strings exactly. Each switch to a tab re-queries its data; the flow tabs are skipped
        /// while no bill number is known.
        /// </summary>
        private void Claim_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (this.Claim.SelectedTabPage.Text == "理赔处理")
            {
            }
            else if (this.Claim.SelectedTabPage.Text == "票据信息")
            {
                // An empty bill number clears the bill control instead of querying with an empty
                // id.
                if (this.lblBillID.Text == "") { userBill1.Clear(); }
                else
                {
                    userBill1.BindData(this.lblBillID.Text);
                }
            }
            else if (this.Claim.SelectedTabPage.Text == "货物流向")
            {
                if (this.lblBillID.Text != "")
                    BindData();
            }
            else if (this.Claim.SelectedTabPage.Text == "理赔流向")
            {
                if (this.lblBillID.Text != "")
                    BindData3();
            }
            else if (this.Claim.SelectedTabPage.Text == "票据流向")
            {
                if (this.lblBillID.Text != "")
                    BindData2();
            }
        }

        private void FrmClaimAdd_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing through this button always reports DialogResult.Yes to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }


        /// <summary>
        /// 绑定理赔处理主数据
        /// </summary>
        private void BindClaimData()
        {
            // Starts on the claim handling tab, which holds no lazy loader, so no flow data is
            // queried while binding.
            this.Claim.SelectedTabPageIndex = 0;
            // The goods-damage attachments are view-only here, while the claim document
            // attachments start editable. The audit branches below can hide that editing again.
            this.bizAttachment1.ShowUpload = this.bizAttachment1.ShowDelete = false;
            this.bizAttachment1.Tip = "货损图片资料";
            this.bizAttachmentPic.ShowUpload = this.bizAttachmentPic.ShowDelete = true;

            // Reads the claim from the V_Claims view. The header fields come from the first row,
            // and every row is later read as one duty line. With no rows the controls keep their
            // designer text.
            DataTable dt = CallerFactory<IClaimsService>.Instance.FindByView("V_Claims", "ClaimId='" + this.txtClaimId.Text.Replace("'", "''") + "'");
            if (dt.Rows.Count > 0)
            {
                this.lblBillID.Text = dt.Rows[0]["billid"].ToString();
                this.lblFreightNum.Text = "- " + dt.Rows[0]["FreightNum"].ToString();
                // Shows the route as origin → destination, adding a third leg only when subcity
                // differs from the destination. For example, A, B, B gives "A → B", while A, B, C
                // gives "A → B → C".
                this.lblStation.Text = dt.Rows[0]["saddress"].ToString() + " → " + dt.Rows[0]["eaddress"].ToString() + (dt.Rows[0]["eaddress"].ToString() == dt.Rows[0]["subcity"].ToString() ? "" : " → " + dt.Rows[0]["subcity"].ToString());
                this.lblFreightName.Text = dt.Rows[0]["FreightName"].ToString() + "(" + dt.Rows[0]["Pack"].ToString() + ")";
                this.lblCarriage.Text = dt.Rows[0]["payment"].ToString() + ":" + dt.Rows[0]["carriage"].ToString();
                this.lblCommision.Text = dt.Rows[0]["commision"].ToString().ToDecimal().ToString("f0");
                // The declared-value label and its caption appear only for a positive
                // FreightValue, shown as a whole number with format f0.
                if (dt.Rows[0]["FreightValue"].ToString().ToDecimal() > 0)
                {
                    this.lblBJ.Text = dt.Rows[0]["FreightValue"].ToString().ToDecimal().ToString("f0");
                    this.lblBJ.Visible = this.lblBJTip.Visible = true;
                }
                else
                {
                    this.lblBJ.Visible = this.lblBJTip.Visible = false;
                }
                this.lblMemo.Text = dt.Rows[0]["Memo"].ToString();
                this.txtReportPerson.Text = dt.Rows[0]["ReportPerson"].ToString();
                this.txtReportDept.Text = dt.Rows[0]["ReportDept"].ToString();

                this.txtClaimId.Text = dt.Rows[0]["ClaimId"].ToString(); ;
                this.txtClaimType.Text = dt.Rows[0]["ClaimType"].ToString(); ;
                this.lblDeclareMoney2.Text = Math.Round(dt.Rows[0]["DeclareMoney"].ToString().ToDecimal(), 2, MidpointRounding.AwayFromZero).ToString();
                this.txtReportContent.Text = dt.Rows[0]["ReportContent"].ToString();
                this.txtSurveyResult.Text = dt.Rows[0]["SurveyResult"].ToString();
                this.txtClaimantType.Text = dt.Rows[0]["ClaimantType"].ToString(); ;
                this.txtClaimCost.Text = dt.Rows[0]["ClaimCost"].ToString().ToDecimal().ToString("f2"); ;
                this.txtReverseStation.EditValue = dt.Rows[0]["ReverseStation"].ToString();
                this.txtReverseMoney.Text = dt.Rows[0]["ReverseMoney"].ToString().ToDecimal().ToString("f2"); ;
                // The claim total is ClaimCost + ReverseMoney, rounded half away from zero to two
                // places. For example, 120.345 + 10 becomes "130.35".
                this.lblshzrje.Text = Math.Round(dt.Rows[0]["ClaimCost"].ToString().ToDecimal()
                    + dt.Rows[0]["ReverseMoney"].ToString().ToDecimal(), 2, MidpointRounding.AwayFromZero).ToString("f2"); ;
                this.bizAttachment1.AttachmentGUID = dt.Rows[0]["GoodsAttahGUID"].ToString();
                // The attachment folder is named from the first eight characters of ClaimId, so
                // the id must be at least eight characters long or Substring throws.
                this.bizAttachment1.AttachmentDirectory = "业务附件\\" + dt.Rows[0]["ClaimId"].ToString().Substring(0, 8);
                this.bizAttachmentPic.AttachmentGUID = dt.Rows[0]["AttachGUID"].ToString();
                this.bizAttachmentPic.AttachmentDirectory = "业务附件\\" + dt.Rows[0]["ClaimId"].ToString().Substring(0, 8);

                //绑定理赔明细
                this.lvDetail.Items.Clear();
                decimal total = 0;
                // Duty lines are built only when the DutyCost column sums above zero. Otherwise
                // the list stays empty and lblMoney shows "0.00".
                if (dt.Compute("sum(DutyCost)", "").ToString().ToDecimal() > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ClaimsDetailInfo detailinfo = new ClaimsDetailInfo();
                        detailinfo.DutyId = dt.Rows[i]["DutyId"].ToString();
                        detailinfo.DutyType = dt.Rows[i]["DutyType"].ToString();
                        detailinfo.DutyName = dt.Rows[i]["DutyName"].ToString();
                        detailinfo.DutyPerson = dt.Rows[i]["DutyPerson"].ToString();
                        detailinfo.DutyPersonName = dt.Rows[i]["DutyPersonName"].ToString();
                        detailinfo.DutyCost = dt.Rows[i]["DutyCost"].ToString().ToDecimal();

                        ListViewItem item = new ListViewItem(detailinfo.DutyType);
                        item.SubItems.Add(detailinfo.DutyId);
                        item.SubItems.Add(detailinfo.DutyName);
                        item.SubItems.Add(detailinfo.DutyPerson);
                        item.SubItems.Add(detailinfo.DutyPersonName);
                        // The amount is rounded for display only; the Tag keeps the exact DutyCost
                        // that InputCheck sums. A seventh sub-item with WorkerState is added, but
                        // lvDetail defines only six columns.
                        item.SubItems.Add(Math.Round(detailinfo.DutyCost, 2, MidpointRounding.AwayFromZero).ToString());
                        item.SubItems.Add(dt.Rows[i]["WorkerState"].ToString());
                        item.Tag = detailinfo;
                        this.lvDetail.Items.Add(item);
                        total += detailinfo.DutyCost;
                    }
                }
                // lblMoney shows the total of the duty lines. For example, lines of 100 and 50.5
                // show "150.50".
                this.lblMoney.Text = Math.Round(total, 2, MidpointRounding.AwayFromZero).ToString("f2");

                //显示审核状态
                if (dt.Rows[0]["AuditStateRecord"].ToString() == "已审核" && dt.Rows[0]["IsQuickClaims"].ToString() != "1")
                {
                    lblAuditStateRecord.Text = "理赔单已审核通过";
                    lblAuditStateRecord.ForeColor = System.Drawing.Color.Green;
                    btnReback.Enabled = btnAddPay.Enabled = false;
                }
                else if (dt.Rows[0]["TransState"].ToString() == "0" && dt.Rows[0]["IsQuickClaims"].ToString() == "1" && dt.Rows[0]["State"].ToString() == "11")
                {
                    lblAuditStateRecord.Text = "快速理赔待审核";
                    lblAuditStateRecord.ForeColor = System.Drawing.Color.Red;
                    btnReback.Enabled = btnAudit.Enabled = true;
                    btnAddPay.Enabled = false;

                }
                else if (dt.Rows[0]["AuditStateRecord"].ToString() == "已审核" && dt.Rows[0]["IsQuickClaims"].ToString() == "1" && dt.Rows[0]["TransState"].ToString() == "3")
                {
                    lblAuditStateRecord.Text = "快速理赔已赔付";
                    lblAuditStateRecord.ForeColor = System.Drawing.Color.Blue;
                    btnAddPay.Enabled = true;
                    btnReback.Enabled = false;
                }
                else
                {
                    lblAuditStateRecord.Text = dt.Rows[0]["AuditStateRecord"].ToString();
                    btnReback.Enabled = btnAddPay.Enabled = true;
                }

                //资料审核状态
                if (dt.Rows[0]["AuditStatePic"].ToString() == "已审核")
                {
                    lblAuditStatePic.Text = "理赔资料已审核通过";
                    lblAuditStatePic.ForeColor = System.Drawing.Color.Green;
                    btnAudit.Enabled = false;
                }
                else
                {
                    lblAuditStatePic.Text = dt.Rows[0]["AuditStatePic"].ToString();
                    btnAudit.Enabled = dt.Rows[0]["AuditStateRecord"].ToString() == "已审核" ? true : false;
                    if (dt.Rows[0]["TransState"].ToString() == "0" && dt.Rows[0]["IsQuickClaims"].ToString() == "1" && dt.Rows[0]["State"].ToString() == "11")
                    {
                        btnAudit.Enabled = true;
                    }
                }

                //赔付客户
                if (dt.Rows[0]["ClaimantType"].ToString() != "")
                {
                    // Setting Text raises TextChanged, which fills the payee name and phone from
                    // the bill. That relies on lblBillID having been set at the top of this
                    // method.
                    txtClaimantType2.Text = dt.Rows[0]["ClaimantType"].ToString();
                    txtClaimantType2.Enabled = false;
                }
                else
                {
                    // With no stored claimant type, the operator must pick sender or receiver
                    // before approving the documents.
                    txtClaimantType2.Enabled = true;
                }
                txtPayeePaper.Text = dt.Rows[0]["PayeePaper"].ToString();
                txtPayBank.EditValue = dt.Rows[0]["PayBank"].ToString();
                txtPayBankCard.Text = dt.Rows[0]["PayBankCard"].ToString();
                txtPayCardName.Text = dt.Rows[0]["PayCardName"].ToString();
                txtPayeeMemo.Text = dt.Rows[0]["PayeeMemo"].ToString();
                txtMemberID.Text = dt.Rows[0]["HYCard"].ToString();
            }
        }

        private void FrmClaimAdd_Load(object sender, EventArgs e)
        {
            // Copies the caller's ids into the controls when the form loads; every service lookup
            // in this form reads these two controls.
            this.txtClaimId.Text = editclaimId;
            this.lblBillID.Text = editbillid;
        }

        private void btnReback_Click(object sender, EventArgs e)
        {
            // Disabled while the modal dialog is open and re-enabled when it returns. A Yes result
            // from the dialog closes this form with Yes as well.
            btnReback.Enabled = false;
            FrmAddRebackMemo dlg = new FrmAddRebackMemo();
            dlg.billid = this.lblBillID.Text;
            dlg.claimid = this.txtClaimId.Text;
            DialogResult dr = dlg.ShowDialog();
            btnReback.Enabled = true;
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                this.Close();
            }
        }

        private void txtClaimantType2_TextChanged(object sender, EventArgs e)
        {
            // Loads the bill on every text change. Sender and receiver choose which name and phone
            // fill the labels; any other text leaves the labels unchanged.
            var info = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + lblBillID.Text.Replace("'", "''") + "'");
            if (info != null)
            {
                if (txtClaimantType2.Text == "发货人")
                {
                    lblName.Text = info.SName;
                    lblPhone.Text = info.SPhone;
                }
                else if (txtClaimantType2.Text == "收货人")
                {
                    lblName.Text = info.EName;
                    lblPhone.Text = info.EPhone;
                }
            }
        }

        private void FrmClaimAuditEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Sets DialogResult to Yes on every close path, so callers see Yes even after the
            // window's own close button.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }

        private void btnDirectSave_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only notes are refused before anything is written.
            if (this.txtClaimDirect.Text.Trim() == "")
            {
                MessageDxUtil.ShowWarning("请输入备注!");
                return;
            }

            FreightClaimDirectsInfo info = new FreightClaimDirectsInfo();
            // The note is keyed by editbillid, not by the text of lblBillID.
            info.BillID = editbillid;
            info.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            info.OperStation = LoginUserInfo.StationID;
            info.DirectName = "理赔备注";
            info.Description = this.txtClaimDirect.Text;
            CallerFactory<IFreightClaimDirectsService>.Instance.Insert(info);
            // Clears the input and rebinds the claim-flow grid so the new note shows immediately.
            this.txtClaimDirect.Text = "";
            BindData3();
        }

        private void txtMemberID_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter with a non-blank card number. A matching member fills the ID
            // number, bank, card number and account name, and an unknown number shows a warning.
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtMemberID.Text.Trim() != "")
                {
                    MemberSInfo membersinfo = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + this.txtMemberID.Text.Trim().Replace("'", "''") + "'");
                    if (membersinfo != null)
                    {
                        this.txtPayeePaper.Text = membersinfo.IDCard;
                        this.txtPayBank.EditValue = membersinfo.BankName;
                        this.txtPayBankCard.Text = membersinfo.BankCard;
                        this.txtPayCardName.Text = membersinfo.CardName;
                    }
                    else
                    {
                        MessageDxUtil.ShowWarning("会员卡号不存在!");
                    }
                }
            }
        }


    }
}
