/*
 * A dialog that shows the bill count and rounded money totals for bills the caller passes in
 * through dtBind and dtBindOld. When the user confirms, it stamps a tag date on those bills in
 * TFin_SCardDownloadDetail with one update sent through the common SQL service. The caller must
 * fill both tables before the form is shown. The constructor runs while dtBind is still null, so
 * the totals are only worked out when Load calls InitDictItem again. A confirm that updates rows
 * sets state to "1", and both close paths turn state into the DialogResult the caller reads.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
using System.ServiceModel;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
#endregion
namespace Zendator.LMS.UI
{
    /// <summary>
    /// FrmCommPutTag
    /// </summary>
    public class FrmCommPutTag : BaseForm
    {
        #region 定义变量

        #region 表AentFrt_Party_MemberId_Bill

        public string PutCommsionType2; //发佣方式(现金，银行卡，支付宝)
        public string TakeDate2; //发佣日期
        public string BankName2; //银行名称 
        public string CardNum2; //卡号
        public string CompanyCardSN2; //公司卡号
        public string CompanyCardSW2; //公司卡尾号
        public string StationCardSN2; //网点卡号
        public string StationCardSW2; //网点卡尾号
        public string BaseCommision2; //基础提成
        public string HNProvinceid2; //信息员省份ID
        public string BillCount2; //票数
        public string PutObject2; //发佣对象
        public string StrBillID; // 表A票据IDs
        #endregion
        public string MemberId; //发佣对象
        /// <summary>
        /// 整体数据集合
        /// </summary>
        public DataTable dtBind = null;
        /// <summary>
        /// Only its row count is read, for the bill total shown at Load, so it must be non-null by
        /// then.
        /// </summary>
        public DataTable dtBindOld = null;
        private string DownId = "";
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txtFactCommision;
        private DevExpress.XtraEditors.TextEdit txtSumDK;
        private DevExpress.XtraEditors.TextEdit txtBillCount;
        private DevExpress.XtraEditors.TextEdit txtSumCommision;
        private DevExpress.XtraEditors.TextEdit txtSumPoundage;
        private DevExpress.XtraEditors.TextEdit txtSumDKSHF;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Comma-separated list of quoted bill IDs, rebuilt on every confirm and spliced into the
        /// IN clause of the update.
        /// </summary>
        private string putPkId = "";
        /// <summary>
        /// Stays "0" until an update changes rows, then becomes "1". It is never set to anything
        /// else.
        /// </summary>
        private string state = "0";
        #endregion
        /// <summary>
        /// FrmCommPutTag
        /// </summary>
        public FrmCommPutTag()
        {
            InitializeComponent();
            // dtBind is still null here, so this only sets the untagged label text, and the totals
            // stay empty until Load.
            InitDictItem();
        }

        #region 方法

        /// <summary>
        /// 合计方法
        /// </summary>
        /// <param name="dt"></param>
        void GetStateTotal(DataTable dt)
        {

            // Compute over an empty table yields DBNull, which Convert.ToDecimal cannot take, so
            // the totals are left as they were. f0 rounds half away from zero, e.g. 12.5 shows as
            // 13.
            if (dt.Rows.Count > 0)
            {
                // Each column must exist in dtBind and hold numeric values, or Compute throws.
                txtSumCommision.Text = Convert.ToDecimal(dt.Compute("Sum(Commision)", "")).ToString("f0");
                txtSumPoundage.Text = Convert.ToDecimal(dt.Compute("Sum(Poundage)", "")).ToString("f0");
                txtSumDK.Text = Convert.ToDecimal(dt.Compute("Sum(DkCarriage)", "")).ToString("f0");
                txtSumDKSHF.Text = Convert.ToDecimal(dt.Compute("Sum(SHFValue)", "")).ToString("f0");
                // The payable total box is disabled rather than read-only, unlike the other total
                // boxes, so it cannot take focus.
                txtFactCommision.Text = Convert.ToDecimal(dt.Compute("Sum(FactHitMoney)", "")).ToString("f0");
            }
        }
        #endregion

        #region 事件
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Disabled before the update so a second click cannot send it again; it stays disabled
            // after a failure, so the form must be reopened to retry.
            btnConfirm.Enabled = false;
            // Cleared so a list built on an earlier click is not reused.
            putPkId = "";
            // dtBind must be non-null here. Each row's ID column supplies one bill to tag.
            if (dtBind.Rows.Count > 0)
            {
                for (int i=0;i<dtBind.Rows.Count;i++)
                {
                    // Each ID is quoted with embedded single quotes doubled for the SQL literal,
                    // e.g. O'1 becomes 'O''1',
                    putPkId = putPkId + "'" + dtBind.Rows[i]["ID"].ToString().Replace("'", "''") + "',";
                    
                }
                // Drops the trailing comma, e.g. 'a','b', becomes 'a','b'.
                putPkId = putPkId.Substring(0, putPkId.Length - 1);
            }
           // Reset first so that a failed attempt closes the dialog as Cancel.
           state = "0";
            // The station ID is quoted the same way as the bill IDs, because it goes into a string
            // literal in the same statement.
            string stationId = Convert.ToString(LoginUserInfo.StationID).Replace("'", "''");
            // Only this station's signed bills with no tag date are stamped; a TagDate of
            // 1900-01-01 counts as untagged, so bills already tagged keep their first date and a
            // repeat run matches nothing.
            int result = CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update TFin_SCardDownloadDetail set TagDate=getdate() where BillPkid in("
                + putPkId + ") and isnull(TagDate,'1900-01-01')='1900-01-01' and SignState='Y' and startstation='"
                + stationId + "'", null);
            // The result is the number of rows updated; zero means none of the listed bills were
            // still untagged for this station.
            if (result > 0)
            {
                // On success the label switches from the untagged text set at startup to the
                // tagged text and turns blue, and the totals are computed again from dtBind.
                lblState.Text = "已标记";
                lblState.ForeColor = System.Drawing.Color.Blue;
                GetStateTotal(dtBind);
                // "1" makes closing return OK, which tells the caller that bills were tagged.
                state = "1";
                btnCancel.Focus();
                btnConfirm.Enabled = false;
            }
            else
            {
                // state stays "0" here, so closing afterwards reports Cancel.
                MessageDxUtil.ShowTips("操作失败，请重新查询！");
            }


        }

        /// <summary>
        /// Sets DialogResult and then closes. FormClosing then sets the same value again from
        /// state, so both close paths agree.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Any other state value leaves DialogResult unchanged before Close.
            if (state == "1")
            {
                this.DialogResult = DialogResult.OK;
            }
            else if (state == "0")
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        #endregion

        #region 数据提交
        private void InitDictItem()
        {
            lblState.Text = "未标记";
            if (dtBind != null)
            {
                GetStateTotal(dtBind);
            }
        }

        #endregion

        /// <summary>
        /// Runs after the caller has set the public tables, which is why the bill count and totals
        /// are filled here and not in the constructor.
        /// </summary>
        private void FrmCommPutTag_Load(object sender, EventArgs e)
        {
            // The bill count comes from dtBindOld while the totals come from dtBind, so the caller
            // must set both before the form is shown.
            txtBillCount.Text = dtBindOld.Rows.Count.ToString();
            InitDictItem();
            // With no maximize or minimize box and a fixed single border, the dialog keeps its
            // designed size.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

        }

        /// <summary>
        /// Also runs when the window is closed without btnCancel, for example from the title bar,
        /// so the caller still gets OK only after a successful tag.
        /// </summary>
        private void FrmCommPutTag_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((state == "1"))
            {
                this.DialogResult = DialogResult.OK;

            }
            else if ((state == "0"))
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are freed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.txtSumDKSHF = new DevExpress.XtraEditors.TextEdit();
            this.txtFactCommision = new DevExpress.XtraEditors.TextEdit();
            this.txtSumDK = new DevExpress.XtraEditors.TextEdit();
            this.txtBillCount = new DevExpress.XtraEditors.TextEdit();
            this.txtSumCommision = new DevExpress.XtraEditors.TextEdit();
            this.txtSumPoundage = new DevExpress.XtraEditors.TextEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDKSHF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactCommision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCommision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumPoundage.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblState.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblState.Location = new System.Drawing.Point(123, 18);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(156, 33);
            this.lblState.TabIndex = 20;
            this.lblState.Text = "labelControl1";
            // 
            // txtSumDKSHF
            // 
            this.txtSumDKSHF.Location = new System.Drawing.Point(165, 174);
            this.txtSumDKSHF.Name = "txtSumDKSHF";
            this.txtSumDKSHF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumDKSHF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumDKSHF.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumDKSHF.Properties.Appearance.Options.UseFont = true;
            this.txtSumDKSHF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumDKSHF.Properties.ReadOnly = true;
            this.txtSumDKSHF.Size = new System.Drawing.Size(117, 34);
            this.txtSumDKSHF.TabIndex = 18;
            // 
            // txtFactCommision
            // 
            this.txtFactCommision.Enabled = false;
            this.txtFactCommision.Location = new System.Drawing.Point(165, 214);
            this.txtFactCommision.Name = "txtFactCommision";
            this.txtFactCommision.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFactCommision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtFactCommision.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtFactCommision.Properties.Appearance.Options.UseBackColor = true;
            this.txtFactCommision.Properties.Appearance.Options.UseFont = true;
            this.txtFactCommision.Properties.Appearance.Options.UseForeColor = true;
            this.txtFactCommision.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFactCommision.Size = new System.Drawing.Size(117, 34);
            this.txtFactCommision.TabIndex = 17;
            // 
            // txtSumDK
            // 
            this.txtSumDK.Location = new System.Drawing.Point(165, 134);
            this.txtSumDK.Name = "txtSumDK";
            this.txtSumDK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumDK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumDK.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumDK.Properties.Appearance.Options.UseFont = true;
            this.txtSumDK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumDK.Properties.ReadOnly = true;
            this.txtSumDK.Size = new System.Drawing.Size(117, 34);
            this.txtSumDK.TabIndex = 16;
            // 
            // txtBillCount
            // 
            this.txtBillCount.Location = new System.Drawing.Point(165, 14);
            this.txtBillCount.Name = "txtBillCount";
            this.txtBillCount.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBillCount.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillCount.Properties.Appearance.Options.UseFont = true;
            this.txtBillCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillCount.Properties.ReadOnly = true;
            this.txtBillCount.Size = new System.Drawing.Size(117, 34);
            this.txtBillCount.TabIndex = 15;
            // 
            // txtSumCommision
            // 
            this.txtSumCommision.Location = new System.Drawing.Point(165, 54);
            this.txtSumCommision.Name = "txtSumCommision";
            this.txtSumCommision.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumCommision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumCommision.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumCommision.Properties.Appearance.Options.UseFont = true;
            this.txtSumCommision.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumCommision.Properties.ReadOnly = true;
            this.txtSumCommision.Size = new System.Drawing.Size(117, 34);
            this.txtSumCommision.TabIndex = 14;
            // 
            // txtSumPoundage
            // 
            this.txtSumPoundage.Location = new System.Drawing.Point(165, 94);
            this.txtSumPoundage.Name = "txtSumPoundage";
            this.txtSumPoundage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumPoundage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumPoundage.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumPoundage.Properties.Appearance.Options.UseFont = true;
            this.txtSumPoundage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumPoundage.Properties.ReadOnly = true;
            this.txtSumPoundage.Size = new System.Drawing.Size(117, 34);
            this.txtSumPoundage.TabIndex = 13;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(106, 355);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 9;
            this.btnConfirm.Text = "确认标记";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(231, 355);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "关  闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(89, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 19);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "票据总数:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(87, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 19);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "代收合计:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(87, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 19);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "手续费合:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(87, 142);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 19);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "代扣合计:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(87, 182);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 19);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "代扣送货:";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(87, 222);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 19);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "应发合计:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblState);
            this.groupBox1.Location = new System.Drawing.Point(22, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(377, 57);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.txtSumCommision);
            this.groupBox2.Controls.Add(this.txtBillCount);
            this.groupBox2.Controls.Add(this.txtSumPoundage);
            this.groupBox2.Controls.Add(this.txtSumDK);
            this.groupBox2.Controls.Add(this.txtSumDKSHF);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.txtFactCommision);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Location = new System.Drawing.Point(22, 61);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(377, 276);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            // 
            // FrmCommPutTag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 394);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Name = "FrmCommPutTag";
            this.Text = "标记确认";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCommPutTag_FormClosing);
            this.Load += new System.EventHandler(this.FrmCommPutTag_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDKSHF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactCommision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCommision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumPoundage.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

    }
}
