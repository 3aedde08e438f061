/*
 * Lets an operator choose which stations a user account may access, and saves that choice as a
 * comma-separated list of station ids. On load, BindStation reads the account's stored list from
 * TM_UserPower and the valid stations from tm_citylist. It fills the checklist, ticking each
 * station whose id is in the stored list, and gives the same stations to the lookup box. Ticks
 * come from clicks, the select-all box, or a lookup value followed by Enter. Saving inserts or
 * updates the account's row, depending on whether one exists.
 */
using DevExpress.XtraEditors.Controls;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Data;

using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    public class FrmUserSelectStation : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Holds CListItem entries whose Text is the station name and whose Value is the station
        /// id.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl CLBWokers;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.CheckEdit cheAll;
        private CustomGridLookUpEdit txtStation;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblStationName;
        private DevExpress.XtraEditors.LabelControl lblStationCount;
        private System.ComponentModel.IContainer components = null;

        public FrmUserSelectStation()
        {
            InitializeComponent();
            // Wired here rather than in InitializeComponent, so every check change refreshes the
            // selected-names and count labels.
            CLBWokers.ItemCheck += CLBWokers_ItemCheck;
        }

        private void CLBWokers_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            lblStationName.Text = GetCheckStationInfo("name");
            lblStationCount.Text = CLBWokers.CheckedItemsCount.ToString();
        }

        /// <summary>
        /// Joins the Text of checked items when type is "name", and their Value for any other type,
        /// with a leading comma that is then stripped. For example, ticked stations A (id 1) and B
        /// (id 2) give ",1,2", which becomes "1,2". With nothing ticked the result is "".
        /// </summary>
        private string GetCheckStationInfo(string type)
        {
            string CheckStationstr = "";
            foreach (CheckedListBoxItem kk in CLBWokers.CheckedItems)
            {
                // Only the Checked state counts; an indeterminate item is skipped.
                if (kk.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    if (type == "name")
                    {
                        CheckStationstr += "," + ((CListItem)(kk.Value)).Text;
                    }
                    else
                    {
                        CheckStationstr += "," + ((CListItem)(kk.Value)).Value;
                    }
                }
            }
            if (CheckStationstr != "")
            {
                return CheckStationstr.Remove(0, 1);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and maps
        /// null to "". For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void BindStation()
        {
            // Only the first row's StationList is read. With no row, UserStation stays empty and
            // no station is ticked.
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select * from TM_UserPower where UserAccount='" + SqlValue(User) + "'");
            string[] UserStation = { };
            if (dt.Rows.Count > 0)
            {
                UserStation = dt.Rows[0]["StationList"].ToString().Split(',');
            }
            DataTable dtWS = CallerFactory<ICityListService>.Instance.SqlTable("select stationid,stationname from tm_citylist where Stype in('0','1','3') and IsValid='1' order by stype,stationname");

            List<CListItem> list = new List<CListItem>();
            // Items are cleared first so that a second bind does not duplicate entries;
            // BeginUpdate and EndUpdate batch the redraws.
            CLBWokers.BeginUpdate();
            CLBWokers.Items.Clear();
            for (int i = 0; i < dtWS.Rows.Count; i++)
            {
                list.Add(new CListItem(dtWS.Rows[i]["StationName"].ToString(), dtWS.Rows[i]["stationid"].ToString()));
                bool check = false;
                // Linear scan of the stored ids; any match ticks the station.
                for (int j = 0; j < UserStation.Length; j++)
                {
                    if (UserStation[j] == dtWS.Rows[i]["stationid"].ToString())
                    {
                        check = true;
                    }
                }
                CLBWokers.Items.Add(new CListItem(dtWS.Rows[i]["StationName"].ToString(),
                                            dtWS.Rows[i]["stationid"].ToString()), check);
            }
            CLBWokers.EndUpdate();
            // The lookup gets the same name and id pairs, so the Enter handler can match its value
            // against checklist ids.
            txtStation.BindDictItems(list);
            // Refreshed after loading so the labels show the stored selection before the user
            // changes anything.
            lblStationName.Text = GetCheckStationInfo("name");
            lblStationCount.Text = CLBWokers.CheckedItemsCount.ToString();
        }

        private void FrmUserSelectStation_Load(object sender, System.EventArgs e)
        {
            BindStation();
            // Runs after binding and fixes the window size and border.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Disabled while saving to block repeat clicks. It is re-enabled when the selection is
            // empty or after the statement runs.
            btnSave.Enabled = false;
            // Ids, not names, are what gets stored.
            string CheckStationstr = GetCheckStationInfo("");
            if (CheckStationstr == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择网点！");
                btnSave.Enabled = true;
            }
            else
            {
                // The row count decides between insert and update.
                DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select count(1) from TM_UserPower where UserAccount='" + SqlValue(User) + "'");
                if (dt.Rows.Count > 0)
                {
                    int count = dt.Rows[0][0].ToString().ToInt32(0);
                    string sql = "";
                    if (count == 0)
                    {
                        // Positional values, so this relies on TM_UserPower's column order being
                        // account, station list, department, date.
                        sql = "insert into TM_UserPower values('" + SqlValue(User) + "','" + SqlValue(CheckStationstr) + "','" + SqlValue(UserDept) + "',getdate())";
                    }
                    else
                    {
                        sql = "update TM_UserPower set StationList='" + SqlValue(CheckStationstr) + "',UserDept='" + SqlValue(UserDept) + "',date=getdate() where UserAccount='" + SqlValue(User) + "'";
                    }
                    // A positive affected-row count is treated as success. The form closes after
                    // either message, and DialogResult is set to OK only on success.
                    int flog = CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql);
                    if (flog > 0)
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("设置成功");
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("设置失败");
                    }
                    btnSave.Enabled = true;
                    this.Close();
                }

            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets every item to match the box; the box is hidden in the designer.
        /// </summary>
        private void cheAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cheAll.Checked)
            {
                foreach (CheckedListBoxItem kk in CLBWokers.Items)
                {
                    kk.CheckState = System.Windows.Forms.CheckState.Checked;
                }
            }
            else
            {
                foreach (CheckedListBoxItem kk in CLBWokers.Items)
                {
                    kk.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Account whose stations are edited. The caller must set it before Load, because
        /// BindStation and save both read it; UserDept is written alongside the list.
        /// </summary>
        public string User = "";
        public string UserDept = "";
        /// <summary>
        /// On Enter, ticks the checklist item whose id equals the lookup value. It then clears and
        /// refocuses the box so the next station can be entered.
        /// </summary>
        private void txtStation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (txtStation.EditValue != null && txtStation.EditValue.ToString() != "")
                {
                    foreach (CheckedListBoxItem kk in CLBWokers.Items)
                    {
                        if (txtStation.EditValue.ToString() == ((CListItem)kk.Value).Value)
                        {
                            kk.CheckState = System.Windows.Forms.CheckState.Checked;
                        }
                    }

                }
                txtStation.EditValue = "";
                txtStation.Focus();
            }
        }

        /// <summary>
        /// Puts focus in the lookup each time the form is activated, so typing can start at once.
        /// </summary>
        private void FrmUserSelectStation_Activated(object sender, System.EventArgs e)
        {
            txtStation.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the Save, Close, select-all, lookup KeyDown, Load and
        /// Activated handlers, while ItemCheck is wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CLBWokers = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.cheAll = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblStationName = new System.Windows.Forms.Label();
            this.txtStation = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.lblStationCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CLBWokers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAll.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // CLBWokers
            // 
            this.CLBWokers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CLBWokers.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.CLBWokers.Appearance.Options.UseFont = true;
            this.CLBWokers.Location = new System.Drawing.Point(12, 42);
            this.CLBWokers.MultiColumn = true;
            this.CLBWokers.Name = "CLBWokers";
            this.CLBWokers.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.CLBWokers.Size = new System.Drawing.Size(775, 380);
            this.CLBWokers.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "选择网点";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.Location = new System.Drawing.Point(283, 574);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 24);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.Location = new System.Drawing.Point(417, 574);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cheAll
            // 
            this.cheAll.Location = new System.Drawing.Point(92, 12);
            this.cheAll.Name = "cheAll";
            this.cheAll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cheAll.Properties.Appearance.Options.UseFont = true;
            this.cheAll.Properties.Caption = "全选";
            this.cheAll.Size = new System.Drawing.Size(75, 24);
            this.cheAll.TabIndex = 7;
            this.cheAll.Visible = false;
            this.cheAll.CheckedChanged += new System.EventHandler(this.cheAll_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(16, 438);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 19);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "已选网点";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblStationName);
            this.groupBox1.Location = new System.Drawing.Point(12, 458);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(775, 101);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            // 
            // lblStationName
            // 
            this.lblStationName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStationName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStationName.Location = new System.Drawing.Point(3, 18);
            this.lblStationName.Name = "lblStationName";
            this.lblStationName.Size = new System.Drawing.Size(769, 80);
            this.lblStationName.TabIndex = 50;
            // 
            // txtStation
            // 
            this.txtStation.DisableAddNew = false;
            this.txtStation.Location = new System.Drawing.Point(157, 10);
            this.txtStation.Name = "txtStation";
            this.txtStation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStation.Properties.Appearance.Options.UseFont = true;
            this.txtStation.Properties.AutoComplete = false;
            this.txtStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.txtStation.Properties.ImmediatePopup = true;
            this.txtStation.Properties.NullText = "";
            this.txtStation.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtStation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtStation.Properties.ValidateOnEnterKey = true;
            this.txtStation.Properties.View = this.customGridLookUpEdit1View;
            this.txtStation.Size = new System.Drawing.Size(141, 26);
            this.txtStation.TabIndex = 8;
            this.txtStation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStation_KeyDown);
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lblStationCount
            // 
            this.lblStationCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStationCount.Location = new System.Drawing.Point(94, 438);
            this.lblStationCount.Name = "lblStationCount";
            this.lblStationCount.Size = new System.Drawing.Size(9, 19);
            this.lblStationCount.TabIndex = 56;
            this.lblStationCount.Text = "0";
            // 
            // FrmUserSelectStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 610);
            this.Controls.Add(this.lblStationCount);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtStation);
            this.Controls.Add(this.cheAll);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CLBWokers);
            this.Name = "FrmUserSelectStation";
            this.Text = "网点选择";
            this.Activated += new System.EventHandler(this.FrmUserSelectStation_Activated);
            this.Load += new System.EventHandler(this.FrmUserSelectStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CLBWokers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAll.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
