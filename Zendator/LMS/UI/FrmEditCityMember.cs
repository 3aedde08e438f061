/*
 * Edits one record that ties a member number to a shipping station, with an enabled flag and a
 * remark. DisplayData loads the record for ID into the controls and keeps it in tempInfo. SetInfo
 * copies the controls back, adding the operator name and time. SaveAddNew and SaveUpdated each
 * reject a member number that is already in use before they insert or update through
 * ICityMemberService. Leaving the member-number box, or pressing Enter in it, looks up the member
 * and shows the name in a red label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// FrmEditCityMember 城市会员限定网点 的摘要说明。
    /// </summary>
    public class FrmEditCityMember : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtMembersID;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Station picker; its chosen station is read and written through CustomStationValue, where
        /// an empty string means no station is selected.
        /// </summary>
        private UserStation txtStationID;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem1;
        private CheckEdit txtIsValid;
        private LabelControl lblMemberName;
        private LayoutControlItem layoutControlItem5;
        private MemoEdit txtRemark;
        /// <summary>
        /// 完成编辑的时候需要用到到数据
        /// </summary>
        private CityMemberInfo tempInfo = new CityMemberInfo();

        /// <summary>
        /// constructor
        /// </summary>
        public FrmEditCityMember()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 检查输入界面数据的合法性
        /// </summary>
        /// <returns>true or false</returns>
        public override bool CheckInput()
        {
            bool blResult = true;
            // Fields are checked in order, station first, so only the first failing field gets a
            // tip and focus; with no station and no member number, only the station tip appears.
            if (txtStationID.CustomStationValue == "")
            {
                MessageDxUtil.ShowTips("请选择发货网点");
                txtStationID.Focus();
                blResult = false;
            }
            else if (txtMembersID.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入会员号");
                txtMembersID.Focus();
                blResult = false;
            }
            return blResult;
        }

        /// <summary>
        /// 初始化控件绑定字典数据
        /// </summary>
        private void InitDictItem()
        {
            // CustomWidth is copied from the control's laid-out width before BindData fills the
            // station list.
            txtStationID.CustomWidth = txtStationID.Width;
            txtStationID.BindData();
        }

        /// <summary>
        /// 根据主键ID 显示一条记录
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();
            // An empty ID means a new record, so the controls keep their designer defaults: no
            // station and the enabled box ticked.
            if (!string.IsNullOrEmpty(ID))
            {
                CityMemberInfo cityMember = CallerFactory<ICityMemberService>.Instance.FindByID(ID);
                if (cityMember != null)
                {
                    tempInfo = cityMember;
                    txtStationID.CustomStationValue = cityMember.StationID;
                    txtMembersID.Text = cityMember.MembersID;
                    // IsValid is stored as the text "1" or "0"; any other value, including null,
                    // shows the box unticked.
                    txtIsValid.Checked = cityMember.IsValid == "1" ? true : false;
                    txtRemark.Text = cityMember.Remark;
                }
            }
        }

        /// <summary>
        /// 重载清除数据的方法
        /// </summary>
        public override void ClearScreen()
        {
            // Resets tempInfo so SaveAddNew does not fill and insert the entity last loaded by
            // DisplayData.
            tempInfo = new CityMemberInfo();
            base.ClearScreen();
        }

        /// <summary>
        /// 设置通过控件给会员限定网点各个字段赋值
        /// </summary>
        /// <param name="info">CityMemberInfo</param>
        private void SetInfo(CityMemberInfo info)
        {
            info.StationID = txtStationID.CustomStationValue;
            // The member number is stored as typed, not trimmed, although CheckInput and
            // setMemberName trim it.
            info.MembersID = txtMembersID.Text;
            info.IsValid = txtIsValid.Checked ? "1" : "0";
            info.Remark = txtRemark.Text;
            // The operator name and time are overwritten on every save, both for add and for
            // update.
            info.OperName = this.LoginUserInfo.FullName;
            info.OperDate = System.DateTime.Now;
        }

        /// <summary>
        /// 保存数据，需要重载添加记录的方式
        /// </summary>
        /// <returns>返回true保存，否则保存失败</returns>
        public override bool SaveAddNew()
        {
            CityMemberInfo info = tempInfo;
            //设置CityMemberInfo各个字段值
            this.SetInfo(info);
            //执行保存操作
            try
            {
                bool value = false;
                // Checks the MembersID column for the untrimmed value; a match stops the insert
                // with a tip.
                value = CallerFactory<ICityMemberService>.Instance.IsExistKey("MembersID", info.MembersID);
                if (value == true)
                {
                    MessageDxUtil.ShowTips("指定的【会员号】已经存在，不能重复添加，请修改");
                    return false;
                }
                //插入一条记录
                if (CallerFactory<ICityMemberService>.Instance.Insert(info))
                {
                    // If Insert returns false, control falls through to the final return false
                    // with no message.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A failing service call is logged and its message shown, and the save reports
                // false.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// 保存数据，需要重载修改记录的方式
        /// </summary>
        /// <returns>返回true保存成功，否则保存失败</returns>
        public override bool SaveUpdated()
        {
            // Excludes the record being edited, so keeping its own number is not a clash; single
            // quotes are doubled, so O'B becomes O''B inside the filter.
            string filter = string.Format("MembersID ='{0}' and ID <> '{1}' ", this.txtMembersID.Text.Replace("'", "''"), ID == null ? null : ID.Replace("'", "''"));
            bool value = CallerFactory<ICityMemberService>.Instance.IsExistRecord(filter);
            if (value == true)
            {
                MessageDxUtil.ShowTips("指定的【会员号】已经存在，不能重复添加，请修改");
                return false;
            }
            //保存修改的记录
            CityMemberInfo info = CallerFactory<ICityMemberService>.Instance.FindByID(ID);
            // The record is reloaded rather than taking tempInfo, so columns the form does not
            // show keep their stored values; if it no longer exists the method returns false
            // silently.
            if (info != null)
            {
                //设置CityMemberInfo各个字段值
                this.SetInfo(info);
                try
                {
                    if (CallerFactory<ICityMemberService>.Instance.Update(info, info.ID))
                    {//更新一条记录
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }

        private void txtMembersID_Leave(object sender, EventArgs e)
        {
            // Refreshes the member-name label whenever focus leaves the box.
            setMemberName();
        }

        private void txtMembersID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter gives the same lookup without leaving the box.
                setMemberName();          
            }
        }

        private void setMemberName()
        {
            if (txtMembersID.Text.Trim() == "")
            {
                lblMemberName.Text = "会员姓名:";
            }
            else
            {
                // Queries the member table's MemberID column with the trimmed, quote-escaped text;
                // when there is no match, the label goes back to its bare caption.
                MemberSInfo memberInfo = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + txtMembersID.Text.Trim().Replace("'", "''") + "'");
                if (memberInfo != null)
                    lblMemberName.Text = "会员姓名:" + memberInfo.MemberName;
                else
                    lblMemberName.Text = "会员姓名:";
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            lblMemberName = new LabelControl();
            txtStationID = new UserStation();
            txtMembersID = new TextEdit();
            txtIsValid = new CheckEdit();
            txtRemark = new MemoEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)picPrint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtMembersID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIsValid.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Location = new Point(246, 309);
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(345, 309);
            // 
            // btnAdd
            // 
            btnAdd.Location = new Point(159, 309);
            // 
            // dataNavigator1
            // 
            dataNavigator1.Location = new Point(12, 304);
            // 
            // picPrint
            // 
            picPrint.Location = new Point(202, 306);
            // 
            // layoutControl1
            // 
            layoutControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            layoutControl1.Controls.Add(lblMemberName);
            layoutControl1.Controls.Add(txtStationID);
            layoutControl1.Controls.Add(txtMembersID);
            layoutControl1.Controls.Add(txtIsValid);
            layoutControl1.Controls.Add(txtRemark);
            layoutControl1.Location = new Point(12, 8);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(413, 280);
            layoutControl1.TabIndex = 6;
            layoutControl1.Text = "layoutControl1";
            // 
            // lblMemberName
            // 
            lblMemberName.Appearance.Font = new Font("Tahoma", 10F);
            lblMemberName.Appearance.ForeColor = Color.Red;
            lblMemberName.Location = new Point(208, 42);
            lblMemberName.Name = "lblMemberName";
            lblMemberName.Size = new Size(193, 22);
            lblMemberName.StyleController = layoutControl1;
            lblMemberName.TabIndex = 21;
            lblMemberName.Text = "会员姓名:";
            // 
            // txtStationID
            // 
            txtStationID.BackColor = Color.Transparent;
            txtStationID.BelongStationID = null;
            txtStationID.ContainSubCity = null;
            txtStationID.CurUserID = null;
            txtStationID.CurWorkerGroup = null;
            txtStationID.CustomBelongHQ = null;
            txtStationID.CustomIsValid = null;
            txtStationID.CustomStationValue = "";
            txtStationID.CustomSType = null;
            txtStationID.FPType = null;
            txtStationID.IsDisplayAll = null;
            txtStationID.IsNoIncludeLeafStation = null;
            txtStationID.IsWorkgrooupUnload = null;
            txtStationID.Location = new Point(63, 12);
            txtStationID.Margin = new System.Windows.Forms.Padding(0);
            txtStationID.Name = "txtStationID";
            txtStationID.OnlySideOutStation = null;
            txtStationID.PlatCode = null;
            txtStationID.RelationStationIDs = null;
            txtStationID.Size = new Size(141, 26);
            txtStationID.TabIndex = 20;
            // 
            // txtMembersID
            // 
            txtMembersID.Location = new Point(259, 12);
            txtMembersID.Name = "txtMembersID";
            txtMembersID.Properties.Appearance.Font = new Font("Tahoma", 12F);
            txtMembersID.Properties.Appearance.Options.UseFont = true;
            txtMembersID.Size = new Size(142, 26);
            txtMembersID.StyleController = layoutControl1;
            txtMembersID.TabIndex = 2;
            txtMembersID.KeyDown += txtMembersID_KeyDown;
            txtMembersID.Leave += txtMembersID_Leave;
            // 
            // txtIsValid
            // 
            txtIsValid.EditValue = true;
            txtIsValid.Location = new Point(12, 42);
            txtIsValid.Name = "txtIsValid";
            txtIsValid.Properties.Appearance.Font = new Font("Tahoma", 10F);
            txtIsValid.Properties.Appearance.Options.UseFont = true;
            txtIsValid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            txtIsValid.Properties.Caption = "是否启用";
            txtIsValid.Size = new Size(192, 22);
            txtIsValid.StyleController = layoutControl1;
            txtIsValid.TabIndex = 3;
            // 
            // txtRemark
            // 
            txtRemark.Location = new Point(63, 68);
            txtRemark.Name = "txtRemark";
            txtRemark.Properties.Appearance.Font = new Font("Tahoma", 12F);
            txtRemark.Properties.Appearance.Options.UseFont = true;
            txtRemark.Size = new Size(338, 134);
            txtRemark.StyleController = layoutControl1;
            txtRemark.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, emptySpaceItem1, layoutControlItem1, layoutControlItem2, layoutControlItem5 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(413, 280);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtIsValid;
            layoutControlItem3.CustomizationFormText = "是否启用";
            layoutControlItem3.Location = new Point(0, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(196, 26);
            layoutControlItem3.Text = "是否启用";
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtRemark;
            layoutControlItem4.CustomizationFormText = "备注";
            layoutControlItem4.Location = new Point(0, 56);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(393, 138);
            layoutControlItem4.Text = "备注";
            layoutControlItem4.TextSize = new Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 194);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(393, 66);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtStationID;
            layoutControlItem1.CustomizationFormText = "发货网点";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(196, 30);
            layoutControlItem1.MinSize = new Size(196, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(196, 30);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.Text = "发货网点";
            layoutControlItem1.TextSize = new Size(48, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtMembersID;
            layoutControlItem2.CustomizationFormText = "会员号";
            layoutControlItem2.Location = new Point(196, 0);
            layoutControlItem2.MaxSize = new Size(197, 30);
            layoutControlItem2.MinSize = new Size(197, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(197, 30);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.Text = "会员号";
            layoutControlItem2.TextSize = new Size(48, 14);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = lblMemberName;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new Point(196, 30);
            layoutControlItem5.MinSize = new Size(65, 21);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(197, 26);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // 
            // FrmEditCityMember
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(432, 344);
            Controls.Add(layoutControl1);
            Name = "FrmEditCityMember";
            Text = "会员卡限定网点";
            Controls.SetChildIndex(layoutControl1, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(btnOK, 0);
            Controls.SetChildIndex(btnAdd, 0);
            Controls.SetChildIndex(dataNavigator1, 0);
            Controls.SetChildIndex(picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)picPrint).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtMembersID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIsValid.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
