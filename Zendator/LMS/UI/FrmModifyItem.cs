/*
 * Provides a dialog for changing one hand-over detail of a bill: the transfer number, the carrier,
 * the station phone or the station address. The string constructor stores the bill id and calls
 * InitDictItem. InitDictItem loads the bill's valid hand-over rows into dt and fills the carrier
 * lookup with this station's enterprises. Picking a type runs txtStype_SelectedIndexChanged, which
 * copies the matching column of dt's first row into the read-only old-value box. It also shows
 * either the text box or the carrier lookup. btnSave_Click then checks the input and sends a
 * parameter dictionary with a freight event to the service, closing the form only when the service
 * returns an empty string.
 */
namespace Zendator.LMS.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.BaseUIDx;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.ControlUtil.Facade;

    /// <summary>
    /// Dialog that changes one hand-over detail of a bill and logs the change as a freight event.
    /// </summary>
    public class FrmModifyItem : BaseDock
    {
        private SimpleButton btnClose;
        private SimpleButton btnSave;
        private IContainer components = null;
        /// <summary>
        /// Starts as an empty table, so the Rows.Count checks read zero instead of failing when
        /// InitDictItem has not run.
        /// </summary>
        private DataTable dt = new DataTable();
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem lblModifyContent;
        private LayoutControlItem lblTranCompany;
        private MemoEdit memoEdit1;
        /// <summary>
        /// Used both in the hand-over query and as the freight event's BillID. It stays empty
        /// unless the string constructor is used.
        /// </summary>
        private string strBillID = "";
        private TextEdit txtNewContext;
        private TextEdit txtOldContext;
        private RadioGroup txtStype;
        /// <summary>
        /// Carrier lookup whose EditValue is an enterprise code and whose Text is the enterprise
        /// name.
        /// </summary>
        private CustomGridLookUpEdit txtZZCompany;
        private CustomGridView customGridLookUpEdit1View;

        /// <summary>
        /// Builds only the controls. Without InitDictItem, the hand-over table stays empty, the
        /// carrier lookup gets no items and switching type changes nothing.
        /// </summary>
        public FrmModifyItem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The bill id must be set before InitDictItem runs, because the queries are built from it.
        /// </summary>
        public FrmModifyItem(string billid)
        {
            this.InitializeComponent();
            this.strBillID = billid;
            this.InitDictItem();
        }

        /// <summary>
        /// Closes without saving or asking for confirmation.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Each validation failure shows a tip, focuses the offending control and returns while the
        /// save button is still enabled. Only input that passes the check for its type reaches the
        /// service.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The radio group starts with no value, so nothing is sent until a type is picked.
            if (this.txtStype.EditValue == null)
            {
                MessageDxUtil.ShowTips("请先选择修改类型");
            }
            else
            {
                // Types "1", "3" and "4" need non-blank text. Type "2" needs a chosen company. Any
                // other value passes straight through to saving.
                if (((this.txtStype.EditValue.ToString() == "1") || (this.txtStype.EditValue.ToString() == "3")) || (this.txtStype.EditValue.ToString() == "4"))
                {
                    if (this.txtNewContext.Text.Trim() == "")
                    {
                        MessageDxUtil.ShowTips("请输入修改后内容");
                        this.txtNewContext.Focus();
                        return;
                    }
                }
                else if (this.txtStype.EditValue.ToString() == "2")
                {
                    // The lookup's initial value is a single space, so after the trim this check
                    // treats it as not chosen.
                    if (this.txtZZCompany.EditValue == null || this.txtZZCompany.EditValue.ToString().Trim() == "")
                    {
                        MessageDxUtil.ShowTips("请选择物流公司");
                        this.txtZZCompany.Focus();
                        return;
                    }
                }
                // The button is disabled before the service call so a second click cannot submit
                // the same change twice.
                this.btnSave.Enabled = false;
                // Used only in the event description. It stays empty for a type outside the four
                // handled ones, and then the dictionary carries only @Type.
                string chineseType = "";
                var Stypedic = new System.Collections.Generic.Dictionary<string, string>();
                // @Type, @NewContext and @Fields are the parameters the service uses to pick and
                // set the column. @Fields names the stored column for the chosen type.
                Stypedic.Add("@Type", this.txtStype.EditValue.ToString());
                // Repeats the validation branches, so each value that reaches the dictionary has
                // already passed its type's check.
                if ((((this.txtStype.EditValue.ToString() == "1") || (this.txtStype.EditValue.ToString() == "3")) || (this.txtStype.EditValue.ToString() == "4")))
                {
                    Stypedic.Add("@NewContext", this.txtNewContext.Text.Trim());
                    if (this.txtStype.EditValue.ToString() == "1")
                    {
                        Stypedic.Add("@Fields", "CompanyBillId");
                        chineseType = "中转单号";
                    }
                    else if (this.txtStype.EditValue.ToString() == "3")
                    {
                        Stypedic.Add("@Fields", "ZZPhone");
                        chineseType = "中转站电话";
                    }
                    else if (this.txtStype.EditValue.ToString() == "4")
                    {
                        Stypedic.Add("@Fields", "ZZStationAddr");
                        chineseType = "中转站地址";
                    }
                }
                else if (this.txtStype.EditValue.ToString() == "2")
                {
                    // The change is saved by enterprise name, the text shown in the lookup,
                    // because the stored EnterpriseName field holds names. The lookup's EditValue
                    // is the code.
                    Stypedic.Add("@NewContext", this.txtZZCompany.Text);
                    Stypedic.Add("@Fields", "EnterpriseName");
                    chineseType = "中转物流";
                }
                // The service receives the event together with the parameter dictionary. The event
                // records who made the change, from which station, and what changed.
                FreightEventInfo fevent = new FreightEventInfo();
                fevent.BillID = this.strBillID;
                // The operator is recorded as company-department-station-name, joined with
                // hyphens.
                fevent.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                // OperStation takes the station id, while OperFullName above takes the station
                // name.
                fevent.OperStation = base.LoginUserInfo.StationID;
                fevent.DirectName = "修改中转单";
                // The event text records the old value, the new value and the trimmed note. For
                // type "2" the new value is the company's display text rather than its code.
                // Example: "修改中转站电话:123修改为456。" followed by the note.
                fevent.Description = "修改" + chineseType + ":" + this.txtOldContext.Text + "修改为" + ((this.txtStype.EditValue.ToString() == "2") ? this.txtZZCompany.Text : this.txtNewContext.Text) + "。" + this.memoEdit1.Text.Trim();
                string modifyResult;
                try
                {
                    // If this call throws, the finally block still re-enables the button, and the
                    // exception leaves the handler without a failure tip.
                    modifyResult = CallerFactory<IThirdFreightInfoService>.Instance.ThirdModiftyInfo(Stypedic, fevent);
                }
                finally
                {
                    this.btnSave.Enabled = true;
                }
                // Only an empty string counts as success. Any other return value, including a
                // message, is reported as a failure and the dialog stays open.
                if (modifyResult != "")
                {
                    MessageDxUtil.ShowTips("修改失败");
                }
                else
                {
                    // Success closes the dialog straight away, with no confirmation message.
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Puts the cursor in the new-value box each time the form becomes active, including when
        /// it is first shown.
        /// </summary>
        private void FrmAddMemo_Activated(object sender, EventArgs e)
        {
            this.txtNewContext.Focus();
        }

        /// <summary>
        /// Gives the dialog a fixed size: no maximize or minimize buttons and a single border that
        /// cannot be dragged to resize.
        /// </summary>
        private void FrmAddMemo_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Must run after strBillID is set. It runs two queries and then preselects the bill's
        /// current carrier in the lookup.
        /// </summary>
        private void InitDictItem()
        {
            // Single quotes in the bill id are doubled so the value stays inside the SQL string
            // literal. A null id becomes an empty string. Only the first returned row is read
            // anywhere in this form.
            string strWhere = "select a.* from TF_ThirdFreightInfo a left join TF_FreightBill b on a.billPkid=b.ID where BillID='" + (this.strBillID ?? "").Replace("'", "''") + "' and IsValid='1'";
            this.dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strWhere);
            // Only enterprises that belong to the operator's own station and are marked valid are
            // offered as carriers.
            DataTable table2 = CallerFactory<ICityListService>.Instance.SqlTable("select EnterpriseName,EnterpriseCode from dbo.TM_LogisticsEnterprise where BelongStationID='" + Convert.ToString((object)base.LoginUserInfo.StationID).Replace("'", "''") + "' and IsValid='1' ");
            // The array is sized to the row count, so a station with no valid enterprises yields
            // an empty list and an empty lookup.
            MELNEMEX.Framework.Commons.CListItem[] items = new MELNEMEX.Framework.Commons.CListItem[table2.Rows.Count];
            for (int i = 0; i < table2.Rows.Count; i++)
            {
                // Each item takes the name first and the code second. The preselection below sets
                // EditValue to a code, and the save handler reads Text as the name.
                items[i] = new MELNEMEX.Framework.Commons.CListItem(table2.Rows[i]["EnterpriseName"].ToString(), table2.Rows[i]["EnterpriseCode"].ToString());
            }
            this.txtZZCompany.BindCustomGridLookUpEdit(items);
            if (this.dt.Rows.Count > 0)
            {
                // The current carrier is preselected by matching its stored name against this
                // station's enterprise list. If the name is not in that list, the lookup keeps its
                // initial blank value.
                DataRow[] rowArray = table2.Select("EnterpriseName='" + this.dt.Rows[0]["EnterpriseName"].ToString().Replace("'", "''") + "'");
                if (rowArray.Length > 0)
                {
                    // Selects the current carrier before any type is chosen, so switching to type
                    // 2 shows it already picked.
                    this.txtZZCompany.EditValue = rowArray[0]["EnterpriseCode"].ToString();
                }
            }
        }

        /// <summary>
        /// Lays out the type radio group at the top, then the old value, the new value, the carrier
        /// lookup and the note. The old-value box is disabled so the original can be read but not
        /// edited. The carrier row starts hidden. The radio items carry the codes "1" to "4" that
        /// the other handlers compare against.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.txtOldContext = new TextEdit();
            this.txtNewContext = new TextEdit();
            this.memoEdit1 = new MemoEdit();
            this.txtStype = new RadioGroup();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.lblModifyContent = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.btnSave = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.txtZZCompany = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.lblTranCompany = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldContext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewContext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModifyContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZZCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTranCompany)).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.txtOldContext);
            this.layoutControl1.Controls.Add(this.txtZZCompany);
            this.layoutControl1.Controls.Add(this.txtNewContext);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.txtStype);
            this.layoutControl1.Location = new System.Drawing.Point(13, 13);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(495, 196);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.txtOldContext.Enabled = false;
            this.txtOldContext.Location = new System.Drawing.Point(63, 49);
            this.txtOldContext.Name = "txtOldContext";
            this.txtOldContext.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOldContext.Properties.Appearance.Options.UseFont = true;
            this.txtOldContext.Size = new System.Drawing.Size(420, 26);
            this.txtOldContext.StyleController = this.layoutControl1;
            this.txtOldContext.TabIndex = 85;
            this.txtNewContext.Location = new System.Drawing.Point(63, 79);
            this.txtNewContext.Name = "txtNewContext";
            this.txtNewContext.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtNewContext.Properties.Appearance.Options.UseFont = true;
            this.txtNewContext.Size = new System.Drawing.Size(420, 26);
            this.txtNewContext.StyleController = this.layoutControl1;
            this.txtNewContext.TabIndex = 8;
            this.memoEdit1.Location = new System.Drawing.Point(63, 139);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(420, 45);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 5;
            this.txtStype.Location = new System.Drawing.Point(63, 12);
            this.txtStype.Name = "txtStype";
            this.txtStype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStype.Properties.Appearance.Options.UseFont = true;
            this.txtStype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "中转单号"), new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "中转物流"), new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "中转站电话"), new DevExpress.XtraEditors.Controls.RadioGroupItem("4", "中转站地址") });
            this.txtStype.Size = new System.Drawing.Size(420, 33);
            this.txtStype.StyleController = this.layoutControl1;
            this.txtStype.TabIndex = 7;
            this.txtStype.SelectedIndexChanged += new EventHandler(this.txtStype_SelectedIndexChanged);
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem2, this.lblModifyContent, this.layoutControlItem1, this.lblTranCompany, this.layoutControlItem3 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(495, 196);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem2.Control = this.memoEdit1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 127);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(475, 49);
            this.layoutControlItem2.Text = "备     注";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.lblModifyContent.Control = this.txtNewContext;
            this.lblModifyContent.CustomizationFormText = "修改内容";
            this.lblModifyContent.Location = new System.Drawing.Point(0, 67);
            this.lblModifyContent.Name = "lblModifyContent";
            this.lblModifyContent.Size = new System.Drawing.Size(475, 30);
            this.lblModifyContent.Text = "修改内容";
            this.lblModifyContent.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.Control = this.txtStype;
            this.layoutControlItem1.CustomizationFormText = "修改类型";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(475, 37);
            this.layoutControlItem1.Text = "修改类型";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.Control = this.txtOldContext;
            this.layoutControlItem3.CustomizationFormText = "原始内容";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(475, 30);
            this.layoutControlItem3.Text = "原始内容";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.btnSave.Location = new System.Drawing.Point(136, 222);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(293, 222);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "退出";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.txtZZCompany.DisableAddNew = false;
            this.txtZZCompany.EditValue = " ";
            this.txtZZCompany.Location = new System.Drawing.Point(63, 109);
            this.txtZZCompany.Name = "txtZZCompany";
            this.txtZZCompany.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZZCompany.Properties.Appearance.Options.UseFont = true;
            this.txtZZCompany.Properties.AutoComplete = false;
            this.txtZZCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.txtZZCompany.Properties.NullText = " ";
            this.txtZZCompany.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtZZCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtZZCompany.Properties.View = this.customGridLookUpEdit1View;
            this.txtZZCompany.Size = new System.Drawing.Size(420, 26);
            this.txtZZCompany.StyleController = this.layoutControl1;
            this.txtZZCompany.TabIndex = 84;
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.lblTranCompany.Control = this.txtZZCompany;
            this.lblTranCompany.CustomizationFormText = "中转物流";
            this.lblTranCompany.Location = new System.Drawing.Point(0, 97);
            this.lblTranCompany.Name = "lblTranCompany";
            this.lblTranCompany.Size = new System.Drawing.Size(475, 30);
            this.lblTranCompany.Text = "中转物流";
            this.lblTranCompany.TextSize = new System.Drawing.Size(48, 14);
            this.lblTranCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(517, 252);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.layoutControl1);
            base.Name = "FrmModifyItem";
            this.Text = "中转信息修改";
            base.Activated += new EventHandler(this.FrmAddMemo_Activated);
            base.Load += new EventHandler(this.FrmAddMemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOldContext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewContext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModifyContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZZCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTranCompany)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Example: choosing type 3 clears the new-value box, copies ZZPhone from the first
        /// hand-over row into the old-value box and keeps the text field visible with the lookup
        /// hidden.
        /// </summary>
        private void txtStype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no valid hand-over row the old value is never filled in, and switching type
            // leaves the panels as they were.
            if (this.dt.Rows.Count > 0)
            {
                // The new value is cleared on every type switch so a value typed for one field
                // cannot be saved into another.
                this.txtNewContext.Text = "";
                this.lblTranCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lblModifyContent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (this.txtStype.EditValue.ToString() == "1")
                {
                    // Every branch reads row 0 only, so any further valid hand-over rows for the
                    // bill are not shown.
                    this.txtOldContext.Text = this.dt.Rows[0]["CompanyBillId"].ToString();
                }
                else if (this.txtStype.EditValue.ToString() == "2")
                {
                    // Shows the stored carrier name as the old value. The lookup preselected in
                    // InitDictItem shows the same carrier only if that name matched a station
                    // enterprise.
                    this.txtOldContext.Text = this.dt.Rows[0]["EnterpriseName"].ToString();
                    // Type "2" swaps the free-text field for the carrier lookup. All other types
                    // show the text field, which is why visibility is reset above before this
                    // branch.
                    this.lblTranCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lblModifyContent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (this.txtStype.EditValue.ToString() == "3")
                {
                    this.txtOldContext.Text = this.dt.Rows[0]["ZZPhone"].ToString();
                }
                else if (this.txtStype.EditValue.ToString() == "4")
                {
                    this.txtOldContext.Text = this.dt.Rows[0]["ZZStationAddr"].ToString();
                }
            }
        }

        /// <summary>
        /// components stays null in this class, so disposing comes down to the base call, which
        /// releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
