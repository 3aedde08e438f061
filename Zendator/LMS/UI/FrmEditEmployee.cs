/*
 * Edits one employee record in a form built on BaseEditForm. DisplayData fills the dictionary
 * combos and lookup sources, then does one of two things: it loads the record named by ID into the
 * editors, or, for a new entry, it presets the two category lookups from PClassID and ClassID.
 * CheckInput guards a save, and SaveAddNew or SaveUpdated copy the editors back into an
 * EmployeeInfo through SetInfo before calling the employee service. The first-level category in
 * txtTopClass decides whether the organisation lookup lists departments or workgroups. Both
 * category lookups are disabled after display, so the category comes from the caller or from the
 * stored record.
 */
using System;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using System.Data;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Overrides the base form's hooks CheckInput, DisplayData, ClearScreen, SaveAddNew and
    /// SaveUpdated, and uses the inherited ID to tell an existing record from a new one.
    /// </summary>
    public class FrmEditEmployee : BaseEditForm
    {
        #region 变量初始化
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraEditors.TextEdit txtEmployeeName;
        DevExpress.XtraEditors.TextEdit txtIDCard;
        DevExpress.XtraEditors.TextEdit txtNativePlace;
        DevExpress.XtraEditors.TextEdit txtTelphone;
        DevExpress.XtraEditors.TextEdit txtIntroducer;
        DevExpress.XtraEditors.TextEdit txtIntroducerTel;
        DevExpress.XtraEditors.TextEdit txtLinkMan;
        DevExpress.XtraEditors.TextEdit txtLinkPhone;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Record that SaveAddNew inserts; DisplayData replaces it with a loaded record and
        /// ClearScreen resets it to a blank one.
        /// </summary>
        private EmployeeInfo tempInfo = new EmployeeInfo();
        /// <summary>
        /// Preselected first-level category for a new record; only DisplayData reads it, and only
        /// when ID is empty, so it must be set before the form displays.
        /// </summary>
        public string PClassID = "";
        /// <summary>
        /// Preselected second-level category for a new record, used the same way as PClassID.
        /// </summary>
        public string ClassID = "";
        DevExpress.XtraEditors.LookUpEdit txtTopClass;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraEditors.LookUpEdit txtClassID;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraEditors.ComboBoxEdit txtSex;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        DevExpress.XtraEditors.DateEdit txtBirthday;
        DevExpress.XtraEditors.DateEdit txtIDExpireDate;
        DevExpress.XtraEditors.ComboBoxEdit txtNation;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        DevExpress.XtraEditors.ComboBoxEdit txtJobDuty;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        DevExpress.XtraEditors.ComboBoxEdit txtEducational;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        DevExpress.XtraEditors.DateEdit txtEntryDate;
        DevExpress.XtraEditors.DateEdit txtLeaveDate;
        DevExpress.XtraEditors.ComboBoxEdit txtStatus;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Organisation lookup whose item source is chosen at display time from Deptdt or
        /// workgrouplist.
        /// </summary>
        CustomGridLookUpEdit txtBelongOU;
        CustomGridView customGridLookUpEdit1View;
        #endregion
        /// <summary>
        /// Category rows with Name and Code columns, shared as the source of both category lookups.
        /// </summary>
        DataTable dtClass = new DataTable();
        /// <summary>
        /// Workgroups selected as code then name, matching the column order BindSouce reads.
        /// </summary>
        DataTable workgrouplist = new DataTable();
        /// <summary>
        /// Departments selected as HandNo then Name, matching the same column order.
        /// </summary>
        DataTable Deptdt = new DataTable();
        private System.ComponentModel.IContainer components = null;
        public FrmEditEmployee()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 在进行保存前检查输入有效性
        /// </summary>
        public override bool CheckInput()
        {
            // Checks run in order and stop at the first failure, so the user sees a single tip and
            // focus lands on the first field that fails.
            bool rtn = true;
            if (txtClassID.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入类型");
                txtClassID.Focus();
                rtn = false;
            }
            else if (txtEmployeeName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入姓名");
                txtEmployeeName.Focus();
                rtn = false;
            }
            else if (txtIDCard.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入身份证号");
                txtIDCard.Focus();
                rtn = false;
            }
            else if (txtIDExpireDate.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入身份证有效期");
                txtIDExpireDate.Focus();
                rtn = false;
            }
            else if (txtSex.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入性别");
                txtSex.Focus();
                rtn = false;
            }
            else if (txtBelongOU.EditValue == null || txtBelongOU.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("请输入所属机构");
                txtBelongOU.Focus();
                rtn = false;
            }
            else if (txtStatus.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请选择员工状态");
                txtStatus.Focus();
                rtn = false;
            }
            else if (txtStatus.Text == "在职" && txtEntryDate.Text.ToDateTime().ToString("yyyy-MM-dd") == "1900-01-01")
            {
                MessageDxUtil.ShowTips("请选择入职时间");
                txtEntryDate.Focus();
                rtn = false;
            }
            else if (txtStatus.Text == "离职" && txtLeaveDate.Text.ToDateTime().ToString("yyyy-MM-dd") == "1900-01-01")
            {
                MessageDxUtil.ShowTips("请选择离职时间");
                txtLeaveDate.Focus();
                rtn = false;
            }
            return rtn;
        }

        /// <summary>
        /// 初始化字典选择项
        /// </summary>
        private void InitDictItem()
        {
            // Only category rows with IsValid='1' are offered in the category lookups.
            dtClass = CallerFactory<IEmployeeClassService>.Instance.FindToDataTable("IsValid='1'");
            // Each dictionary query returns the names of one dictionary type in Seq order, and
            // those names are appended as items to the matching combo.
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select b.Name from TB_DictType a left join TB_DictData b on a.ID=b.DictType_ID where a.name='民族' order by b.Seq");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                txtNation.Properties.Items.Add(dt.Rows[i]["Name"].ToString());
            }
            dt = CallerFactory<ICityListService>.Instance.SqlTable("select b.Name from TB_DictType a left join TB_DictData b on a.ID=b.DictType_ID where a.name='学历' order by b.Seq");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                txtEducational.Properties.Items.Add(dt.Rows[i]["Name"].ToString());
            }
            dt = CallerFactory<ICityListService>.Instance.SqlTable("select b.Name from TB_DictType a left join TB_DictData b on a.ID=b.DictType_ID where a.name='职务' order by b.Seq");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                txtJobDuty.Properties.Items.Add(dt.Rows[i]["Name"].ToString());
            }
            // Both organisation sources are loaded on every display, although DisplayData binds at
            // most one of them.
            workgrouplist = CallerFactory<IWorkgroupService>.Instance.SqlTable("select GroupCode as DutyId,GroupName as DutyName from TT_Workgroup ");

            Deptdt = CallerFactory<IHQDriverService>.Instance.SqlTable("select HandNo,Name from t_acl_ou where Category='部门' and SortCode!=''");

        }
        /// <summary>
        /// Builds one CListItem per row from column 1 and column 0, in that order; both
        /// organisation queries select the code first and the name second to fit this.
        /// </summary>
        private void BindSouce(CustomGridLookUpEdit ControlId, DataTable dtsouce)
        {
            System.Collections.Generic.List<CListItem> listItem = new System.Collections.Generic.List<CListItem>();
            for (int i = 0; i < dtsouce.Rows.Count; i++)
            {
                listItem.Add(new CListItem(dtsouce.Rows[i][1].ToString(), dtsouce.Rows[i][0].ToString()));
            }
            ControlId.BindDictItems(listItem);
        }
        public override void DisplayData()
        {
            // Lookup sources and combo items have to exist before values are set into the editors,
            // so this runs first.
            InitDictItem();
            if (!string.IsNullOrEmpty(ID))
            {
                EmployeeInfo info = CallerFactory<IEmployeeService>.Instance.FindByID(ID); //Get One Record
                if (info != null)
                {
                    tempInfo = info;
                    txtTopClass.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtClass, "Name", "Code", "类别", false, "", true, info.TopClass.ToString(), null);
                    txtClassID.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtClass, "Name", "Code", "类别", false, "", true, info.ClassID.ToString(), null);
                    this.txtEmployeeName.Text = info.EmployeeName;
                    this.txtIDCard.Text = info.IDCard;
                    // Dates are shown as yyyy-MM-dd text, the same form that CheckInput compares
                    // against.
                    this.txtIDExpireDate.Text = info.IDExpireDate.ToString("yyyy-MM-dd");
                    this.txtSex.Text = info.Sex;
                    this.txtNation.Text = info.Nation;
                    this.txtBirthday.Text = info.Birthday.ToString("yyyy-MM-dd");
                    this.txtNativePlace.Text = info.NativePlace;
                    this.txtTelphone.Text = info.Telphone;
                    this.txtEducational.Text = info.Educational;
                    this.txtBelongOU.EditValue = info.BelongOU;
                    this.txtJobDuty.Text = info.JobDuty;
                    this.txtEntryDate.Text = info.EntryDate.ToString("yyyy-MM-dd");
                    this.txtLeaveDate.Text = info.LeaveDate.ToString("yyyy-MM-dd");
                    this.txtIntroducer.Text = info.Introducer;
                    this.txtIntroducerTel.Text = info.IntroducerTel;
                    this.txtStatus.Text = info.Status;
                    this.txtLinkMan.Text = info.LinkMan;
                    this.txtLinkPhone.Text = info.LinkPhone;
                }
            }
            else
            {
                // For a new record, the category lookups bind to the same table but preselect the
                // caller's PClassID and ClassID.
                txtTopClass.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtClass, "Name", "Code", "类别", false, "", true, PClassID, null);
                txtClassID.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtClass, "Name", "Code", "类别", false, "", true, ClassID, null);
            }
            // Both lookups are disabled in either case, so the category cannot be changed on this
            // form.
            txtTopClass.Enabled = false;
            txtClassID.Enabled = false;
            // A TopClass of "1" fills the organisation lookup with departments and "2" fills it
            // with workgroups; any other value leaves it without items.
            if (txtTopClass.EditValue.ToString() == "1")
            {
                BindSouce(txtBelongOU, Deptdt);
            }
            else if (txtTopClass.EditValue.ToString() == "2")
            {
                BindSouce(txtBelongOU, workgrouplist);
            }
        }
        public override void ClearScreen()
        {
            // A fresh object keeps the values of a previously shown record out of the next insert.
            tempInfo = new EmployeeInfo();
            base.ClearScreen();
        }
        /// <summary>
        /// Copies every editor into info. Category codes go through ToInt32, date texts through
        /// ToDateTime, and the organisation value is read from EditValue rather than from the shown
        /// text.
        /// </summary>
        private void SetInfo(EmployeeInfo info)
        {
            info.TopClass = txtTopClass.EditValue.ToString().ToInt32();
            info.ClassID = txtClassID.EditValue.ToString().ToInt32();
            info.EmployeeName = this.txtEmployeeName.Text;
            info.IDCard = this.txtIDCard.Text;
            info.IDExpireDate = this.txtIDExpireDate.Text.ToDateTime();
            info.Sex = this.txtSex.Text;
            info.Nation = this.txtNation.Text;
            info.Birthday = this.txtBirthday.Text.ToDateTime();
            info.NativePlace = this.txtNativePlace.Text;
            info.Telphone = this.txtTelphone.Text;
            info.Educational = this.txtEducational.Text;
            info.BelongOU = txtBelongOU.EditValue.ToString();
            info.JobDuty = this.txtJobDuty.Text;
            info.EntryDate = this.txtEntryDate.Text.ToDateTime();
            info.LeaveDate = this.txtLeaveDate.Text.ToDateTime();
            info.Introducer = this.txtIntroducer.Text;
            info.IntroducerTel = this.txtIntroducerTel.Text;
            info.Status = this.txtStatus.Text;
            info.LinkMan = this.txtLinkMan.Text;
            info.LinkPhone = this.txtLinkPhone.Text;
            // A non-empty ID marks an update, which stamps the current user and the time returned
            // by the database's getdate(); a new record only gets the creating user.
            if (ID != "")
            {
                info.LastOper = this.LoginUserInfo.FullName;
                //获取当前系统时间
                info.LastTime = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            }
            else
            {
                info.AddOper = this.LoginUserInfo.FullName;
            }
        }
        public override bool SaveAddNew()
        {
            // Works on tempInfo itself, so any field that SetInfo does not touch keeps whatever
            // tempInfo already held.
            EmployeeInfo info = tempInfo;
            SetInfo(info);
            try
            {
                // Failures are logged and shown to the user; both a false result and an exception
                // make the method return false.
                bool rtn = CallerFactory<IEmployeeService>.Instance.Insert(info);
                if (rtn)
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                LogTextHelper.Error(err);
                MessageDxUtil.ShowError(err.Message);
            }
            return false;
        }
        public override bool SaveUpdated()
        {
            // Re-reads the stored record so that fields the form does not edit keep their saved
            // values; if the record is missing, the method returns false without a message.
            EmployeeInfo info = CallerFactory<IEmployeeService>.Instance.FindByID(ID);
            if (info == null)
                return false;
            SetInfo(info);
            try
            {
                // Updates by the ID of the re-read record.
                bool rtn = CallerFactory<IEmployeeService>.Instance.Update(info, info.ID);
                if (rtn)
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                LogTextHelper.Error(err);
                MessageDxUtil.ShowError(err.Message);
            }
            return false;
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that creates the editors and layout items with fixed positions, sizes
        /// and labels; data sources are bound later in DisplayData. txtStatus offers only its two
        /// fixed items with text editing disabled, and txtSex starts at its first item.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            txtEducational = new DevExpress.XtraEditors.ComboBoxEdit();
            txtJobDuty = new DevExpress.XtraEditors.ComboBoxEdit();
            txtNation = new DevExpress.XtraEditors.ComboBoxEdit();
            txtSex = new DevExpress.XtraEditors.ComboBoxEdit();
            txtClassID = new DevExpress.XtraEditors.LookUpEdit();
            txtTopClass = new DevExpress.XtraEditors.LookUpEdit();
            txtEmployeeName = new DevExpress.XtraEditors.TextEdit();
            txtIDCard = new DevExpress.XtraEditors.TextEdit();
            txtNativePlace = new DevExpress.XtraEditors.TextEdit();
            txtTelphone = new DevExpress.XtraEditors.TextEdit();
            txtIntroducer = new DevExpress.XtraEditors.TextEdit();
            txtIntroducerTel = new DevExpress.XtraEditors.TextEdit();
            txtLinkMan = new DevExpress.XtraEditors.TextEdit();
            txtLinkPhone = new DevExpress.XtraEditors.TextEdit();
            txtBirthday = new DevExpress.XtraEditors.DateEdit();
            txtIDExpireDate = new DevExpress.XtraEditors.DateEdit();
            txtEntryDate = new DevExpress.XtraEditors.DateEdit();
            txtLeaveDate = new DevExpress.XtraEditors.DateEdit();
            txtBelongOU = new Zendator.LMS.UI.CustomGridLookUpEdit();
            customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)picPrint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEducational.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtJobDuty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSex.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtClassID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTopClass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmployeeName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIDCard.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNativePlace.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTelphone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIntroducer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIntroducerTel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLinkMan.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLinkPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBirthday.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBirthday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIDExpireDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIDExpireDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEntryDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEntryDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLeaveDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLeaveDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBelongOU.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customGridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(429, 398);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(528, 398);
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(342, 398);
            // 
            // dataNavigator1
            // 
            dataNavigator1.Location = new System.Drawing.Point(12, 393);
            // 
            // picPrint
            // 
            picPrint.Location = new System.Drawing.Point(202, 395);
            // 
            // layoutControl1
            // 
            layoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            layoutControl1.Controls.Add(txtStatus);
            layoutControl1.Controls.Add(txtEducational);
            layoutControl1.Controls.Add(txtJobDuty);
            layoutControl1.Controls.Add(txtNation);
            layoutControl1.Controls.Add(txtSex);
            layoutControl1.Controls.Add(txtClassID);
            layoutControl1.Controls.Add(txtTopClass);
            layoutControl1.Controls.Add(txtEmployeeName);
            layoutControl1.Controls.Add(txtIDCard);
            layoutControl1.Controls.Add(txtNativePlace);
            layoutControl1.Controls.Add(txtTelphone);
            layoutControl1.Controls.Add(txtIntroducer);
            layoutControl1.Controls.Add(txtIntroducerTel);
            layoutControl1.Controls.Add(txtLinkMan);
            layoutControl1.Controls.Add(txtLinkPhone);
            layoutControl1.Controls.Add(txtBirthday);
            layoutControl1.Controls.Add(txtIDExpireDate);
            layoutControl1.Controls.Add(txtEntryDate);
            layoutControl1.Controls.Add(txtLeaveDate);
            layoutControl1.Controls.Add(txtBelongOU);
            layoutControl1.Location = new System.Drawing.Point(12, 8);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(596, 369);
            layoutControl1.TabIndex = 6;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtStatus
            // 
            txtStatus.Location = new System.Drawing.Point(87, 312);
            txtStatus.Name = "txtStatus";
            txtStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtStatus.Properties.Appearance.Options.UseFont = true;
            txtStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtStatus.Properties.Items.AddRange(new object[] { "在职", "离职" });
            txtStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            txtStatus.Size = new System.Drawing.Size(183, 26);
            txtStatus.StyleController = layoutControl1;
            txtStatus.TabIndex = 14;
            // 
            // txtEducational
            // 
            txtEducational.EditValue = "";
            txtEducational.Location = new System.Drawing.Point(349, 162);
            txtEducational.Name = "txtEducational";
            txtEducational.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtEducational.Properties.Appearance.Options.UseFont = true;
            txtEducational.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtEducational.Size = new System.Drawing.Size(235, 26);
            txtEducational.StyleController = layoutControl1;
            txtEducational.TabIndex = 20;
            // 
            // txtJobDuty
            // 
            txtJobDuty.EditValue = "";
            txtJobDuty.Location = new System.Drawing.Point(349, 192);
            txtJobDuty.Name = "txtJobDuty";
            txtJobDuty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtJobDuty.Properties.Appearance.Options.UseFont = true;
            txtJobDuty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtJobDuty.Size = new System.Drawing.Size(235, 26);
            txtJobDuty.StyleController = layoutControl1;
            txtJobDuty.TabIndex = 19;
            // 
            // txtNation
            // 
            txtNation.EditValue = "";
            txtNation.Location = new System.Drawing.Point(87, 102);
            txtNation.Name = "txtNation";
            txtNation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtNation.Properties.Appearance.Options.UseFont = true;
            txtNation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtNation.Size = new System.Drawing.Size(183, 26);
            txtNation.StyleController = layoutControl1;
            txtNation.TabIndex = 18;
            // 
            // txtSex
            // 
            txtSex.EditValue = "男";
            txtSex.Location = new System.Drawing.Point(349, 42);
            txtSex.Name = "txtSex";
            txtSex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtSex.Properties.Appearance.Options.UseFont = true;
            txtSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtSex.Properties.Items.AddRange(new object[] { "男", "女" });
            txtSex.Size = new System.Drawing.Size(235, 26);
            txtSex.StyleController = layoutControl1;
            txtSex.TabIndex = 17;
            // 
            // txtClassID
            // 
            txtClassID.Location = new System.Drawing.Point(349, 12);
            txtClassID.Name = "txtClassID";
            txtClassID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtClassID.Properties.Appearance.Options.UseFont = true;
            txtClassID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtClassID.Properties.NullText = "";
            txtClassID.Size = new System.Drawing.Size(235, 26);
            txtClassID.StyleController = layoutControl1;
            txtClassID.TabIndex = 8;
            // 
            // txtTopClass
            // 
            txtTopClass.Location = new System.Drawing.Point(87, 12);
            txtTopClass.Name = "txtTopClass";
            txtTopClass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtTopClass.Properties.Appearance.Options.UseFont = true;
            txtTopClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtTopClass.Properties.NullText = "";
            txtTopClass.Size = new System.Drawing.Size(183, 26);
            txtTopClass.StyleController = layoutControl1;
            txtTopClass.TabIndex = 7;
            // 
            // txtEmployeeName
            // 
            txtEmployeeName.Location = new System.Drawing.Point(87, 42);
            txtEmployeeName.Name = "txtEmployeeName";
            txtEmployeeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtEmployeeName.Properties.Appearance.Options.UseFont = true;
            txtEmployeeName.Size = new System.Drawing.Size(183, 26);
            txtEmployeeName.StyleController = layoutControl1;
            txtEmployeeName.TabIndex = 3;
            // 
            // txtIDCard
            // 
            txtIDCard.Location = new System.Drawing.Point(87, 72);
            txtIDCard.Name = "txtIDCard";
            txtIDCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtIDCard.Properties.Appearance.Options.UseFont = true;
            txtIDCard.Size = new System.Drawing.Size(183, 26);
            txtIDCard.StyleController = layoutControl1;
            txtIDCard.TabIndex = 4;
            // 
            // txtNativePlace
            // 
            txtNativePlace.Location = new System.Drawing.Point(87, 132);
            txtNativePlace.Name = "txtNativePlace";
            txtNativePlace.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtNativePlace.Properties.Appearance.Options.UseFont = true;
            txtNativePlace.Size = new System.Drawing.Size(497, 26);
            txtNativePlace.StyleController = layoutControl1;
            txtNativePlace.TabIndex = 9;
            // 
            // txtTelphone
            // 
            txtTelphone.Location = new System.Drawing.Point(87, 162);
            txtTelphone.Name = "txtTelphone";
            txtTelphone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtTelphone.Properties.Appearance.Options.UseFont = true;
            txtTelphone.Size = new System.Drawing.Size(183, 26);
            txtTelphone.StyleController = layoutControl1;
            txtTelphone.TabIndex = 10;
            // 
            // txtIntroducer
            // 
            txtIntroducer.Location = new System.Drawing.Point(87, 252);
            txtIntroducer.Name = "txtIntroducer";
            txtIntroducer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtIntroducer.Properties.Appearance.Options.UseFont = true;
            txtIntroducer.Size = new System.Drawing.Size(183, 26);
            txtIntroducer.StyleController = layoutControl1;
            txtIntroducer.TabIndex = 16;
            // 
            // txtIntroducerTel
            // 
            txtIntroducerTel.Location = new System.Drawing.Point(349, 252);
            txtIntroducerTel.Name = "txtIntroducerTel";
            txtIntroducerTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtIntroducerTel.Properties.Appearance.Options.UseFont = true;
            txtIntroducerTel.Size = new System.Drawing.Size(235, 26);
            txtIntroducerTel.StyleController = layoutControl1;
            txtIntroducerTel.TabIndex = 17;
            // 
            // txtLinkMan
            // 
            txtLinkMan.Location = new System.Drawing.Point(87, 282);
            txtLinkMan.Name = "txtLinkMan";
            txtLinkMan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtLinkMan.Properties.Appearance.Options.UseFont = true;
            txtLinkMan.Size = new System.Drawing.Size(183, 26);
            txtLinkMan.StyleController = layoutControl1;
            txtLinkMan.TabIndex = 19;
            // 
            // txtLinkPhone
            // 
            txtLinkPhone.Location = new System.Drawing.Point(349, 282);
            txtLinkPhone.Name = "txtLinkPhone";
            txtLinkPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtLinkPhone.Properties.Appearance.Options.UseFont = true;
            txtLinkPhone.Size = new System.Drawing.Size(235, 26);
            txtLinkPhone.StyleController = layoutControl1;
            txtLinkPhone.TabIndex = 20;
            // 
            // txtBirthday
            // 
            txtBirthday.EditValue = null;
            txtBirthday.Location = new System.Drawing.Point(349, 102);
            txtBirthday.Name = "txtBirthday";
            txtBirthday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtBirthday.Properties.Appearance.Options.UseFont = true;
            txtBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtBirthday.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            txtBirthday.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            txtBirthday.Properties.Mask.EditMask = "";
            txtBirthday.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            txtBirthday.Size = new System.Drawing.Size(235, 26);
            txtBirthday.StyleController = layoutControl1;
            txtBirthday.TabIndex = 8;
            // 
            // txtIDExpireDate
            // 
            txtIDExpireDate.EditValue = null;
            txtIDExpireDate.Location = new System.Drawing.Point(349, 72);
            txtIDExpireDate.Name = "txtIDExpireDate";
            txtIDExpireDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtIDExpireDate.Properties.Appearance.Options.UseFont = true;
            txtIDExpireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtIDExpireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtIDExpireDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            txtIDExpireDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            txtIDExpireDate.Properties.Mask.EditMask = "";
            txtIDExpireDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            txtIDExpireDate.Size = new System.Drawing.Size(235, 26);
            txtIDExpireDate.StyleController = layoutControl1;
            txtIDExpireDate.TabIndex = 5;
            // 
            // txtEntryDate
            // 
            txtEntryDate.EditValue = null;
            txtEntryDate.Location = new System.Drawing.Point(87, 222);
            txtEntryDate.Name = "txtEntryDate";
            txtEntryDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtEntryDate.Properties.Appearance.Options.UseFont = true;
            txtEntryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtEntryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtEntryDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            txtEntryDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            txtEntryDate.Properties.Mask.EditMask = "";
            txtEntryDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            txtEntryDate.Size = new System.Drawing.Size(183, 26);
            txtEntryDate.StyleController = layoutControl1;
            txtEntryDate.TabIndex = 14;
            // 
            // txtLeaveDate
            // 
            txtLeaveDate.EditValue = null;
            txtLeaveDate.Location = new System.Drawing.Point(349, 222);
            txtLeaveDate.Name = "txtLeaveDate";
            txtLeaveDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtLeaveDate.Properties.Appearance.Options.UseFont = true;
            txtLeaveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtLeaveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtLeaveDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            txtLeaveDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            txtLeaveDate.Properties.Mask.EditMask = "";
            txtLeaveDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            txtLeaveDate.Size = new System.Drawing.Size(235, 26);
            txtLeaveDate.StyleController = layoutControl1;
            txtLeaveDate.TabIndex = 15;
            // 
            // txtBelongOU
            // 
            txtBelongOU.DisableAddNew = false;
            txtBelongOU.Location = new System.Drawing.Point(87, 192);
            txtBelongOU.Name = "txtBelongOU";
            txtBelongOU.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtBelongOU.Properties.Appearance.Options.UseFont = true;
            txtBelongOU.Properties.AutoComplete = false;
            txtBelongOU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtBelongOU.Properties.ImmediatePopup = true;
            txtBelongOU.Properties.NullText = "";
            txtBelongOU.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            txtBelongOU.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            txtBelongOU.Properties.View = customGridLookUpEdit1View;
            txtBelongOU.Size = new System.Drawing.Size(183, 26);
            txtBelongOU.StyleController = layoutControl1;
            txtBelongOU.TabIndex = 12;
            // 
            // customGridLookUpEdit1View
            // 
            customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, layoutControlItem9, layoutControlItem10, layoutControlItem12, layoutControlItem14, layoutControlItem16, layoutControlItem19, layoutControlItem5, layoutControlItem8, layoutControlItem15, layoutControlItem17, layoutControlItem20, layoutControlItem1, layoutControlItem2, layoutControlItem6, layoutControlItem7, layoutControlItem13, layoutControlItem11, layoutControlItem21, emptySpaceItem2, emptySpaceItem1 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(596, 369);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtEmployeeName;
            layoutControlItem3.CustomizationFormText = "姓名";
            layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            layoutControlItem3.MaxSize = new System.Drawing.Size(262, 30);
            layoutControlItem3.MinSize = new System.Drawing.Size(262, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(262, 30);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "姓名";
            layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtIDCard;
            layoutControlItem4.CustomizationFormText = "身份证号";
            layoutControlItem4.Location = new System.Drawing.Point(0, 60);
            layoutControlItem4.MaxSize = new System.Drawing.Size(262, 30);
            layoutControlItem4.MinSize = new System.Drawing.Size(262, 30);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(262, 30);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "身份证号";
            layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtNativePlace;
            layoutControlItem9.CustomizationFormText = "籍贯";
            layoutControlItem9.Location = new System.Drawing.Point(0, 120);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(576, 30);
            layoutControlItem9.Text = "籍贯";
            layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = txtTelphone;
            layoutControlItem10.CustomizationFormText = "电话";
            layoutControlItem10.Location = new System.Drawing.Point(0, 150);
            layoutControlItem10.MaxSize = new System.Drawing.Size(262, 30);
            layoutControlItem10.MinSize = new System.Drawing.Size(262, 30);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(262, 30);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.Text = "电话";
            layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = txtBelongOU;
            layoutControlItem12.CustomizationFormText = "所属机构";
            layoutControlItem12.Location = new System.Drawing.Point(0, 180);
            layoutControlItem12.MinSize = new System.Drawing.Size(50, 25);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(262, 30);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.Text = "所属机构";
            layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = txtEntryDate;
            layoutControlItem14.CustomizationFormText = "入职时间";
            layoutControlItem14.Location = new System.Drawing.Point(0, 210);
            layoutControlItem14.MaxSize = new System.Drawing.Size(262, 30);
            layoutControlItem14.MinSize = new System.Drawing.Size(262, 30);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(262, 30);
            layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem14.Text = "入职时间";
            layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = txtIntroducer;
            layoutControlItem16.CustomizationFormText = "介绍人";
            layoutControlItem16.Location = new System.Drawing.Point(0, 240);
            layoutControlItem16.MaxSize = new System.Drawing.Size(262, 30);
            layoutControlItem16.MinSize = new System.Drawing.Size(262, 30);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(262, 30);
            layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem16.Text = "介绍人";
            layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = txtLinkMan;
            layoutControlItem19.CustomizationFormText = "紧急联系人";
            layoutControlItem19.Location = new System.Drawing.Point(0, 270);
            layoutControlItem19.MaxSize = new System.Drawing.Size(262, 30);
            layoutControlItem19.MinSize = new System.Drawing.Size(262, 30);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(262, 30);
            layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem19.Text = "紧急联系人";
            layoutControlItem19.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txtIDExpireDate;
            layoutControlItem5.CustomizationFormText = "身份证有效期";
            layoutControlItem5.Location = new System.Drawing.Point(262, 60);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(314, 30);
            layoutControlItem5.Text = "证件有效期";
            layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtBirthday;
            layoutControlItem8.CustomizationFormText = "出生日期";
            layoutControlItem8.Location = new System.Drawing.Point(262, 90);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(314, 30);
            layoutControlItem8.Text = "出生日期";
            layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = txtLeaveDate;
            layoutControlItem15.CustomizationFormText = "离职时间";
            layoutControlItem15.Location = new System.Drawing.Point(262, 210);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(314, 30);
            layoutControlItem15.Text = "离职时间";
            layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = txtIntroducerTel;
            layoutControlItem17.CustomizationFormText = "介绍人电话";
            layoutControlItem17.Location = new System.Drawing.Point(262, 240);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(314, 30);
            layoutControlItem17.Text = "介绍人电话";
            layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = txtLinkPhone;
            layoutControlItem20.CustomizationFormText = "紧急联系电话";
            layoutControlItem20.Location = new System.Drawing.Point(262, 270);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(314, 30);
            layoutControlItem20.Text = "紧急联系电话";
            layoutControlItem20.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtTopClass;
            layoutControlItem1.CustomizationFormText = "一级类型";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(262, 30);
            layoutControlItem1.MinSize = new System.Drawing.Size(262, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(262, 30);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "一级类型";
            layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtClassID;
            layoutControlItem2.CustomizationFormText = "二级类型";
            layoutControlItem2.Location = new System.Drawing.Point(262, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(314, 30);
            layoutControlItem2.Text = "二级类型";
            layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txtSex;
            layoutControlItem6.CustomizationFormText = "性别";
            layoutControlItem6.Location = new System.Drawing.Point(262, 30);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(314, 30);
            layoutControlItem6.Text = "性别";
            layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtNation;
            layoutControlItem7.CustomizationFormText = "民族";
            layoutControlItem7.Location = new System.Drawing.Point(0, 90);
            layoutControlItem7.MaxSize = new System.Drawing.Size(262, 30);
            layoutControlItem7.MinSize = new System.Drawing.Size(262, 30);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(262, 30);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "民族";
            layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = txtJobDuty;
            layoutControlItem13.CustomizationFormText = "职务";
            layoutControlItem13.Location = new System.Drawing.Point(262, 180);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(314, 30);
            layoutControlItem13.Text = "职务";
            layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = txtEducational;
            layoutControlItem11.CustomizationFormText = "学历";
            layoutControlItem11.Location = new System.Drawing.Point(262, 150);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(314, 30);
            layoutControlItem11.Text = "学历";
            layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = txtStatus;
            layoutControlItem21.CustomizationFormText = "员工状态";
            layoutControlItem21.Location = new System.Drawing.Point(0, 300);
            layoutControlItem21.MaxSize = new System.Drawing.Size(262, 30);
            layoutControlItem21.MinSize = new System.Drawing.Size(262, 30);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(262, 30);
            layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem21.Text = "员工状态";
            layoutControlItem21.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 330);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(576, 19);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(262, 300);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(314, 30);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmEditEmployee
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(615, 433);
            Controls.Add(layoutControl1);
            Name = "FrmEditEmployee";
            Text = "员工档案";
            Controls.SetChildIndex(layoutControl1, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(btnOK, 0);
            Controls.SetChildIndex(btnAdd, 0);
            Controls.SetChildIndex(dataNavigator1, 0);
            Controls.SetChildIndex(picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)picPrint).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEducational.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtJobDuty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSex.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtClassID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTopClass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmployeeName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIDCard.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNativePlace.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTelphone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIntroducer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIntroducerTel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLinkMan.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLinkPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBirthday.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBirthday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIDExpireDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIDExpireDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEntryDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEntryDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLeaveDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLeaveDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBelongOU.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)customGridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}
