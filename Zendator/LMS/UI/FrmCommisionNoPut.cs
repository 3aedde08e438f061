/*
 * Shows, for each start station, how many picked-up bills still have commission not paid out and
 * the total of that commission, using one grouped SQL query. The form opens with empty columns.
 * Only a search, a grid refresh or an advanced-condition change calls BindData, which first reads
 * the LostDay setting and then queries the freight data. The station picker is fixed to the user's
 * own station unless the login's SType is -1. The isload flag is cleared only around a button
 * search, so an empty result raises a tip there but not on refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public class FrmCommisionNoPut : BaseDock
    {       
        private DataRow selectdr;
        /// <summary>
        /// Scratch holder that CreateTable reuses while adding each column to selectdt.
        /// </summary>
        private DataColumn selectdc;
        private SearchCondition advanceCondition;//高级查询条件 
        private FrmAdvanceSearch dlg;
        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private UserStation txtStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private WinGridView winGridView1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        /// <summary>
        /// Two-column table (string ID, decimal XXFValue), built once by CreateTable during
        /// InitDictItem.
        /// </summary>
        DataTable selectdt = new DataTable();
        /// <summary>
        /// Stays true except inside btnSearch_Click, so BindData shows its no-records tip only for
        /// a button search.
        /// </summary>
        private bool isload = true;
        private string moduleName = "短途费查询";

        private IContainer components = null;

        public FrmCommisionNoPut()
        {
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;

            winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            // The key combines the form's name and the login user's ID, so each user gets a
            // separate key for this grid.
            this.winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + base.LoginUserInfo.ID.ToString();
            this.winGridView1.ShowCheckBox = false;
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only DateTime and nullable DateTime columns are reformatted; other types keep the
            // grid's default text.
            if (e.Column.ColumnType == typeof(DateTime)
                || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any value at or before 1900-1-1 show as an empty cell; later
                    // values show the date plus hours and minutes.
                    if ((e.Value == DBNull.Value) || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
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
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    // Every column is reset to 100 each time the data source changes, then
                    // TakeDate is widened; field names are looked up upper-cased.
                    col.Width = 100;
                }
                SetGridColumWidth("TakeDate".ToUpper(), 110);

            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when no column has that field name, so an absent
            // column is skipped without error.
            GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        public override void FormOnLoad()
        {            
            // Load shows only the aliased headers; no query runs until the user searches or
            // refreshes.
            BindData(true);
        }

        private void InitDictItem()
        {            
            txtStation.CustomSType = "1";
            txtStation.BindData();
            // Only logins with SType -1 may pick any station; others are fixed to their own
            // station and the picker is disabled.
            if (LoginUserInfo.SType != -1)
            {
                txtStation.CustomStationValue = LoginUserInfo.StationID;
                txtStation.Enabled = false;
            }

            CreateTable();

        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the grouped rows shown in the grid.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("EndStation", txtStation.CustomStationValue, SqlOperator.Equal);
            }
            // The Where keyword is removed from BuildConditionSql's output so the join and state
            // filters can be appended with and.
            string conditionSql = condition.BuildConditionSql().Replace("Where", "");
            conditionSql += " and a.ID=b.BillPkid and a.State='" + FreightState.GetDescription(FreightState.States.Arrival) + "'  and isnull(b.CommisionState,'')=1 ";

            return conditionSql;
        }

        private void BindData(bool FormLoad = false)
        {
            // Columns and aliases are set on every bind, so the empty grid at load and the query
            // result share the same headers.
            winGridView1.DisplayColumns = "StartStation,Saddress,BillCount,BillCommision";
            winGridView1.AddColumnAlias("StartStation", "网点编码");
            winGridView1.AddColumnAlias("Saddress", "网点名称");
            winGridView1.AddColumnAlias("BillCount", "未发票数");
            winGridView1.AddColumnAlias("BillCommision", "未发金额");
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {

                // Default grace period in days for lost bills; a LostDay row in TM_SysConfig
                // replaces it with its ConValue.
                int lostDay = 7;

                string sql = "select ConValue from TM_SysConfig where conname='LostDay'";
                DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
                if (dt.Rows.Count > 0)
                {
                    lostDay = dt.Rows[0]["ConValue"].ToString().ToInt32();
                }

                // The inner query yields one row per qualifying bill; the outer query groups by
                // station to count bills and sum commission.
                string sql1 = " select StartStation,Saddress,Count(BillId) BillCount,sum(commision) BillCommision from (select  a.BillID,a.StartStation,a.Saddress,commision ";
                sql1 += " from v_freightInfo a left join tc_Members  b   on a.scardnum=b.memberid left join (select * from TFin_SCardDownloadDetail where SignState<>'B')  c on a.Id=c.BillPKid   left join TF_LostList d on a.Id=d.BillPkid";
                // Bills must be picked up, unfrozen, with positive commission and commisionState
                // 1, and have no matching non-B download row carrying a DownDate. TakeDate must
                // fall before today; the dates are compared as yyyy-mm-dd text, so the time of day
                // is ignored.
                sql1 += " where  stype=1 and State='已提'  and CommisionFreezeState!='1' and  Commision >0 and CommisionFreezeState=0  AND c.DownDate is null AND commisionState='1' AND Convert(varchar(10),TakeDate,121)<Convert(varchar(10),getdate(),121) ";
                if (txtStation.CustomStationValue.ToString() != "")
                {                    
                    // Single quotes are doubled before the value is spliced into the SQL text.
                    string station = txtStation.CustomStationValue.ToString().Replace("'", "''");
                    // Includes the chosen station's own bills plus those of stations listed with
                    // IsCommisionPut 1 and this station as CommisionStation.
                    sql1 += "AND (a.StartStation='" + station + "' or a.StartStation in(select stationid from tm_citylist where IsCommisionPut='1' and CommisionStation='" + station + "'))   ";
                }
                // Lost bills count only when more than lostDay days have passed since LostDate:
                // with lostDay 7, a bill lost 8 days ago is included and one lost 7 days ago is
                // not. Other bills need TransType 2, with a null TransType counting as 2, and a
                // TakeDate at least one day back.
                sql1 += " and ((isnull(LostState,'')='挂失' and dateDiff(dd,LostDate,getdate())>" + lostDay + ") or  (isnull(LostState,'''')<>'挂失'  AND isnull(b.TransType,'2')='2' and dateDiff(dd,TakeDate,getdate())>0   )) ";
                sql1 += " ) as ss group by StartStation,Saddress  ";

                DataTable resultTable1 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql1);

                winGridView1.DataSource = resultTable1;

                for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }

                // An empty result after a button search shows a tip and returns before the footer
                // totals are set up; a refresh skips the tip.
                if (resultTable1.Rows.Count <= 0 && isload == false)
                {
                    MessageDxUtil.ShowTips("无查询记录！");                    
                    return;
                }

                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // The footer sums the per-station bill counts and commission, giving grand totals;
                // columns are looked up by upper-cased field name.
                winGridView1.gridView1.Columns["BillCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["BillCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                

            }
            winGridView1.PrintTitle = "未发货款";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Drops any earlier advanced condition so this search starts from the station box
            // alone.
            advanceCondition = null;
            isload = false;
            this.BindData();
            // Restored so that refresh and other rebinds stay silent on empty results.
            this.isload = true;
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same path as the search button, including the isload toggle.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the dialog's condition, where GetConditionSql picks it up, then rebinds.
            advanceCondition = condition;
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
        }


        private void CreateTable()
        {
            selectdc = new DataColumn("ID", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);

            selectdc = new DataColumn("XXFValue", System.Type.GetType("System.Decimal"));
            selectdt.Columns.Add(selectdc);


        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid view as currently shown, under its own title.
            PrintDGV.Print_GridView(this.winGridView1.gridView1,"信息费查询打印");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommisionNoPut));
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtStation = new UserStation();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            winGridView1 = new WinGridView();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            layoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            layoutControl1.Controls.Add(txtStation);
            layoutControl1.Location = new System.Drawing.Point(12, 8);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1346, 52);
            layoutControl1.TabIndex = 12;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtStation
            // 
            txtStation.BackColor = System.Drawing.Color.Transparent;
            txtStation.CustomBelongHQ = null;
            txtStation.CustomIsValid = null;
            txtStation.CustomStationValue = "";
            txtStation.CustomSType = null;
            txtStation.Location = new System.Drawing.Point(41, 12);
            txtStation.Margin = new System.Windows.Forms.Padding(0);
            txtStation.Name = "txtStation";
            txtStation.Size = new System.Drawing.Size(137, 28);
            txtStation.TabIndex = 18;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, emptySpaceItem1 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1346, 52);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txtStation;
            layoutControlItem5.CustomizationFormText = "网点";
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.MaxSize = new System.Drawing.Size(170, 32);
            layoutControlItem5.MinSize = new System.Drawing.Size(170, 32);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(170, 32);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "网点";
            layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            layoutControlItem5.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(170, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(1156, 32);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnSearch
            // 
            btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSearch.Location = new System.Drawing.Point(1212, 66);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(70, 22);
            btnSearch.TabIndex = 14;
            btnSearch.Text = "查询";
            btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // winGridView1
            // 
            winGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            winGridView1.AppendedMenu = null;
            winGridView1.ColumnNameAlias = (System.Collections.Generic.Dictionary<string, string>)resources.GetObject("winGridView1.ColumnNameAlias");
            winGridView1.DataSource = null;
            winGridView1.DisplayColumns = " ";
            winGridView1.Form_RegeditKey = "";
            winGridView1.Location = new System.Drawing.Point(12, 94);
            winGridView1.Name = "winGridView1";
            winGridView1.PrintTitle = "  ";
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowCheckBox = true;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowExportButton = true;
            winGridView1.Size = new System.Drawing.Size(1346, 574);
            winGridView1.TabIndex = 39;
            winGridView1.OnGridViewMouseDoubleClick += winGridView1_OnGridViewMouseDoubleClick;
            // 
            // btnPrint
            // 
            btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnPrint.Location = new System.Drawing.Point(1288, 66);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(70, 22);
            btnPrint.TabIndex = 14;
            btnPrint.Text = "打印";
            btnPrint.Click += btnPrint_Click;
            // 
            // FrmCommisionNoPut
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1370, 680);
            Controls.Add(winGridView1);
            Controls.Add(layoutControl1);
            Controls.Add(btnPrint);
            Controls.Add(btnSearch);
            Name = "FrmCommisionNoPut";
            Text = "未发货款";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);

        }


        #endregion

    }
}
