/*
 * Confirms one of two batch actions on a set of bills: a sign-off when operation is "qs" and a
 * write-off when it is "xz". The caller sets operation, billpkids, SumCount and SumCarriage before
 * showing the form. Load relabels the form for the chosen action and shows the totals. The save
 * button builds a direction record, an event record and a parameter dictionary from the logged-in
 * user, then passes them with billpkids to the service's QRQS or FZXZ method. The inherited
 * SaveAddNew and SaveUpdated overrides go through the same service's Insert and Update.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
	/// <summary> <br />
	/// 功能说明：表FreightBackCenter的编辑窗体 <br />
	/// </summary>
	public class FrmEditFreightBackCenter : BaseEditFormMY
	{
		private Label label1;
		private Label label2;
		private Label labQSCount;
		private DevExpress.XtraEditors.MemoEdit txtMemo;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private Label labHJ;
		private Label labCarriage;

		/// <summary>
		/// Entity that SaveAddNew inserts; ClearScreen replaces it with a fresh instance.
		/// </summary>
		private FreightBackCenterInfo tempInfo = new FreightBackCenterInfo();
        /// <summary>
        /// Passed unchanged to QRQS or FZXZ; its format is agreed between the caller and the
        /// service.
        /// </summary>
        public string billpkids = "";
        /// <summary>
        /// Only "qs" and "xz" are matched. With any other value Load keeps the designer labels, and
        /// btnSave_Click calls no service while ret stays true, so it reports success.
        /// </summary>
        public string operation = "";
        /// <summary>
        /// Copied into the labels only in Load, so it must be set before the form is shown.
        /// </summary>
        public string SumCount = "";
        public string SumCarriage = "";

        private System.ComponentModel.IContainer components = null;

		public FrmEditFreightBackCenter()
		{	 
			InitializeComponent();
		}

		#region BaseChildEditForm方法重写
		/// <summary> <br />
		/// 检查输入数据的合法性，供外部调用 <br />
		/// </summary>
		/// <returns></returns>
		public override bool CheckInput()
		{
			// Always passes; the only input check is the non-blank memo that btnSave_Click
			// requires for a write-off.
			bool returnValue = true; 
			return returnValue;
		}

		private void InitDictItem()
		{ 
		}

		/// <summary> <br />
		/// DataReader 获取表数据到界面，供外部调用 <br />
		/// </summary>
		public override void DisplayData()
		{ 
			this.InitDictItem();
		}
 
		/// <summary> <br />
		/// 清空所有输入域的值 <br />
		/// </summary>
		public override void ClearScreen()
		{
			//控件初始化
			this.tempInfo = new FreightBackCenterInfo();
			// tempInfo is reset before the base clear so the next SaveAddNew starts from a new
			// entity.
			base.ClearScreen();
		}

		/// <summary> <br />
		/// 将界面数据传递给info  <br />
		/// </summary>
		/// <param name="info"></param>
		private void SetInfo(FreightBackCenterInfo info)
		{
			
		}
		#endregion

		#region 【增】保存增加一条新纪录
		/// <summary>
		/// 保存增加一条新纪录
		/// </summary>
		/// <returns></returns>
		public override bool SaveAddNew()
		{
			// 获取界面数据
			FreightBackCenterInfo entity = this.tempInfo;
			this.SetInfo(entity);
      
			try
			{
				// A false result and an exception both end in returning false; only the exception
				// is logged and shown to the user.
				bool success = CallerFactory<IFreightBackCenterService>.Instance.Insert(entity);
				if (success)
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				LogTextHelper.Error(ex);
				MessageDxUtil.ShowError(ex.Message);
			}
			return false; 
		}
		#endregion

		#region 【改】保存更新对象
		public override bool SaveUpdated()
		{
			// Reloads the record by the form's ID; if none is found the method returns false
			// without any message.
			FreightBackCenterInfo entity = CallerFactory<IFreightBackCenterService>.Instance.FindByID(this.ID);
			if (entity != null)
			{
				this.SetInfo(entity);
				try
				{
					bool success = CallerFactory<IFreightBackCenterService>.Instance.Update(entity, entity.ID);
					if (success)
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
			return false;
		}
		#endregion

        private void FrmEditFreightBackCenter_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            if (operation == "qs")
            {
                this.Text = "返总签收";
                label1.Text = "签收票数：";
                label2.Text = "签收备注：";
                // A sign-off hides the freight total, although labCarriage.Text is still assigned
                // below.
                labHJ.Visible = false;
                labCarriage.Visible = false;
            }
            else if (operation == "xz")
            {
                this.Text = "返总销账";
                label1.Text = "销账票数：";
                label2.Text = "销账备注：";
            }
            labQSCount.Text = SumCount;
            labCarriage.Text = SumCarriage;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Disabled so the button cannot be pressed twice during the service call; every exit
            // path enables it again.
            this.btnSave.Enabled = false;
            FreightDirectsInfo direct = new FreightDirectsInfo();
            // Operator name in the form company-dept-station-fullname; the char '-' is
            // concatenated as text.
            direct.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            direct.OperStation = LoginUserInfo.StationID;

            FreightEventInfo evt = new FreightEventInfo();
            evt.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            evt.OperStation = LoginUserInfo.StationID;

            // Keys are parameter names. Both actions add @Recorder, a sign-off adds @Receiver and
            // a write-off adds @OutOperator. Each key is added once, so Add never meets a
            // duplicate key.
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("@Recorder", LoginUserInfo.FullName);

            if (operation == "qs")
            {

                list.Add("@Receiver", LoginUserInfo.FullName);

                direct.DirectName = "返总签收";
                direct.Description = this.txtMemo.Text.Trim();
                direct.OperType = "系统";
                direct.IfPublic = "0";
                evt.DirectName = "返总签收";
                evt.Description = this.txtMemo.Text.Trim();
            }
            else if (operation == "xz")
            {
                // A write-off needs a reason: a blank or whitespace-only memo stops here, before
                // any service call.
                if (this.txtMemo.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入原因");
                    this.txtMemo.Focus();
                    this.btnSave.Enabled = true;
                    return;
                }
                list.Add("@OutOperator", LoginUserInfo.FullName);

                direct.DirectName = "客服销帐";
                direct.Description = this.txtMemo.Text.Trim();
                direct.OperType = "系统";
                direct.IfPublic = "0";
                evt.DirectName = "客服销帐";
                evt.Description = this.txtMemo.Text.Trim();
            }

            // Starts true, so it stays true when neither branch runs.
            bool ret = true;
            try
            {
                if (operation == "qs")
                {
                    ret = CallerFactory<IFreightBackCenterService>.Instance.QRQS(billpkids, direct, evt, list);
                }
                else if (operation == "xz")
                {
                    ret = CallerFactory<IFreightBackCenterService>.Instance.FZXZ(billpkids, direct, evt, list);
                }
            }
            catch (Exception ex)
            {
                // After an exception the form stays open so the user can retry.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
                this.btnSave.Enabled = true;
                return;
            }

            this.btnSave.Enabled = true;
            if (ret)
            {
                MessageDxUtil.ShowTips("处理成功");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageDxUtil.ShowTips("处理失败");
            }
            // Closes after both outcomes; the caller can tell them apart because only success sets
            // DialogResult.OK.
            this.Close();
        }

        private void FrmEditFreightBackCenter_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so the memo box regains focus whenever the dialog comes
            // back to the front.
            this.txtMemo.Focus();
        }

        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets AcceptsReturn to false, so Enter adds no line; it only moves focus
            // to Save and does not click it.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSave.Focus();
            }
        }

        #region 自动生成代码 呈现界面
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called with disposing set; the base
            // class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labQSCount = new System.Windows.Forms.Label();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labHJ = new System.Windows.Forms.Label();
            this.labCarriage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(97, 308);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(351, 291);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(178, 308);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 286);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 288);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label1.Location = new System.Drawing.Point(14, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 6;
            this.label1.Text = "签收票数：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label2.Location = new System.Drawing.Point(14, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.TabIndex = 7;
            this.label2.Text = "签收备注：";
            // 
            // labQSCount
            // 
            this.labQSCount.AutoSize = true;
            this.labQSCount.Font = new System.Drawing.Font("Tahoma", 13F);
            this.labQSCount.Location = new System.Drawing.Point(120, 21);
            this.labQSCount.Name = "labQSCount";
            this.labQSCount.Size = new System.Drawing.Size(76, 22);
            this.labQSCount.TabIndex = 8;
            this.labQSCount.Text = "           ";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(120, 104);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.AcceptsReturn = false;
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(306, 161);
            this.txtMemo.TabIndex = 9;
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(259, 291);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labHJ
            // 
            this.labHJ.AutoSize = true;
            this.labHJ.Font = new System.Drawing.Font("Tahoma", 13F);
            this.labHJ.Location = new System.Drawing.Point(14, 63);
            this.labHJ.Name = "labHJ";
            this.labHJ.Size = new System.Drawing.Size(100, 22);
            this.labHJ.TabIndex = 11;
            this.labHJ.Text = "运费合计：";
            // 
            // labCarriage
            // 
            this.labCarriage.AutoSize = true;
            this.labCarriage.Font = new System.Drawing.Font("Tahoma", 13F);
            this.labCarriage.Location = new System.Drawing.Point(120, 63);
            this.labCarriage.Name = "labCarriage";
            this.labCarriage.Size = new System.Drawing.Size(70, 22);
            this.labCarriage.TabIndex = 12;
            this.labCarriage.Text = "          ";
            // 
            // FrmEditFreightBackCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 326);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labCarriage);
            this.Controls.Add(this.labHJ);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.labQSCount);
            this.Name = "FrmEditFreightBackCenter";
            this.Text = "返总签收";
            this.Activated += new System.EventHandler(this.FrmEditFreightBackCenter_Activated);
            this.Load += new System.EventHandler(this.FrmEditFreightBackCenter_Load);
            this.Controls.SetChildIndex(this.labQSCount, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.txtMemo, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.labHJ, 0);
            this.Controls.SetChildIndex(this.labCarriage, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
