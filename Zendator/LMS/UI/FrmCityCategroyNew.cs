/*
 * Maintains the account subjects of the logged-in user's station. The station's rows fill a
 * read-only grid, and each change of focused row reloads that full record by ID into the editors
 * below it. The field current holds the record being edited; null means add mode, which
 * btnNew_Click sets up and which ShowCurrent falls back to when no row is focused. Saving either
 * inserts, after checking the code is unused in this station, or updates current in place, then
 * rebinds the grid so the editors refresh.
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
    /// 网点账目科目维护（TFin_CityCategroyNew）：列出本网点的科目，选中一行可修改，新增时编码在本网点内不能重复；停用即取消“有效”
    /// </summary>
    public partial class FrmCityCategroyNew : BaseForm
    {
        /// <summary>
        /// Null means add mode; otherwise it is the record loaded for the focused row, which save
        /// edits in place.
        /// </summary>
        private CityCategroyNewInfo current;

        public FrmCityCategroyNew()
        {
            InitializeComponent();
        }

        private void FrmCityCategroyNew_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            BindData();
        }

        private void BindData()
        {
            // Status text is derived in SQL: IsValid '1' shows as 有效 and any other value as 停用; ID
            // is selected only so ShowCurrent can fetch the record.
            DataTable dt = CallerFactory<ICityCategroyNewService>.Instance.SqlTableByValues(
                "select ID,Code 科目编码,Name 科目名称,ClassType 类别,PCode 上级编码,case IsValid when '1' then '有效' else '停用' end 状态,Remarks 说明 from TFin_CityCategroyNew where StationID=@p0 order by Code",
                LoginUserInfo.StationID);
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
            // Reads the full record from the service rather than the grid cells.
            current = row == null ? null : CallerFactory<ICityCategroyNewService>.Instance.FindByID(row["ID"].ToString());
            if (current == null)
            {
                // With no focused row, for example an empty grid, the form drops into add mode.
                btnNew_Click(null, null);
                return;
            }
            txtCode.Text = current.Code;
            // The code is locked while editing because the duplicate check runs only on insert.
            txtCode.Enabled = false;
            txtName.Text = current.Name;
            txtClassType.Text = current.ClassType;
            txtPCode.Text = current.PCode;
            txtRemarks.Text = current.Remarks;
            chkIsValid.Checked = current.IsValid == "1";
            lblTip.Text = "修改";
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            current = null;
            // The category combo is not cleared, so it keeps its last value.
            txtCode.Text = txtName.Text = txtPCode.Text = txtRemarks.Text = "";
            txtCode.Enabled = true;
            chkIsValid.Checked = true;
            lblTip.Text = "新增";
            txtCode.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCode.Text.Trim() == "" || txtName.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入科目编码和名称");
                return;
            }
            CityCategroyNewInfo info = current ?? new CityCategroyNewInfo();
            // Existing records keep their own station; only new ones take the login user's.
            info.StationID = current == null ? LoginUserInfo.StationID : info.StationID;
            info.Code = txtCode.Text.Trim();
            info.Name = txtName.Text.Trim();
            info.ClassType = txtClassType.Text.Trim();
            info.PCode = txtPCode.Text.Trim();
            info.Remarks = txtRemarks.Text.Trim();
            info.IsValid = chkIsValid.Checked ? "1" : "0";
            bool ok;
            if (current == null)
            {
                // Uniqueness is checked per station, so the same code may exist in another
                // station.
                if (CallerFactory<ICityCategroyNewService>.Instance.FindSingleByValues("StationID=@p0 and Code=@p1", info.StationID, info.Code) != null)
                {
                    MessageDxUtil.ShowTips("指定的【科目编码】已经存在，不能重复添加，请修改");
                    return;
                }
                ok = CallerFactory<ICityCategroyNewService>.Instance.Insert(info);
            }
            else
            {
                ok = CallerFactory<ICityCategroyNewService>.Instance.Update(info, info.ID);
            }
            MessageDxUtil.ShowTips(ok ? "保存成功" : "保存失败");
            if (ok)
            {
                BindData();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Returns OK whether or not anything was saved.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
