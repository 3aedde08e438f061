/*
 * Shows summary totals of pre-allocation records whose S_YSDate falls in a chosen range, written
 * into read-only text boxes. The constructor builds the controls and sets both date boxes to the
 * day before the database server's date. No query runs until the search button,
 * SearchControl_KeyUp on Enter, or the advanced search dialog calls BindData. GetConditionSql
 * builds one filter string, from advanceCondition or from the two date boxes, and BindData appends
 * it to four SQL queries. Later steps in BindData read values that earlier steps wrote into the
 * text boxes, so their order matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
namespace Zendator.LMS.UI
{
    /// <summary>
    /// FrmPreAllocationDataListNew 的摘要说明。
    /// </summary>
    public class FrmPreAllocationDataListNew : BaseDock
    {

        #region IIInitOperater Members

        /// <summary>
        /// Does nothing, so the form shows empty totals until a search runs.
        /// </summary>
        public override void FormOnLoad()
        {            

        }



        #endregion


        private string moduleName = "预分配表";

        /// <summary>
        /// Server date read once in the constructor and used only to preset the date range.
        /// </summary>
        DateTime systime;
        public FrmPreAllocationDataListNew()
        {
            //
            // Windows 窗体设计支持所必需的
            //
            InitializeComponent();
            // Runs after InitializeComponent because it writes into the date editors that method
            // creates.
            InitDictItem();
        }

        private void InitDictItem()
        {
            // Asks the database for its date, not the local clock, so every client starts from the
            // same day; style 121 cut to 10 characters gives text in the form yyyy-mm-dd.
            systime = CallerFactory<ICityListService>.Instance.SqlTable("select convert(varchar(10),getdate(),121) ").Rows[0][0].ToString().ToDateTime();
            // Both ends get the same day, so a server date of the 10th makes the default range the
            // 9th to the 9th.
            txtS_YSDate1.Text = txtS_YSDate2.Text = systime.AddDays(-1).ToString("yyyy-MM-dd");
        }

        private string GetConditionSql()
        {
            // When an advanced condition is set, the date boxes are ignored entirely.
            SearchCondition condition = advanceCondition ?? new SearchCondition();
            if (advanceCondition == null)
            {
              
         
                condition.AddDateCondition("S_YSDate", txtS_YSDate1, txtS_YSDate2);
            }
            // Removes the keyword so the text can follow the literal "where " already written in
            // each query below.
            string conn = condition.BuildConditionSql().Replace("Where", "");
            return conn;
          
        }

        private void BindData(bool FormLoad = false)
        {
            string conn = GetConditionSql();
            // Alias a joins the start station and b the end station, so unload fee is split by the
            // start station's SType and load fee by the end station's SType, with 0 and 1 as the
            // only split values.
            string sql = @"select sum(Carriage) Carriage,sum(BFValue) BFValue,sum(XXFValue) XXFValue,sum(TaxValue) TaxValue,
sum(BalanceCarriage) BalanceCarriage,sum(LoadFee) LoadFee,sum(UnloadFee) UnloadFee,sum(CorpFee) CorpFee
,SUM(case when a.SType=0 then UnloadFee else 0 end) FBUnloadFee,SUM(case when a.SType=1 then UnloadFee else 0 end) FGSUnloadFee
,SUM(case when b.SType=0 then LoadFee else 0 end) FBLoadFee,SUM(case when b.SType=1 then LoadFee else 0 end) FGSLoadFee
 from TFin_PreAllocationData left join TM_CityList a on TFin_PreAllocationData.StartStation=a.StationID
 left join TM_CityList b on TFin_PreAllocationData.EndStation=b.StationID where " + conn;


            DataTable dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            // An aggregate without group by returns one row even when nothing matches, with null
            // sums that show as empty text.
            if (dt.Rows.Count > 0)
            {
                txtCarriage.Text = dt.Rows[0]["Carriage"].ToString();
                txtXXFValue.Text = dt.Rows[0]["XXFValue"].ToString();
                txtBFValue.Text = dt.Rows[0]["BFValue"].ToString();
                txtTaxValue.Text = dt.Rows[0]["TaxValue"].ToString();
                txtBalanceCarriage.Text = dt.Rows[0]["BalanceCarriage"].ToString();
                txtLoadFee.Text = dt.Rows[0]["LoadFee"].ToString();
                txtUnloadFee.Text = dt.Rows[0]["UnloadFee"].ToString();
                txtCorpFee.Text = dt.Rows[0]["CorpFee"].ToString();

                txtFBUnloadFee.Text = dt.Rows[0]["FBUnloadFee"].ToString();
                txtFGSUnloadFee.Text = dt.Rows[0]["FGSUnloadFee"].ToString();
                txtFBLoadFee.Text = dt.Rows[0]["FBLoadFee"].ToString();
                txtFGSLoadFee.Text = dt.Rows[0]["FGSLoadFee"].ToString();
            }
            // Returns one row for each pair of start-station and end-station SType, with SFee and
            // EFee summed within the pair.
            sql = "select b.SType,sum(SFee) SFee,c.SType  EType,sum(EFee) EFee from TFin_PreAllocationData a left join tm_citylist b on a.StartStation=b.stationid left join tm_citylist c on a.EndStation=c.stationid where " + conn + " group by b.SType,c.SType";


            dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);

            // Each box adds start fees by start SType and end fees by end SType: rows (start 0,
            // SFee 100, end 1, EFee 40) and (start 1, SFee 30, end 0, EFee 20) give 100+20=120
            // here and 30+40=70 below.
            txtFBFee.Text = (dt.Compute("sum(SFee)", "SType='0'").ToString().ToDecimal(0) + dt.Compute("sum(EFee)", "EType='0'").ToString().ToDecimal(0)) + "";
            txtFGSFee.Text = (dt.Compute("sum(SFee)", "SType='1'").ToString().ToDecimal(0) + dt.Compute("sum(EFee)", "EType='1'").ToString().ToDecimal(0)) + "";

            // Counts only records whose start station is flagged IsOutSide; isnull turns empty
            // sums into 0, so Rows[0] always holds numbers.
            sql = @"select isnull(sum(OutSideFee),0) OutSideFee,isnull(sum(OutSideFeeZB),0) OutSideFeeZB,isnull(sum(OutSideFee-OutSideFeeZB),0) OutSideFC  from TFin_PreAllocationData a left join tm_citylist b on a.StartStation=b.stationid where "
            + conn
            + " and b.IsOutSide=1";


            dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            txtFromOutSide.Text = dt.Rows[0]["OutSideFee"].ToString();
            txtFromOutSideFC.Text = dt.Rows[0]["OutSideFC"].ToString();
            // Kept aside so the same column from the end-station query can be added before it is
            // shown.
            decimal corpfee2 = dt.Rows[0]["OutSideFeeZB"].ToString().ToDecimal(0);

            // Same sums as above but matched on the end station, so one record can count in both
            // queries when both stations are flagged.
            sql = @"select isnull(sum(OutSideFee),0) OutSideFee,isnull(sum(OutSideFeeZB),0) OutSideFeeZB,isnull(sum(OutSideFee-OutSideFeeZB),0) OutSideFC  from TFin_PreAllocationData a left join tm_citylist b on a.EndStation=b.stationid where "
            + conn
            + " and b.IsOutSide=1";
            
            
            dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            txtToOutSide.Text = dt.Rows[0]["OutSideFee"].ToString();
            txtToOutSideFC.Text = dt.Rows[0]["OutSideFC"].ToString();

            corpfee2 += dt.Rows[0]["OutSideFeeZB"].ToString().ToDecimal(0);
            txtCorpFee2.Text = corpfee2 + "";
            // Reuses the text written by the first query, so it must run after all three fills:
            // 1000 carriage plus 200 and 50 outside fees shows 1250.
            txtCarriage.Text = (txtCarriage.Text.ToDecimal(0) + txtToOutSide.Text.ToDecimal(0) + txtFromOutSide.Text.ToDecimal(0)) + "";
            // Adds the combined OutSideFeeZB total to the CorpFee sum from the first query.
            txtCorpFee.Text = (txtCorpFee.Text.ToDecimal(0) + txtCorpFee2.Text.ToDecimal(0) ) + "";
        }
        //查询按钮事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the date boxes the filter again.
            advanceCondition = null;
            BindData();
        }
         //查询文本框回车查询键事件
        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Passes nulls because btnSearch_Click does not use its arguments.
            if (e.KeyCode == Keys.Return)
            {
                //查询文本框按下回车键，查询：
                btnSearch_Click(null, null);
            }
        }

        #region 高级查询

        /// <summary>
        /// Null means filter by the date boxes; set by dlg_ConditionChanged and cleared by
        /// btnSearch_Click.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced search click and reused afterwards, so its last condition
        /// stays in the dialog.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private DevExpress.XtraEditors.SimpleButton btnSearch;




        //高级搜索按钮
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The handler is attached only here, so it is not added again on later clicks.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // Field types and display aliases come from the pre-allocation service so the
                // dialog can offer matching operators and captions.
                dlg.FieldTypeTable = CallerFactory<IPreAllocationDataService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IPreAllocationDataService>.Instance.GetColumnNameAlias();
                // FrmPreAllocationData's columns but IsValid, which the joined TM_CityList has too.
                dlg.DisplayColumns = "BillID,BillPkid,SendDate,StartStation,EndStation,TakeStation,CustomID,Carriage,BalanceCarriage,XXFValue,TaxValue,SFee,EFee,CorpFee,FreightType,IfAllocation,Payment,SHFValue,BFValue,S_YSDate,E_YSDate,YF_VoucherID,FP_Date,FP_VoucherID,RedWordType,AddTime,CorpFee2,LoadFee,UnloadFee,CheckCarriage";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            // Modal; the query refresh comes from ConditionChanged, not from the return of
            // ShowDialog.
            dlg.ShowDialog();

        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stays in force for later BindData calls until the plain search button clears it.
            advanceCondition = condition; // 获取或指定高级搜索条件。
            BindData();
        }

        #endregion
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the designer container, which holds contextMenuStrip1.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtS_YSDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtS_YSDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtCarriage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTaxValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtXXFValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBFValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtBalanceCarriage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtFBFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtFGSFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtCorpFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnloadFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoadFee = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtCorpFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFromOutSideFC = new DevExpress.XtraEditors.TextEdit();
            this.txtToOutSideFC = new DevExpress.XtraEditors.TextEdit();
            this.txtFromOutSide = new DevExpress.XtraEditors.TextEdit();
            this.txtToOutSide = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtFBUnloadFee = new DevExpress.XtraEditors.TextEdit();
            this.txtFBLoadFee = new DevExpress.XtraEditors.TextEdit();
            this.txtFGSUnloadFee = new DevExpress.XtraEditors.TextEdit();
            this.txtFGSLoadFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXXFValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBFValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorpFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnloadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadFee.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorpFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromOutSideFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToOutSideFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromOutSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToOutSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBUnloadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBLoadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSUnloadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSLoadFee.Properties)).BeginInit();


            this.SuspendLayout();
            
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1129, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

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
            this.layoutControl1.Controls.Add(this.txtS_YSDate1);
            this.layoutControl1.Controls.Add(this.txtS_YSDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1186, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtS_YSDate1
            // 
            this.txtS_YSDate1.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtS_YSDate1.Location = new System.Drawing.Point(65, 12);
            this.txtS_YSDate1.Name = "txtS_YSDate1";
            this.txtS_YSDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtS_YSDate1.Properties.Appearance.Options.UseFont = true;
            this.txtS_YSDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtS_YSDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtS_YSDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtS_YSDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtS_YSDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtS_YSDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtS_YSDate1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtS_YSDate1.Size = new System.Drawing.Size(110, 26);
            this.txtS_YSDate1.StyleController = this.layoutControl1;
            this.txtS_YSDate1.TabIndex = 2;
            // 
            // txtS_YSDate2
            // 
            this.txtS_YSDate2.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtS_YSDate2.Location = new System.Drawing.Point(193, 12);
            this.txtS_YSDate2.Name = "txtS_YSDate2";
            this.txtS_YSDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtS_YSDate2.Properties.Appearance.Options.UseFont = true;
            this.txtS_YSDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtS_YSDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtS_YSDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtS_YSDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtS_YSDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtS_YSDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtS_YSDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate2.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtS_YSDate2.Size = new System.Drawing.Size(106, 26);
            this.txtS_YSDate2.StyleController = this.layoutControl1;
            this.txtS_YSDate2.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1186, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtS_YSDate1;
            this.layoutControlItem2.CustomizationFormText = "报表日期1";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(167, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(167, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(167, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "入库日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtS_YSDate2;
            this.layoutControlItem3.CustomizationFormText = "报表日期2";
            this.layoutControlItem3.Location = new System.Drawing.Point(167, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(124, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(124, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(124, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(291, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(875, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtCarriage
            // 
            this.txtCarriage.Location = new System.Drawing.Point(122, 9);
            this.txtCarriage.Name = "txtCarriage";
            this.txtCarriage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCarriage.Properties.Appearance.Options.UseFont = true;
            this.txtCarriage.Properties.ReadOnly = true;
            this.txtCarriage.Size = new System.Drawing.Size(186, 26);
            this.txtCarriage.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 18);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "入库运费金额";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.Location = new System.Drawing.Point(387, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "税金";
            // 
            // txtTaxValue
            // 
            this.txtTaxValue.Location = new System.Drawing.Point(435, 9);
            this.txtTaxValue.Name = "txtTaxValue";
            this.txtTaxValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTaxValue.Properties.Appearance.Options.UseFont = true;
            this.txtTaxValue.Properties.ReadOnly = true;
            this.txtTaxValue.Size = new System.Drawing.Size(140, 26);
            this.txtTaxValue.TabIndex = 19;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.Location = new System.Drawing.Point(593, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 18);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "回扣";
            // 
            // txtXXFValue
            // 
            this.txtXXFValue.Location = new System.Drawing.Point(642, 9);
            this.txtXXFValue.Name = "txtXXFValue";
            this.txtXXFValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtXXFValue.Properties.Appearance.Options.UseFont = true;
            this.txtXXFValue.Properties.ReadOnly = true;
            this.txtXXFValue.Size = new System.Drawing.Size(140, 26);
            this.txtXXFValue.TabIndex = 21;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.Location = new System.Drawing.Point(794, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 18);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "保值";
            // 
            // txtBFValue
            // 
            this.txtBFValue.Location = new System.Drawing.Point(828, 9);
            this.txtBFValue.Name = "txtBFValue";
            this.txtBFValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBFValue.Properties.Appearance.Options.UseFont = true;
            this.txtBFValue.Properties.ReadOnly = true;
            this.txtBFValue.Size = new System.Drawing.Size(125, 26);
            this.txtBFValue.TabIndex = 23;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.Location = new System.Drawing.Point(960, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "结算运费";
            // 
            // txtBalanceCarriage
            // 
            this.txtBalanceCarriage.Location = new System.Drawing.Point(1022, 9);
            this.txtBalanceCarriage.Name = "txtBalanceCarriage";
            this.txtBalanceCarriage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBalanceCarriage.Properties.Appearance.Options.UseFont = true;
            this.txtBalanceCarriage.Properties.ReadOnly = true;
            this.txtBalanceCarriage.Size = new System.Drawing.Size(150, 26);
            this.txtBalanceCarriage.TabIndex = 25;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.Location = new System.Drawing.Point(12, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(90, 18);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "分部应分金额";
            // 
            // txtFBFee
            // 
            this.txtFBFee.Location = new System.Drawing.Point(122, 58);
            this.txtFBFee.Name = "txtFBFee";
            this.txtFBFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFBFee.Properties.Appearance.Options.UseFont = true;
            this.txtFBFee.Properties.ReadOnly = true;
            this.txtFBFee.Size = new System.Drawing.Size(186, 26);
            this.txtFBFee.TabIndex = 27;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.Location = new System.Drawing.Point(12, 110);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(105, 18);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "分公司应分金额";
            // 
            // txtFGSFee
            // 
            this.txtFGSFee.Location = new System.Drawing.Point(122, 106);
            this.txtFGSFee.Name = "txtFGSFee";
            this.txtFGSFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFGSFee.Properties.Appearance.Options.UseFont = true;
            this.txtFGSFee.Properties.ReadOnly = true;
            this.txtFGSFee.Size = new System.Drawing.Size(186, 26);
            this.txtFGSFee.TabIndex = 29;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.Location = new System.Drawing.Point(12, 153);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(90, 18);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Text = "总部应分金额";
            // 
            // txtCorpFee
            // 
            this.txtCorpFee.Location = new System.Drawing.Point(122, 149);
            this.txtCorpFee.Name = "txtCorpFee";
            this.txtCorpFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCorpFee.Properties.Appearance.Options.UseFont = true;
            this.txtCorpFee.Properties.ReadOnly = true;
            this.txtCorpFee.Size = new System.Drawing.Size(186, 26);
            this.txtCorpFee.TabIndex = 31;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl9.Location = new System.Drawing.Point(387, 149);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 18);
            this.labelControl9.TabIndex = 34;
            this.labelControl9.Text = "卸车费";
            // 
            // txtUnloadFee
            // 
            this.txtUnloadFee.Location = new System.Drawing.Point(435, 145);
            this.txtUnloadFee.Name = "txtUnloadFee";
            this.txtUnloadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUnloadFee.Properties.Appearance.Options.UseFont = true;
            this.txtUnloadFee.Properties.ReadOnly = true;
            this.txtUnloadFee.Size = new System.Drawing.Size(140, 26);
            this.txtUnloadFee.TabIndex = 33;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl10.Location = new System.Drawing.Point(386, 191);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(45, 18);
            this.labelControl10.TabIndex = 36;
            this.labelControl10.Text = "装车费";
            // 
            // txtLoadFee
            // 
            this.txtLoadFee.Location = new System.Drawing.Point(435, 187);
            this.txtLoadFee.Name = "txtLoadFee";
            this.txtLoadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLoadFee.Properties.Appearance.Options.UseFont = true;
            this.txtLoadFee.Properties.ReadOnly = true;
            this.txtLoadFee.Size = new System.Drawing.Size(140, 26);
            this.txtLoadFee.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelControl24);
            this.panel1.Controls.Add(this.labelControl20);
            this.panel1.Controls.Add(this.labelControl22);
            this.panel1.Controls.Add(this.labelControl21);
            this.panel1.Controls.Add(this.labelControl23);
            this.panel1.Controls.Add(this.labelControl19);
            this.panel1.Controls.Add(this.labelControl18);
            this.panel1.Controls.Add(this.labelControl17);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtCarriage);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.txtTaxValue);
            this.panel1.Controls.Add(this.txtLoadFee);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.txtXXFValue);
            this.panel1.Controls.Add(this.txtFGSLoadFee);
            this.panel1.Controls.Add(this.txtFBLoadFee);
            this.panel1.Controls.Add(this.txtFGSUnloadFee);
            this.panel1.Controls.Add(this.txtFBUnloadFee);
            this.panel1.Controls.Add(this.txtUnloadFee);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.txtBFValue);
            this.panel1.Controls.Add(this.txtCorpFee);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.txtBalanceCarriage);
            this.panel1.Controls.Add(this.txtFGSFee);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.txtFBFee);
            
            this.panel1.Location = new System.Drawing.Point(12, 106);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1186, 218);
            this.panel1.TabIndex = 37;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl18.Location = new System.Drawing.Point(314, 152);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(57, 18);
            this.labelControl18.TabIndex = 37;
            this.labelControl18.Text = "(含省外)";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Location = new System.Drawing.Point(316, 12);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(57, 18);
            this.labelControl17.TabIndex = 37;
            this.labelControl17.Text = "(含省外)";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.labelControl16);
            this.panel2.Controls.Add(this.labelControl14);
            this.panel2.Controls.Add(this.labelControl15);
            this.panel2.Controls.Add(this.labelControl12);
            this.panel2.Controls.Add(this.labelControl13);
            this.panel2.Controls.Add(this.labelControl11);
            this.panel2.Controls.Add(this.txtCorpFee2);
            this.panel2.Controls.Add(this.txtFromOutSideFC);
            this.panel2.Controls.Add(this.txtToOutSideFC);
            this.panel2.Controls.Add(this.txtFromOutSide);
            this.panel2.Controls.Add(this.txtToOutSide);
            this.panel2.Location = new System.Drawing.Point(12, 330);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1186, 178);
            this.panel2.TabIndex = 38;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl16.Location = new System.Drawing.Point(12, 140);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(90, 18);
            this.labelControl16.TabIndex = 19;
            this.labelControl16.Text = "总部应分金额";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl14.Location = new System.Drawing.Point(326, 51);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 18);
            this.labelControl14.TabIndex = 18;
            this.labelControl14.Text = "省外运费";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl15.Location = new System.Drawing.Point(3, 95);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(105, 18);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Text = "省外线应分金额";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl12.Location = new System.Drawing.Point(22, 51);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 18);
            this.labelControl12.TabIndex = 18;
            this.labelControl12.Text = "省外运费";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl13.Location = new System.Drawing.Point(316, 27);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(90, 18);
            this.labelControl13.TabIndex = 18;
            this.labelControl13.Text = "省外线发回的";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl11.Location = new System.Drawing.Point(12, 27);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(90, 18);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = "发往省外线的";
            // 
            // txtCorpFee2
            // 
            this.txtCorpFee2.Location = new System.Drawing.Point(122, 134);
            this.txtCorpFee2.Name = "txtCorpFee2";
            this.txtCorpFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCorpFee2.Properties.Appearance.Options.UseFont = true;
            this.txtCorpFee2.Properties.ReadOnly = true;
            this.txtCorpFee2.Size = new System.Drawing.Size(140, 26);
            this.txtCorpFee2.TabIndex = 33;
            // 
            // txtFromOutSideFC
            // 
            this.txtFromOutSideFC.Location = new System.Drawing.Point(427, 87);
            this.txtFromOutSideFC.Name = "txtFromOutSideFC";
            this.txtFromOutSideFC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFromOutSideFC.Properties.Appearance.Options.UseFont = true;
            this.txtFromOutSideFC.Properties.ReadOnly = true;
            this.txtFromOutSideFC.Size = new System.Drawing.Size(140, 26);
            this.txtFromOutSideFC.TabIndex = 33;
            // 
            // txtToOutSideFC
            // 
            this.txtToOutSideFC.Location = new System.Drawing.Point(122, 87);
            this.txtToOutSideFC.Name = "txtToOutSideFC";
            this.txtToOutSideFC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtToOutSideFC.Properties.Appearance.Options.UseFont = true;
            this.txtToOutSideFC.Properties.ReadOnly = true;
            this.txtToOutSideFC.Size = new System.Drawing.Size(140, 26);
            this.txtToOutSideFC.TabIndex = 33;
            // 
            // txtFromOutSide
            // 
            this.txtFromOutSide.Location = new System.Drawing.Point(427, 33);
            this.txtFromOutSide.Name = "txtFromOutSide";
            this.txtFromOutSide.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFromOutSide.Properties.Appearance.Options.UseFont = true;
            this.txtFromOutSide.Properties.ReadOnly = true;
            this.txtFromOutSide.Size = new System.Drawing.Size(140, 26);
            this.txtFromOutSide.TabIndex = 33;
            // 
            // txtToOutSide
            // 
            this.txtToOutSide.Location = new System.Drawing.Point(122, 33);
            this.txtToOutSide.Name = "txtToOutSide";
            this.txtToOutSide.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtToOutSide.Properties.Appearance.Options.UseFont = true;
            this.txtToOutSide.Properties.ReadOnly = true;
            this.txtToOutSide.Size = new System.Drawing.Size(140, 26);
            this.txtToOutSide.TabIndex = 33;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Location = new System.Drawing.Point(593, 148);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(71, 18);
            this.labelControl19.TabIndex = 37;
            this.labelControl19.Text = "(其中:分部";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl20.Location = new System.Drawing.Point(593, 190);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(71, 18);
            this.labelControl20.TabIndex = 37;
            this.labelControl20.Text = "(其中:分部";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Location = new System.Drawing.Point(964, 149);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(6, 18);
            this.labelControl21.TabIndex = 37;
            this.labelControl21.Text = ")";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl22.Location = new System.Drawing.Point(964, 191);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(6, 18);
            this.labelControl22.TabIndex = 37;
            this.labelControl22.Text = ")";
            // 
            // txtFBUnloadFee
            // 
            this.txtFBUnloadFee.Location = new System.Drawing.Point(670, 144);
            this.txtFBUnloadFee.Name = "txtFBUnloadFee";
            this.txtFBUnloadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFBUnloadFee.Properties.Appearance.Options.UseFont = true;
            this.txtFBUnloadFee.Properties.ReadOnly = true;
            this.txtFBUnloadFee.Size = new System.Drawing.Size(112, 26);
            this.txtFBUnloadFee.TabIndex = 33;
            // 
            // txtFBLoadFee
            // 
            this.txtFBLoadFee.Location = new System.Drawing.Point(670, 183);
            this.txtFBLoadFee.Name = "txtFBLoadFee";
            this.txtFBLoadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFBLoadFee.Properties.Appearance.Options.UseFont = true;
            this.txtFBLoadFee.Properties.ReadOnly = true;
            this.txtFBLoadFee.Size = new System.Drawing.Size(112, 26);
            this.txtFBLoadFee.TabIndex = 33;
            // 
            // txtFGSUnloadFee
            // 
            this.txtFGSUnloadFee.Location = new System.Drawing.Point(846, 144);
            this.txtFGSUnloadFee.Name = "txtFGSUnloadFee";
            this.txtFGSUnloadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFGSUnloadFee.Properties.Appearance.Options.UseFont = true;
            this.txtFGSUnloadFee.Properties.ReadOnly = true;
            this.txtFGSUnloadFee.Size = new System.Drawing.Size(112, 26);
            this.txtFGSUnloadFee.TabIndex = 33;
            // 
            // txtFGSLoadFee
            // 
            this.txtFGSLoadFee.Location = new System.Drawing.Point(846, 183);
            this.txtFGSLoadFee.Name = "txtFGSLoadFee";
            this.txtFGSLoadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFGSLoadFee.Properties.Appearance.Options.UseFont = true;
            this.txtFGSLoadFee.Properties.ReadOnly = true;
            this.txtFGSLoadFee.Size = new System.Drawing.Size(112, 26);
            this.txtFGSLoadFee.TabIndex = 33;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl23.Location = new System.Drawing.Point(795, 148);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(45, 18);
            this.labelControl23.TabIndex = 37;
            this.labelControl23.Text = "分公司";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl24.Location = new System.Drawing.Point(795, 190);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(45, 18);
            this.labelControl24.TabIndex = 37;
            this.labelControl24.Text = "分公司";
            // 
            // FrmPreAllocationDataListNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1210, 536);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmPreAllocationDataListNew";
            this.Text = "预分配表";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXXFValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBFValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorpFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnloadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadFee.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorpFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromOutSideFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToOutSideFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromOutSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToOutSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBUnloadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBLoadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSUnloadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSLoadFee.Properties)).EndInit();
         
            this.ResumeLayout(false);
 
        }


        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtS_YSDate1;
        private DevExpress.XtraEditors.DateEdit txtS_YSDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// After BindData holds the CarriageSum plus both outside fee totals, not the raw column
        /// sum.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCarriage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtTaxValue;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtXXFValue;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtBFValue;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtBalanceCarriage;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtFBFee;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtFGSFee;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// After BindData holds the CorpFee sum plus txtCorpFee2.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCorpFee;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtUnloadFee;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtLoadFee;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Sum of OutSideFeeZB over the start-station and end-station outside queries.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCorpFee2;
        /// <summary>
        /// Set from the start-station query, as OutSideFee minus OutSideFeeZB summed per record.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFromOutSideFC;
        private DevExpress.XtraEditors.TextEdit txtToOutSideFC;
        private DevExpress.XtraEditors.TextEdit txtFromOutSide;
        /// <summary>
        /// Set from the end-station outside query and added into txtCarriage.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtToOutSide;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtFGSLoadFee;
        private DevExpress.XtraEditors.TextEdit txtFBLoadFee;
        private DevExpress.XtraEditors.TextEdit txtFGSUnloadFee;
        private DevExpress.XtraEditors.TextEdit txtFBUnloadFee;
        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
