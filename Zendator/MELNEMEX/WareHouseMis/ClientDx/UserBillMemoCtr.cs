/*
 * Small panel that shows one bill memo: its type, time, name and text, each in a label. Callers
 * fill it through write-only properties, each of which only sets a label.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MELNEMEX.WareHouseMis.ClientDx
{
    /// <summary>
    /// 票据备注显示控件
    /// </summary>
    public class UserBillMemoCtr : DevExpress.XtraEditors.XtraUserControl
    {
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblTime;
        private DevExpress.XtraEditors.LabelControl lblName;
        /// <summary>
        /// Wraps its text and grows in height as needed, up to a width of 388.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblMemo;
        private DevExpress.XtraEditors.LabelControl lblMemoType;
        /// <summary>
        /// Stays null unless the designer adds components; Dispose releases it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UserBillMemoCtr()
        {
            // Creates the labels, so it must run before any property setter touches them.
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// 客户备注类型
        /// </summary>
        public string LableMemoType
        {
            // Properties have only setters, so the labels cannot be read back through them.
            set
            {
                lblMemoType.Text = value;
            }
        }

        /// <summary>
        /// 客户备注类型颜色
        /// </summary>
        public string LableMemoTypeColor
        {
            set
            {
                lblMemoType.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// 时间
        /// </summary>
        public string LableTime
        {
            set
            {
                lblTime.Text = value;
            }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public string LableName
        {
            set
            {
                lblName.Text = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string LableMemo
        {
            set
            {
                lblMemo.Text = value;
            }
        }
        #endregion

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing">是否释放</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 初始化组件代码
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.lblMemoType = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblMemoType);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.lblMemo);
            this.panel1.Controls.Add(this.lblTime);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(356, 66);
            this.panel1.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new Font("黑体", 10.25F);
            this.lblName.Location = new System.Drawing.Point(197, 3);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(147, 14);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "示例一部-示例一部测试";
            // 
            // lblMemo
            // 
            this.lblMemo.Appearance.Font = new Font("黑体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblMemo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMemo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMemo.Location = new System.Drawing.Point(9, 22);
            this.lblMemo.MaximumSize = new System.Drawing.Size(388, 0);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(342, 24);
            this.lblMemo.TabIndex = 0;
            this.lblMemo.Text = "备注备注备注备注备注备注备注备注备注备注备注备注备注备注备注备注备注备注";
            // 
            // lblTime
            // 
            this.lblTime.Appearance.Font = new Font("黑体", 10.25F);
            this.lblTime.Location = new System.Drawing.Point(75, 3);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(112, 14);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "2022-10-31 22:00";
            // 
            // lblMemoType
            // 
            this.lblMemoType.Appearance.Font = new Font("黑体", 10.25F);
            this.lblMemoType.Location = new System.Drawing.Point(9, 2);
            this.lblMemoType.Name = "lblMemoType";
            this.lblMemoType.Size = new System.Drawing.Size(56, 14);
            this.lblMemoType.TabIndex = 1;
            this.lblMemoType.Text = "票据备注";
            // 
            // UserBillMemoCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UserBillMemoCtr";
            this.Size = new System.Drawing.Size(360, 69);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
