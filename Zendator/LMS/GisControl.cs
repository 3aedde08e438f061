using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BMap.NET.WindowsForm;
using DevExpress.XtraEditors;

namespace Zendator.LMS
{
    /// <summary>
    /// 地图/地址控件：按钮（ButtonText）打开地图窗口，在其中确定地址（strAddress）、坐标点（strLatLngPoint，"经度,纬度"）
    /// 和区域（strLatLngPolyPoints，"经度,纬度;经度,纬度;…"，SType 为 "1"/"2" 的网点派送区域）；确定后触发 OnEditValueChanged。
    /// </summary>
    public class GisControl : XtraUserControl
    {
        private readonly Button btnMap;
        private readonly Label lblStatus;

        public GisControl()
        {
            btnMap = new Button { Dock = DockStyle.Left, Width = 72 };
            lblStatus = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            btnMap.Click += btnMap_Click;
            this.Controls.Add(lblStatus);
            this.Controls.Add(btnMap);
            this.Size = new Size(110, 31);
            EditValue = "";
        }

        public event EventHandler OnEditValueChanged;

        /// <summary>按钮文字</summary>
        public string ButtonText
        {
            get { return btnMap.Text; }
            set { btnMap.Text = value; }
        }

        /// <summary>状态提示（如区域 已设置/未设置）</summary>
        public string StatusTip
        {
            get { return lblStatus.Text; }
            set { lblStatus.Text = value; }
        }

        /// <summary>用途：1/2 网点派送区域，5 运单收货地址</summary>
        public string SType { get; set; }

        /// <summary>选中的地址</summary>
        public string EditValue { get; set; }

        public string strAddress { get; set; }
        public string strCity { get; set; }
        /// <summary>坐标点："经度,纬度"</summary>
        public string strLatLngPoint { get; set; }
        /// <summary>区域："经度,纬度;经度,纬度;…"</summary>
        public string strLatLngPolyPoints { get; set; }

        /// <summary>网点表（地图上的网点）</summary>
        public DataTable CityListDataTable { get; set; }
        public bool CustomIsKpStation { get; set; }
        public bool SelectButtonVisbile { get; set; }
        /// <summary>地图是否已按当前地址设置过</summary>
        public bool bConfiged { get; set; }

        private bool IsArea
        {
            get { return SType == "1" || SType == "2"; }
        }

        private void btnMap_Click(object sender, EventArgs e)
        {
            using (Form form = new Form())
            {
                form.Text = IsArea ? "派送区域" : "地图选址";
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(560, 420);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;

                Label lblAddress = new Label { Text = "地址", Location = new Point(10, 13), AutoSize = true };
                TextBox txtAddress = new TextBox { Location = new Point(90, 10), Width = 460, Text = strAddress ?? "" };
                Label lblPoint = new Label { Text = "坐标(经,纬)", Location = new Point(10, 43), AutoSize = true };
                TextBox txtPoint = new TextBox { Location = new Point(90, 40), Width = 460, Text = strLatLngPoint ?? "" };
                Label lblArea = new Label { Text = "区域", Location = new Point(10, 73), AutoSize = true, Visible = IsArea };
                TextBox txtArea = new TextBox { Location = new Point(90, 70), Size = new Size(460, 60), Multiline = true, ScrollBars = ScrollBars.Vertical, Text = strLatLngPolyPoints ?? "", Visible = IsArea };
                BMapControl map = new BMapControl { Location = new Point(10, IsArea ? 140 : 70), Size = new Size(540, IsArea ? 235 : 305), CityName = strCity ?? "" };
                Button btnOK = new Button { Text = "确定", Location = new Point(394, 385), DialogResult = DialogResult.OK };
                Button btnCancel = new Button { Text = "取消", Location = new Point(475, 385), DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { lblAddress, txtAddress, lblPoint, txtPoint, lblArea, txtArea, map, btnOK, btnCancel });
                form.AcceptButton = btnOK;
                form.CancelButton = btnCancel;

                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                strAddress = txtAddress.Text.Trim();
                strLatLngPoint = txtPoint.Text.Trim();
                if (IsArea)
                {
                    strLatLngPolyPoints = txtArea.Text.Trim();
                    StatusTip = strLatLngPolyPoints != "" ? "已设置" : "未设置";
                }
                EditValue = strAddress;
                bConfiged = true;
            }
            if (OnEditValueChanged != null)
                OnEditValueChanged(this, EventArgs.Empty);
        }
    }
}
