/*
 * Edits one loading/unloading workgroup record. DisplayData first calls InitDictItem to fill the
 * station picker, the group-type lookup and both line lists, and then, when ID is set, copies a
 * WorkgroupInfo fetched by that ID into the editors. SetInfo is the single route from editors back
 * to an entity: SaveAddNew applies it to tempInfo and inserts, while SaveUpdated applies it to a
 * freshly reloaded record and updates it. The two line lists drive the two memo boxes through
 * their EditValueChanged handlers. Each of those handlers queries the station names on the checked
 * lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// FrmEditWorkgroup 的摘要说明。
    /// </summary>
    public partial class FrmEditWorkgroup : BaseEditForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtGroupCode;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private UserStation txtHQStationID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit txtGroupType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit cheIsValid;
        private DevExpress.XtraEditors.TextEdit txtTelphone;
        private DevExpress.XtraEditors.TextEdit txtWorkerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckedComboBoxEdit radline;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckedComboBoxEdit radloadline;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckEdit cheIsDisplayLeftGoods;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit cheIsAllowSendCar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private MemoEdit lblUnloadLine;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private MemoEdit lblLoadLine;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit cheIsAllowCloseCar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        /// <summary>
        /// Entity that SaveAddNew fills and inserts. DisplayData replaces it with the loaded
        /// record, and ClearScreen swaps in a new empty one.
        /// </summary>
        private WorkgroupInfo tempInfo = new WorkgroupInfo();

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmEditWorkgroup()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Checks code, then name, then type, and stops at the first failure, showing a tip and
        /// focusing that editor. Because of Trim, text made only of spaces counts as empty.
        /// </summary>
        public override bool CheckInput()
        {
            bool returnVal = true;
            if (txtGroupCode.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入装卸组编码");
                txtGroupCode.Focus();
                returnVal = false;
            }
            else if (txtGroupName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入装卸组名称");
                txtGroupName.Focus();
                returnVal = false;
            }
            else if (txtGroupType.EditValue == null)
            {
                MessageDxUtil.ShowTips("请选择装卸组类型");
                txtGroupType.Focus();
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Must run before any check states are set, because the line combos start empty and
        /// DisplayData indexes into the items added here.
        /// </summary>
        private void InitDictItem()
        {
            //所属分拣中心
            txtHQStationID.CustomSType = "-1";
            txtHQStationID.CustomWidth = txtHQStationID.Width;
            txtHQStationID.BindData();
            // Set after BindData and before the control is locked, so a new group always gets the
            // user's BelongHQ. DisplayData overwrites it only when a record is loaded.
            txtHQStationID.CustomStationValue = LoginUserInfo.BelongHQ;
            txtHQStationID.Enabled = false;

            CListItem[] cStation = new CListItem[3];
            cStation[0] = new CListItem("线路", "XL");
            cStation[1] = new CListItem("分拣", "FJ");
            cStation[2] = new CListItem("机动", "JD");
            // The three items pair a display caption with the code that SetInfo stores in
            // GroupType.
            txtGroupType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, cStation, null, "", "", "", false, "", true, "FJ");

            radline.Properties.Items.Clear();
            // One query of valid lines fills both combos, so the unload and load lists always
            // offer the same lines, each with the line ID as value and LineName as text.
            List<LineMainInfo> lines = CallerFactory<ILineMainService>.Instance.Find("IsValid='1'");
            radline.Properties.ValueMember = "Value";
            radline.Properties.DisplayMember = "Text";
            foreach (var item in lines)
            {
                LineMainInfo info = item;
                radline.Properties.Items.Add(info.ID, info.LineName);
            }
            radloadline.Properties.Items.Clear();
            radloadline.Properties.ValueMember = "Value";
            radloadline.Properties.DisplayMember = "Text";
            foreach (var item in lines)
            {
                LineMainInfo info = item;
                radloadline.Properties.Items.Add(info.ID, info.LineName);
            }
        }

        /// <summary>
        /// With an empty ID, or an ID that finds no record, only InitDictItem runs and the editors
        /// keep their designer defaults, for example enabled and show-left-goods checked.
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();
            if (!string.IsNullOrEmpty(ID))
            {
                WorkgroupInfo info = CallerFactory<IWorkgroupService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtHQStationID.CustomStationValue = info.HQStationID;
                    txtGroupCode.Text = info.GroupCode;
                    txtMemo.Text = info.Memo;
                    txtGroupName.Text = info.GroupName;
                    txtGroupType.EditValue = info.GroupType;
                    // Flags are stored as the strings "1" and "0". Any other value, null included,
                    // shows as unchecked.
                    cheIsValid.Checked = info.IsValid == "1" ? true : false;
                    cheIsDisplayLeftGoods.Checked = info.IsDisplayLeftGoods == "1" ? true : false;
                    cheIsAllowSendCar.Checked = info.IsAllowSendCar == "1" ? true : false;
                    cheIsAllowCloseCar.Checked = info.IsAllowCloseCar == "1" ? true : false;
                    txtWorkerName.Text = info.WorkerName;
                    txtTelphone.Text = info.Telphone;
                    // The code is locked for existing records, and SaveUpdated never rechecks its
                    // uniqueness.
                    txtGroupCode.Enabled = false;
                    //绑定已经保存的线路
                    if (info.LineID != "")
                    {
                        // Every item is first unchecked and then checked if its value matches one
                        // of the stored IDs. For example, stored LineID "3,7" checks the items
                        // with IDs 3 and 7. This works because SetInfo saves the checked values
                        // with spaces removed.
                        int count = radline.Properties.Items.Count;
                        string[] lineids = info.LineID.Split(',');
                        for (int i = 0; i < count; i++)
                        {
                            radline.Properties.Items[i].CheckState = CheckState.Unchecked;
                            for (int j = 0; j < lineids.Length; j++)
                            {
                                if (radline.Properties.Items[i].Value.ToString() == lineids[j])
                                {
                                    radline.Properties.Items[i].CheckState = CheckState.Checked;
                                    break;
                                }
                            }
                        }
                    }
                    // Same matching for the load-line list against LoadLineID.
                    if (info.LoadLineID != "")
                    {
                        int count = radloadline.Properties.Items.Count;
                        string[] lineids = info.LoadLineID.Split(',');
                        for (int i = 0; i < count; i++)
                        {
                            radloadline.Properties.Items[i].CheckState = CheckState.Unchecked;
                            for (int j = 0; j < lineids.Length; j++)
                            {
                                if (radloadline.Properties.Items[i].Value.ToString() == lineids[j])
                                {
                                    radloadline.Properties.Items[i].CheckState = CheckState.Checked;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {

            }
        }

        /// <summary>
        /// Without this reset, the next SaveAddNew would fill and insert the entity that was last
        /// loaded, carrying over its other fields.
        /// </summary>
        public override void ClearScreen()
        {
            tempInfo = new WorkgroupInfo();
            base.ClearScreen();
        }

        /// <summary>
        /// Overwrites every field listed here from the editors. GroupType is read with ToString, so
        /// a type must be chosen, which is the condition CheckInput enforces.
        /// </summary>
        private void SetInfo(WorkgroupInfo info)
        {
            info.HQStationID = txtHQStationID.CustomStationValue;
            info.GroupCode = txtGroupCode.Text;
            info.Memo = txtMemo.Text;
            info.GroupName = txtGroupName.Text;
            info.GroupType = txtGroupType.EditValue.ToString();
            info.IsValid = cheIsValid.Checked ? "1" : "0";
            info.IsDisplayLeftGoods = cheIsDisplayLeftGoods.Checked ? "1" : "0";
            info.IsAllowSendCar = cheIsAllowSendCar.Checked ? "1" : "0";
            info.IsAllowCloseCar = cheIsAllowCloseCar.Checked ? "1" : "0";
            info.WorkerName = txtWorkerName.Text;
            info.Telphone = txtTelphone.Text;
            info.LineID = radline.Properties.GetCheckedItems().ToString().Replace(" ", "");
            info.LoadLineID = radloadline.Properties.GetCheckedItems().ToString().Replace(" ", "");
        }

        /// <summary>
        /// Order is: fill tempInfo, check leader details, check code uniqueness, check name
        /// uniqueness, then insert. Any exception is logged and shown and gives false. An insert
        /// that returns false also gives false, with no message.
        /// </summary>
        public override bool SaveAddNew()
        {
            WorkgroupInfo info = tempInfo;
            SetInfo(info);
            try
            {
                //判断班组的组长信息是否已经维护
                if (cheIsValid.Checked)
                {
                    // Leader name and phone are required only for an enabled group. A disabled
                    // group can be saved without them.
                    if (txtWorkerName.Text.Trim() == "")
                    {
                        MessageDxUtil.ShowTips("请输入组长姓名");
                        txtWorkerName.Focus();
                        return false;
                    }
                    if (txtTelphone.Text.Trim() == "")
                    {
                        MessageDxUtil.ShowTips("请输入组长电话");
                        txtTelphone.Focus();
                        return false;
                    }
                }

                /*重复性检查机*/
                bool exists = CallerFactory<IWorkgroupService>.Instance.IsExistKey("GroupCode", info.GroupCode);
                // The code must not already exist anywhere. The name is checked the same way
                // afterwards, so a duplicate code is reported before a duplicate name.
                if (exists == true)
                {
                    MessageDxUtil.ShowTips("指定的【装卸组编码】已经存在，不能重复添加，请修改");
                    txtGroupCode.Focus();
                    return false;
                }
                 exists = CallerFactory<IWorkgroupService>.Instance.IsExistKey("GroupName", info.GroupName);
                if (exists == true)
                {
                    MessageDxUtil.ShowTips("指定的【装卸组名称】已经存在，不能重复添加，请修改");
                    txtGroupName.Focus();
                    return false;
                }
                else
                {
                    bool operateFlag = CallerFactory<IWorkgroupService>.Instance.Insert(info);
                    if (operateFlag)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// An enabled group needs leader details. Disabling is refused while city-list rows or
        /// workers still reference the group code. After that, the stored record is reloaded,
        /// overlaid by SetInfo, checked for a duplicate name and updated. Only the Update call sits
        /// inside try, so exceptions from the earlier queries reach the caller.
        /// </summary>
        public override bool SaveUpdated()
        {
            //判断班组的组长信息是否已经维护
            if (cheIsValid.Checked)
            {
                if (txtWorkerName.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入组长姓名");
                    txtWorkerName.Focus();
                    return false;
                }
                if (txtTelphone.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入组长电话");
                    txtTelphone.Focus();
                    return false;
                }
            }
            else
            {
                //班组禁用前验证是否有网点和装卸工在使用
                string groupCode = txtGroupCode.Text.Replace("'", "''");
                // Apostrophes in the code are doubled so the value stays inside its quoted
                // literal. The count covers rows that use the code as either the unload or the
                // load group.
                DataTable table=CallerFactory<ICityListService>.Instance.SqlTable("select count(1) from tm_citylist where UnloadGroupCode='"+groupCode+
                    "' or LoadGroupCode='"+groupCode+"'");
                // count(1) returns a single row with a single cell, read here as the number of
                // referencing rows.
                if (table.Rows[0][0].ToString().ToInt32() > 0)
                {
                    MessageDxUtil.ShowTips("有网点正在使用该班组，无法禁用");
                    return false;
                }
                table = CallerFactory<IWorkersService>.Instance.SqlTable("select count(1) from tt_workers where GroupCode='" + groupCode + "'");
                if (table.Rows[0][0].ToString().ToInt32() > 0)
                {
                    MessageDxUtil.ShowTips("该班组下面有装卸工，无法禁用");
                    return false;
                }
            }
            // The record is reloaded rather than taken from tempInfo, so fields that SetInfo does
            // not write keep their stored values.
            WorkgroupInfo info = CallerFactory<IWorkgroupService>.Instance.FindByID(ID);
            if (info != null)
            {
                SetInfo(info);
                // The id!= clause excludes the record being edited, so keeping its own name is not
                // reported as a duplicate.
                bool exists = CallerFactory<IWorkgroupService>.Instance.IsExistRecord("GroupName='" + info.GroupName.Replace("'", "''") + "' and id!=" + ID);
                if (exists == true)
                {
                    MessageDxUtil.ShowTips("指定的【装卸组名称】已经存在，不能重复添加，请修改");
                    txtGroupName.Focus();
                    return false;
                }
                else
                {
                    try
                    {
                        // An Update that returns false gives false without a message, while an
                        // exception is logged and shown.
                        bool updated = CallerFactory<IWorkgroupService>.Instance.Update(info, ID);
                        if (updated)
                        {
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                        MessageDxUtil.ShowError(ex.Message);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fixes the window size: no maximize or minimize button and a non-resizable border.
        /// </summary>
        private void FrmEditWorkgroup_Load(object sender, System.EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void radline_EditValueChanged(object sender, EventArgs e)
        {
            string ids = radline.Properties.GetCheckedItems().ToString().Replace(" ", "");
            if (ids != "")
            {
                DataTable table=CallerFactory<ICommonFunctionService>.Instance.SqlTable("select StationName from TM_CityList where LineID in (" + ids + ") and IsValid='1'");
                string names = "";
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Each name is followed by a comma, and TrimEnd removes the final one. No rows
                    // gives an empty memo.
                    names += table.Rows[i]["StationName"].ToString() + ",";
                }
                lblUnloadLine.Text = names.TrimEnd(',');
            }
        }
        /// <summary>
        /// Same as the unload handler, but reads the load-line list and writes the station names
        /// into lblLoadLine.
        /// </summary>
        private void radloadline_EditValueChanged(object sender, EventArgs e)
        {
            string ids = radloadline.Properties.GetCheckedItems().ToString().Replace(" ", "");
            if (ids != "")
            {
                DataTable table = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select StationName from TM_CityList where LineID in (" + ids + ") and IsValid='1'");
                string names = "";
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    names += table.Rows[i]["StationName"].ToString() + ",";
                }
                lblLoadLine.Text = names.TrimEnd(',');
            }
        }

    }
}
