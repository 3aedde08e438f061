/*
 * Shows a confirmation dialog that deletes or voids one freight bill and records the reason the
 * user types. A caller sets the public string fields before showing the form. The Load handler
 * uses type, billid and endstation to word the prompt and the action button. btnSave_Click uses
 * type and billproperty to choose which event and direction records to fill, taking each
 * description from the memo box and each operator name and station from the logged-in user. The
 * filled records go to IFreightBillService.BillDelete in one call, and a positive return closes
 * the form with DialogResult.OK so the caller can react to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Runs as a dialog whose caller can read DialogResult after it closes; only a successful
    /// service call sets it to OK.
    /// </summary>
    public class FrmAddFreightDeleteMemo : MELNEMEX.Framework.BaseUI.BaseDock
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;
        
         public FrmAddFreightDeleteMemo()
        {
            InitializeComponent();
        }

        #region  变量
        /// <summary>
        /// Inputs that the caller assigns before the form loads, all starting as empty strings.
        /// With an empty type the save button does nothing and the prompt keeps its designer text.
        /// billid is the bill acted on, oldBillId is the linked bill whose records are written in
        /// some billproperty branches, and BID is passed to the service unchanged.
        /// </summary>
        public string billid = "";
        public string endstation = "";
        public string type = "";
        public string billproperty = "";
        public string oldBillId = "";
        public string BillTypeName = "";
        public string BID = "";
        /// <summary>
        /// Created once per form and updated on each save, so repeated clicks send the same
        /// instance with Recorder and Remark overwritten.
        /// </summary>
        MemberPointListInfo memberPoint = new MemberPointListInfo();
        #endregion

        #region  事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds up to four records: an event and a direction for billid, and the same pair for
        /// oldBillId. It then sends them with a mode string equal to type ("0", "1" or "9"). The
        /// outer branch picks the operation from type, and the inner branch picks, from
        /// billproperty, the record wording and whether the linked-bill records are sent at all.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            FreightEventInfo eventInfo = new FreightEventInfo();
            FreightDirectsInfo directInfo = new FreightDirectsInfo();

            FreightEventInfo oldEventInfo = new FreightEventInfo();
            FreightDirectsInfo oldDirectInfo = new FreightDirectsInfo();

            // Set before branching so every service call below carries the current user as
            // recorder.
            memberPoint.Recorder = base.LoginUserInfo.FullName;
            memberPoint.Remark = "票据删除";
            // Type "0" takes the delete path, and the service receives "0" as its mode.
            if (type == "0")
            {
                if (billproperty == "1")
                {
                    oldEventInfo.BillID = oldBillId;
                    // The operator name joins four login fields with hyphens, so company A, dept
                    // B, station C and user D give "A-B-C-D". The same string is built for every
                    // record in this method.
                    oldEventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    oldEventInfo.OperStation = base.LoginUserInfo.StationID;
                    oldEventInfo.Description = memoEdit1.Text;
                    oldEventInfo.DirectName = "取消返回";

                    oldDirectInfo.BillID = oldBillId;
                    oldDirectInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    oldDirectInfo.OperStation = base.LoginUserInfo.StationID;
                    oldDirectInfo.DirectName = "取消返回";
                    oldDirectInfo.Description = memoEdit1.Text;
                    oldDirectInfo.OperType = "系统";
                    oldDirectInfo.IfPublic = "1";

                    eventInfo.BillID = billid;
                    eventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    eventInfo.OperStation = base.LoginUserInfo.StationID;
                    eventInfo.Description = memoEdit1.Text;
                    eventInfo.DirectName = "退货票据删除";

                    directInfo.BillID = billid;
                    directInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    directInfo.OperStation = base.LoginUserInfo.StationID;
                    directInfo.DirectName = "取消货物返回";
                    directInfo.Description = memoEdit1.Text;
                    directInfo.OperType = "系统";
                    directInfo.IfPublic = "1";
                }
                else if (billproperty == "0")
                {
                    // Nulls here tell the service there is no linked bill to update; in the "1"
                    // and "2" branches these objects carry oldBillId instead.
                    oldEventInfo = null;
                    oldDirectInfo = null;

                    eventInfo.BillID = billid;
                    eventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    eventInfo.OperStation = base.LoginUserInfo.StationID;
                    eventInfo.Description = memoEdit1.Text;
                    eventInfo.DirectName = "票据删除";

                    directInfo.BillID = billid;
                    directInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    directInfo.OperStation = base.LoginUserInfo.StationID;
                    directInfo.DirectName = "取消发货";
                    directInfo.Description = memoEdit1.Text;
                    directInfo.OperType = "系统";
                    directInfo.IfPublic = "1";
                }
                else if (billproperty == "2")
                {
                    // Only the linked-bill event is filled in this branch; oldDirectInfo is passed
                    // as created at the top of the method, with none of its fields set here.
                    oldEventInfo.BillID = oldBillId;
                    oldEventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    oldEventInfo.OperStation = base.LoginUserInfo.StationID;
                    oldEventInfo.Description = memoEdit1.Text;
                    oldEventInfo.DirectName = "回单票据删除";

                    eventInfo.BillID = billid;
                    eventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    eventInfo.OperStation = base.LoginUserInfo.StationID;
                    eventInfo.Description = memoEdit1.Text;
                    eventInfo.DirectName = "回单票据删除";


                    directInfo.BillID = billid;
                    directInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    directInfo.OperStation = base.LoginUserInfo.StationID;
                    directInfo.DirectName = "取消回单返回";
                    directInfo.Description = memoEdit1.Text;
                    directInfo.OperType = "系统";
                    directInfo.IfPublic = "1";
                }

                // The count returned decides the outcome. Above zero shows the success tip, sets
                // DialogResult.OK and closes; zero or less shows the failure tip and leaves the
                // form open with the memo intact for another try.
                int i = CallerFactory<IFreightBillService>.Instance.BillDelete(billid, eventInfo, directInfo, BID, "0", oldEventInfo, oldDirectInfo, billproperty, memberPoint);
                if (i > 0)
                {
                    MessageDxUtil.ShowTips("删除成功");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("删除失败");
                }
            }
            else if (type == "1")
            {
                // Type "1" voids instead of deletes, and the service receives "1" as its mode.
                // Billproperty "1" and "6" share the linked-bill path, writing void records for
                // both billid and oldBillId.
                if (billproperty == "1" || billproperty == "6")
                {
                    oldEventInfo.BillID = oldBillId;
                    oldEventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    oldEventInfo.OperStation = base.LoginUserInfo.StationID;
                    oldEventInfo.Description = memoEdit1.Text;
                    oldEventInfo.DirectName = "退货票据作废";

                    oldDirectInfo.BillID = oldBillId;
                    oldDirectInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    oldDirectInfo.OperStation = base.LoginUserInfo.StationID;
                    oldDirectInfo.DirectName = "取消退货返回";
                    oldDirectInfo.Description = memoEdit1.Text;
                    oldDirectInfo.OperType = "系统";
                    oldDirectInfo.IfPublic = "1";

                    eventInfo.BillID = billid;
                    eventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    eventInfo.OperStation = base.LoginUserInfo.StationID;
                    eventInfo.Description = memoEdit1.Text;
                    eventInfo.DirectName = "退货票据作废";

                    directInfo.BillID = billid;
                    directInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    directInfo.OperStation = base.LoginUserInfo.StationID;
                    directInfo.DirectName = "取消退货返回";
                    directInfo.Description = memoEdit1.Text;
                    directInfo.OperType = "系统";
                    directInfo.IfPublic = "1";
                }
                else if (billproperty == "0" || billproperty == "3" || billproperty == "4" || billproperty == "5")
                {
                    // Billproperty "0", "3", "4" and "5" are voided on their own, so both
                    // linked-bill arguments become null.
                    oldEventInfo = null;
                    oldDirectInfo = null;

                    eventInfo.BillID = billid;
                    eventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    eventInfo.OperStation = base.LoginUserInfo.StationID;
                    eventInfo.Description = memoEdit1.Text;
                    eventInfo.DirectName = "票据作废";

                    directInfo.BillID = billid;
                    directInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    directInfo.OperStation = base.LoginUserInfo.StationID;
                    directInfo.DirectName = "取消发货";
                    directInfo.Description = memoEdit1.Text;
                    directInfo.OperType = "系统";
                    directInfo.IfPublic = "1";
                }
                else if (billproperty == "2")
                {
                    // As in the delete path, property "2" fills the linked-bill event but sets
                    // none of the fields of oldDirectInfo.
                    oldEventInfo.BillID = oldBillId;
                    oldEventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    oldEventInfo.OperStation = base.LoginUserInfo.StationID;
                    oldEventInfo.Description = memoEdit1.Text;
                    oldEventInfo.DirectName = "回单票据作废";

                    eventInfo.BillID = billid;
                    eventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    eventInfo.OperStation = base.LoginUserInfo.StationID;
                    eventInfo.Description = memoEdit1.Text;
                    eventInfo.DirectName = "回单票据作废";


                    directInfo.BillID = billid;
                    directInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    directInfo.OperStation = base.LoginUserInfo.StationID;
                    directInfo.DirectName = "取消回单返回";
                    directInfo.Description = memoEdit1.Text;
                    directInfo.OperType = "系统";
                    directInfo.IfPublic = "1";
                }

                // Same call as the delete path but with "1" as the mode; success and failure
                // handling match the delete path, with void wording in the tips.
                int i = CallerFactory<IFreightBillService>.Instance.BillDelete(billid, eventInfo, directInfo, BID, "1", oldEventInfo, oldDirectInfo, billproperty, memberPoint);
                if (i > 0)
                {
                    MessageDxUtil.ShowTips("作废成功");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("作废失败");
                }
            }
            else if (type == "9")
            {

                // Type "9" accepts only billproperty "0". Any other value shows a refusal tip and
                // returns before the service is called, so the form stays open.
                if (billproperty == "0")
                {
                    oldEventInfo = null;
                    oldDirectInfo = null;
                    eventInfo.BillID = billid;
                    eventInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    eventInfo.OperStation = base.LoginUserInfo.StationID;
                    eventInfo.Description = memoEdit1.Text;
                    eventInfo.DirectName = "议价票据作废";

                    directInfo.BillID = billid;
                    directInfo.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    directInfo.OperStation = base.LoginUserInfo.StationID;
                    directInfo.DirectName = "议价票据作废";
                    directInfo.Description = memoEdit1.Text;
                    directInfo.OperType = "系统";
                    directInfo.IfPublic = "1";
                }
                else
                {
                    MessageDxUtil.ShowTips("不允许作废");
                    return;
                }
                // Reached only for billproperty "0", so both linked-bill arguments are null here.
                int i = CallerFactory<IFreightBillService>.Instance.BillDelete(billid, eventInfo, directInfo, BID, "9", oldEventInfo, oldDirectInfo, billproperty, memberPoint);
                if (i > 0)
                {
                    MessageDxUtil.ShowTips("作废成功");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("作废失败");
                }
            }
        }
        #endregion

        /// <summary>
        /// Locks the window size and rewrites the prompt from billid and endstation; for example,
        /// billid "123" and endstation "X" are embedded into the confirmation sentence. Types "1"
        /// and "9" produce the same wording, and any other type keeps the designer's label and
        /// button text.
        /// </summary>
        private void FrmAddFreightDeleteMemo_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            if (type == "0")
            {
                this.label1.Text = "确认删除票号" + billid + "目的地" + endstation + "的票据吗？";
                this.btnSave.Text = "删除";
            }
            else if (type == "1")
            {
                this.label1.Text = "确认作废票号" + billid + "目的地" + endstation + "的票据吗？";
                this.btnSave.Text = "作废";
            }
            else if (type == "9")
            {
                this.label1.Text = "确认作废票号" + billid + "目的地" + endstation + "的票据吗？";
                this.btnSave.Text = "作废";
            }
        }

        /// <summary>
        /// Moves focus to the memo each time the form becomes active, so the user can type the
        /// reason without clicking.
        /// </summary>
        private void FrmAddFreightDeleteMemo_Activated(object sender, EventArgs e)
        {
            this.memoEdit1.Focus();
        }

        /// <summary>
        /// Disposes the designer container's components only when called through Dispose rather
        /// than a finalizer, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the memo sits inside a layout control with its caption, and the two
        /// buttons are wired to the save and close handlers. Load and Activated are also hooked
        /// here, so dropping these lines would leave the handlers above unused. The label and
        /// save-button text set here show only until Load replaces them for types "0", "1" and "9".
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Location = new System.Drawing.Point(9, 71);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(428, 86);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(39, 12);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(377, 62);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(428, 86);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.memoEdit1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(408, 66);
            this.layoutControlItem2.Text = "备注";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(139, 175);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "删除";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(221, 175);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label1.Location = new System.Drawing.Point(14, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(413, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "确认删除票号88888888目的地开封市的票据吗？";
            // 
            // FrmAddFreightDeleteMemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 219);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmAddFreightDeleteMemo";
            this.Text = "提示信息";
            this.Activated += new System.EventHandler(this.FrmAddFreightDeleteMemo_Activated);
            this.Load += new System.EventHandler(this.FrmAddFreightDeleteMemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
