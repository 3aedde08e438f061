/*
 * Maintains the expense account codes of the two center stations, 900 and 901. BindData loads the
 * list into the grid, and ShowCurrent fills the editor from the focused row while keeping the
 * loaded entity in current. When no row is focused, the editor switches to new-entry mode. btnSave
 * either updates current or inserts a new record after checking that its code is unused in the
 * station, then reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 中心费用记账科目维护（TFin_CityCategroy，中心网点 900/901）：列出中心的科目，选中一行可修改，新增时编码在该中心内不能重复；停用即取消“有效”
    /// </summary>
    public partial class FrmCityCategroyCenter : BaseForm
    {
        /// <summary>
        /// The entity being edited. Null means new-entry mode, and btnSave uses this to choose
        /// between insert and update.
        /// </summary>
        private CityCategroyInfo current;

        public FrmCityCategroyCenter()
        {
            InitializeComponent();
        }

        private void FrmCityCategroyCenter_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            // 中心科目没有说明字段
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            BindData();
        }

        private void BindData()
        {
            // ShowCurrent needs the ID column to reload the entity, but the column is hidden from
            // the user.
            DataTable dt = CallerFactory<ICityCategroyService>.Instance.SqlTable(
                "select ID,Code 科目编码,Name 科目名称,ClassType 类别,PCode 上级编码,case IsValid when '1' then '有效' else '停用' end 状态 from TFin_CityCategroy where StationID in ('900','901') order by StationID,Code");
            gridControl1.DataSource = dt;
            if (gridView1.Columns["ID"] != null)
            {
                gridView1.Columns["ID"].Visible = false;
            }
            ShowCurrent();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowCurrent();
        }

        private void ShowCurrent()
        {
            DataRow row = gridView1.GetFocusedDataRow();
            // The record is fetched from the service rather than read from the grid row, so
            // StationID and ID come from the stored record.
            current = row == null ? null : CallerFactory<ICityCategroyService>.Instance.FindByID(row["ID"].ToString());
            if (current == null)
            {
                // An empty grid or a record that is no longer found falls back to new-entry mode.
                btnNew_Click(null, null);
                return;
            }
            txtCode.Text = current.Code;
            // An existing record's code cannot be changed, so only inserts need the duplicate
            // check in btnSave.
            txtCode.Enabled = false;
            txtName.Text = current.Name;
            txtClassType.Text = current.ClassType;
            txtPCode.Text = current.PCode;
            chkIsValid.Checked = current.IsValid == "1";
            lblTip.Text = "修改";
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            current = null;
            txtCode.Text = txtName.Text = txtPCode.Text = txtRemarks.Text = "";
            txtCode.Enabled = true;
            chkIsValid.Checked = true;
            lblTip.Text = "新增";
            txtCode.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both code and name are required. Whitespace-only input counts as empty.
            if (txtCode.Text.Trim() == "" || txtName.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入科目编码和名称");
                return;
            }
            CityCategroyInfo info = current ?? new CityCategroyInfo();
            // New records go to station 901 when the login station is 901, and to 900 in every
            // other case. Existing records keep their station.
            info.StationID = current == null ? (LoginUserInfo.StationID == "901" ? "901" : "900") : info.StationID;
            info.Code = txtCode.Text.Trim();
            info.Name = txtName.Text.Trim();
            info.ClassType = txtClassType.Text.Trim();
            info.PCode = txtPCode.Text.Trim();
            info.IsValid = chkIsValid.Checked ? "1" : "0";
            bool ok;
            if (current == null)
            {
                // The duplicate check covers station plus code, so the same code may exist once
                // under 900 and once under 901.
                if (CallerFactory<ICityCategroyService>.Instance.FindSingleByValues("StationID=@p0 and Code=@p1", info.StationID, info.Code) != null)
                {
                    MessageDxUtil.ShowTips("指定的【科目编码】已经存在，不能重复添加，请修改");
                    return;
                }
                ok = CallerFactory<ICityCategroyService>.Instance.Insert(info);
            }
            else
            {
                ok = CallerFactory<ICityCategroyService>.Instance.Update(info, info.ID);
            }
            MessageDxUtil.ShowTips(ok ? "保存成功" : "保存失败");
            if (ok)
            {
                // BindData ends in ShowCurrent, which refills the editor from whichever row is
                // focused after the reload.
                BindData();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing always reports OK to the caller, whether or not anything was saved.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
