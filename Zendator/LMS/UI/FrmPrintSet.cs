/*
 * A settings window for printing. It covers waybills, labels, key-customer labels and lost-report
 * slips, plus a QR display screen on a serial port. Each setting is kept as a named registry value
 * through RegistryHelper. Load reads those values into the controls. The model selectors' change
 * handlers swap in either stored or default port and name. Save validates the fields, then writes
 * every field back under the same keys. Each test button passes the current, unsaved field values
 * straight to PrintFreightBill. The QR test opens the shared comport, builds a hex-text frame,
 * parses it back into bytes, writes them and closes the port.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ManageUser.UI;
using MELNEMEX.Framework.Comutiliy;
using MELNEMEX.Framework.BaseUI;
using System.IO.Ports;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// FrmPrintSet 的摘要说明。
    /// </summary>
    public class FrmPrintSet : MELNEMEX.Framework.BaseUI.BaseDock
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.TextBox txtBillY;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBillX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtLabelPort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private DataTable dtPrinter = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtLabeModel;
        private DevExpress.XtraEditors.SimpleButton btnPrint1;
        private DevExpress.XtraEditors.SimpleButton btnPrint2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton btnPrint3;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.SimpleButton btnPrint4;
        private DevExpress.XtraEditors.ComboBoxEdit txtLabeModelDKH;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TextBox txtLabelPortDKH;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtLabelNameDKH;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.RadioGroup txtBillModel;
        private DevExpress.XtraEditors.CheckEdit txtOnlyPrint;
        private System.Windows.Forms.ComboBox txtLabelName;
        private DevExpress.XtraEditors.TextEdit txtZ;
        private DevExpress.XtraEditors.TextEdit txtK;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox txtBillPrtName;
        private System.Windows.Forms.Label label11;
        private ComboBox txtZZPrintNum;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CheckBox txtZZNoPrintWB;
        /// <summary>
        /// One SerialPort instance is shared by OpenSerialPort, btnSend_Click and
        /// btnQRDisplay_Click, so the port opened by the first is the one the others write to and
        /// close.
        /// </summary>
        private SerialPort comport = new SerialPort();
        private GroupBox groupBox5;
        private DevExpress.XtraEditors.SimpleButton btnQRDisplay;
        private ComboBox cbSerial;
        private Label label12;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FrmPrintSet()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the layout and wiring of the five group boxes. The fixed choice lists for bill
        /// model and label brand are defined here, and the brand strings must match the literals
        /// compared in btnOK_Click and the change handlers. cbSerial is a DropDownList, so its text
        /// can only be one of its items.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrintSet));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtZZNoPrintWB = new System.Windows.Forms.CheckBox();
            this.txtZZPrintNum = new System.Windows.Forms.ComboBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillPrtName = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOnlyPrint = new DevExpress.XtraEditors.CheckEdit();
            this.txtBillModel = new DevExpress.XtraEditors.RadioGroup();
            this.btnPrint1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillY = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBillX = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtZ = new DevExpress.XtraEditors.TextEdit();
            this.txtK = new DevExpress.XtraEditors.TextEdit();
            this.txtLabelName = new System.Windows.Forms.ComboBox();
            this.btnPrint2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtLabeModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLabelPort = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnPrint3 = new DevExpress.XtraEditors.SimpleButton();
            this.txtY = new System.Windows.Forms.TextBox();
            this.txtX = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnPrint4 = new DevExpress.XtraEditors.SimpleButton();
            this.txtLabeModelDKH = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtLabelPortDKH = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLabelNameDKH = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbSerial = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnQRDisplay = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnlyPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillModel.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabeModel.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabeModelDKH.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.txtZZNoPrintWB);
            this.groupBox1.Controls.Add(this.txtZZPrintNum);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.txtBillPrtName);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtOnlyPrint);
            this.groupBox1.Controls.Add(this.txtBillModel);
            this.groupBox1.Controls.Add(this.btnPrint1);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.txtBillY);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtBillX);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(28, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(335, 214);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "运单打印设置";
            //
            // txtZZNoPrintWB
            //
            this.txtZZNoPrintWB.AutoSize = true;
            this.txtZZNoPrintWB.Location = new System.Drawing.Point(30, 178);
            this.txtZZNoPrintWB.Name = "txtZZNoPrintWB";
            this.txtZZNoPrintWB.Size = new System.Drawing.Size(122, 18);
            this.txtZZNoPrintWB.TabIndex = 49;
            this.txtZZNoPrintWB.Text = "中转单不打印重方";
            this.txtZZNoPrintWB.UseVisualStyleBackColor = true;
            //
            // txtZZPrintNum
            //
            this.txtZZPrintNum.FormattingEnabled = true;
            this.txtZZPrintNum.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.txtZZPrintNum.Location = new System.Drawing.Point(95, 125);
            this.txtZZPrintNum.Name = "txtZZPrintNum";
            this.txtZZPrintNum.Size = new System.Drawing.Size(38, 22);
            this.txtZZPrintNum.TabIndex = 48;
            //
            // labelControl5
            //
            this.labelControl5.Location = new System.Drawing.Point(30, 128);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(124, 14);
            this.labelControl5.TabIndex = 47;
            this.labelControl5.Text = "中转票打印             份";
            //
            // txtBillPrtName
            //
            this.txtBillPrtName.FormattingEnabled = true;
            this.txtBillPrtName.Location = new System.Drawing.Point(98, 63);
            this.txtBillPrtName.Name = "txtBillPrtName";
            this.txtBillPrtName.Size = new System.Drawing.Size(209, 22);
            this.txtBillPrtName.TabIndex = 10;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 14);
            this.label11.TabIndex = 9;
            this.label11.Text = "打印机名称";
            //
            // txtOnlyPrint
            //
            this.txtOnlyPrint.Location = new System.Drawing.Point(28, 153);
            this.txtOnlyPrint.Name = "txtOnlyPrint";
            this.txtOnlyPrint.Properties.Caption = "发货单只打印客户留存联";
            this.txtOnlyPrint.Size = new System.Drawing.Size(163, 19);
            this.txtOnlyPrint.TabIndex = 8;
            //
            // txtBillModel
            //
            this.txtBillModel.Location = new System.Drawing.Point(98, 27);
            this.txtBillModel.Name = "txtBillModel";
            this.txtBillModel.Properties.Columns = 3;
            this.txtBillModel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("热敏", "热敏"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("针式", "针式"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("新版针式", "新版针式")});
            this.txtBillModel.Size = new System.Drawing.Size(209, 26);
            this.txtBillModel.TabIndex = 7;
            this.txtBillModel.SelectedIndexChanged += new System.EventHandler(this.txtBillModel_SelectedIndexChanged);
            //
            // btnPrint1
            //
            this.btnPrint1.Location = new System.Drawing.Point(231, 178);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(75, 23);
            this.btnPrint1.TabIndex = 3;
            this.btnPrint1.Text = "测试";
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(28, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "打印机型号";
            //
            // txtBillY
            //
            this.txtBillY.Location = new System.Drawing.Point(244, 95);
            this.txtBillY.Name = "txtBillY";
            this.txtBillY.Size = new System.Drawing.Size(62, 22);
            this.txtBillY.TabIndex = 2;
            this.txtBillY.Text = "0";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(173, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "上下偏移量";
            //
            // txtBillX
            //
            this.txtBillX.Location = new System.Drawing.Point(98, 95);
            this.txtBillX.Name = "txtBillX";
            this.txtBillX.Size = new System.Drawing.Size(62, 22);
            this.txtBillX.TabIndex = 1;
            this.txtBillX.Text = "0";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "左右偏移量";
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(430, 383);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "关闭";
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(260, 383);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.txtZ);
            this.groupBox2.Controls.Add(this.txtK);
            this.groupBox2.Controls.Add(this.txtLabelName);
            this.groupBox2.Controls.Add(this.btnPrint2);
            this.groupBox2.Controls.Add(this.txtLabeModel);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.txtLabelPort);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(402, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(335, 212);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "标签打印设置";
            //
            // txtZ
            //
            this.txtZ.Location = new System.Drawing.Point(170, 140);
            this.txtZ.Name = "txtZ";
            this.txtZ.Size = new System.Drawing.Size(100, 20);
            this.txtZ.TabIndex = 8;
            //
            // txtK
            //
            this.txtK.Location = new System.Drawing.Point(46, 137);
            this.txtK.Name = "txtK";
            this.txtK.Size = new System.Drawing.Size(72, 20);
            this.txtK.TabIndex = 7;
            //
            // txtLabelName
            //
            this.txtLabelName.FormattingEnabled = true;
            this.txtLabelName.Location = new System.Drawing.Point(98, 61);
            this.txtLabelName.Name = "txtLabelName";
            this.txtLabelName.Size = new System.Drawing.Size(172, 22);
            this.txtLabelName.TabIndex = 6;
            //
            // btnPrint2
            //
            this.btnPrint2.Location = new System.Drawing.Point(254, 176);
            this.btnPrint2.Name = "btnPrint2";
            this.btnPrint2.Size = new System.Drawing.Size(75, 23);
            this.btnPrint2.TabIndex = 3;
            this.btnPrint2.Text = "测试";
            this.btnPrint2.Click += new System.EventHandler(this.btnPrint2_Click);
            //
            // txtLabeModel
            //
            this.txtLabeModel.Location = new System.Drawing.Point(98, 26);
            this.txtLabeModel.Name = "txtLabeModel";
            this.txtLabeModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLabeModel.Properties.Items.AddRange(new object[] {
            "新北洋A6T",
            "博思得QX/Q8",
            "斑马GK888",
            "TSC DA220"});
            this.txtLabeModel.Size = new System.Drawing.Size(172, 20);
            this.txtLabeModel.TabIndex = 4;
            this.txtLabeModel.SelectedIndexChanged += new System.EventHandler(this.txtLabeModel_SelectedIndexChanged);
            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(28, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "打印机品牌";
            //
            // txtLabelPort
            //
            this.txtLabelPort.Location = new System.Drawing.Point(98, 94);
            this.txtLabelPort.Name = "txtLabelPort";
            this.txtLabelPort.Size = new System.Drawing.Size(172, 22);
            this.txtLabelPort.TabIndex = 2;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(145, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "窄";
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "宽";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "打印机端口";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "打印机名称";
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.btnPrint3);
            this.groupBox3.Controls.Add(this.txtY);
            this.groupBox3.Controls.Add(this.txtX);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(28, 232);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(335, 64);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "挂失单打印设置";
            //
            // btnPrint3
            //
            this.btnPrint3.Location = new System.Drawing.Point(232, 33);
            this.btnPrint3.Name = "btnPrint3";
            this.btnPrint3.Size = new System.Drawing.Size(75, 23);
            this.btnPrint3.TabIndex = 7;
            this.btnPrint3.Text = "测试";
            this.btnPrint3.Click += new System.EventHandler(this.btnPrint3_Click);
            //
            // txtY
            //
            this.txtY.Location = new System.Drawing.Point(155, 34);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(64, 22);
            this.txtY.TabIndex = 8;
            this.txtY.Text = "0";
            //
            // txtX
            //
            this.txtX.Location = new System.Drawing.Point(56, 34);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(56, 22);
            this.txtX.TabIndex = 7;
            this.txtX.Text = "0";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(118, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 14);
            this.label6.TabIndex = 7;
            this.label6.Text = "上下";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "左右";
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.btnPrint4);
            this.groupBox4.Controls.Add(this.txtLabeModelDKH);
            this.groupBox4.Controls.Add(this.labelControl3);
            this.groupBox4.Controls.Add(this.txtLabelPortDKH);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtLabelNameDKH);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(402, 232);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(335, 132);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "大客户标签打印设置";
            //
            // btnPrint4
            //
            this.btnPrint4.Location = new System.Drawing.Point(254, 58);
            this.btnPrint4.Name = "btnPrint4";
            this.btnPrint4.Size = new System.Drawing.Size(75, 23);
            this.btnPrint4.TabIndex = 3;
            this.btnPrint4.Text = "测试";
            this.btnPrint4.Click += new System.EventHandler(this.btnPrint4_Click);
            //
            // txtLabeModelDKH
            //
            this.txtLabeModelDKH.Location = new System.Drawing.Point(98, 26);
            this.txtLabeModelDKH.Name = "txtLabeModelDKH";
            this.txtLabeModelDKH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLabeModelDKH.Properties.Items.AddRange(new object[] {
            "斑马GK888",
            "博思得QX/Q8"});
            this.txtLabeModelDKH.Size = new System.Drawing.Size(150, 20);
            this.txtLabeModelDKH.TabIndex = 4;
            this.txtLabeModelDKH.SelectedIndexChanged += new System.EventHandler(this.txtLabeModelDKH_SelectedIndexChanged);
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(28, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "打印机品牌";
            //
            // txtLabelPortDKH
            //
            this.txtLabelPortDKH.Location = new System.Drawing.Point(98, 94);
            this.txtLabelPortDKH.Name = "txtLabelPortDKH";
            this.txtLabelPortDKH.Size = new System.Drawing.Size(150, 22);
            this.txtLabelPortDKH.TabIndex = 2;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "打印机端口";
            //
            // txtLabelNameDKH
            //
            this.txtLabelNameDKH.Location = new System.Drawing.Point(98, 58);
            this.txtLabelNameDKH.Name = "txtLabelNameDKH";
            this.txtLabelNameDKH.Size = new System.Drawing.Size(150, 22);
            this.txtLabelNameDKH.TabIndex = 1;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "打印机名称";
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.cbSerial);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.btnQRDisplay);
            this.groupBox5.ForeColor = System.Drawing.Color.Red;
            this.groupBox5.Location = new System.Drawing.Point(28, 302);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(335, 64);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "二维码显示屏设置";
            //
            // cbSerial
            //
            this.cbSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSerial.FormattingEnabled = true;
            this.cbSerial.Location = new System.Drawing.Point(62, 23);
            this.cbSerial.Name = "cbSerial";
            this.cbSerial.Size = new System.Drawing.Size(87, 22);
            this.cbSerial.TabIndex = 10;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label12.Location = new System.Drawing.Point(19, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 14);
            this.label12.TabIndex = 9;
            this.label12.Text = "串口：";
            //
            // btnQRDisplay
            //
            this.btnQRDisplay.Location = new System.Drawing.Point(232, 24);
            this.btnQRDisplay.Name = "btnQRDisplay";
            this.btnQRDisplay.Size = new System.Drawing.Size(75, 23);
            this.btnQRDisplay.TabIndex = 7;
            this.btnQRDisplay.Text = "测试";
            this.btnQRDisplay.Click += new System.EventHandler(this.btnQRDisplay_Click);
            //
            // FrmPrintSet
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 437);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPrintSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印设置";
            this.Load += new System.EventHandler(this.FrmPrintSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnlyPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillModel.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabeModel.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabeModelDKH.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fixes the window size, lists the installed printers and restores every stored setting.
        /// It then trims the bill model choices by user type and lists the serial ports.
        /// </summary>
        private void FrmPrintSet_Load(object sender, System.EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle=FormBorderStyle.FixedSingle;
            // Both printer combos get the same installed-printer names, but each keeps its own
            // text, so the bill and label printers can differ.
            foreach (string v in PrinterSettings.InstalledPrinters)
            {
                txtLabelName.Items.Add(v);
            }
            foreach (string v in PrinterSettings.InstalledPrinters)
            {
                txtBillPrtName.Items.Add(v);
            }

            // Stored values are strings; the two checkboxes treat only "1" as checked, so an
            // absent or empty value leaves them unchecked.
            txtBillModel.EditValue = RegistryHelper.GetValue("FrmPrintSet_Printer");
            txtOnlyPrint.Checked = RegistryHelper.GetValue("FrmPrintSet_PrintOne") == "1" ? true : false;
            txtBillX.Text = RegistryHelper.GetValue("FrmPrintSet_X");
            txtBillY.Text = RegistryHelper.GetValue("FrmPrintSet_Y");
            txtBillPrtName.Text=RegistryHelper.GetValue("FrmPrintSet_BillPrtName");
            txtLabelName.Text = RegistryHelper.GetValue("FrmPrintSet_Name");
            txtLabelPort.Text = RegistryHelper.GetValue("FrmPrintSet_Port");
            txtLabeModel.Text = RegistryHelper.GetValue("FrmPrintSet_Model");

            txtX.Text = RegistryHelper.GetValue("FrmLostSet_X");
            txtY.Text = RegistryHelper.GetValue("FrmLostSet_Y");

            //大客户标签
            txtLabelNameDKH.Text = RegistryHelper.GetValue("FrmPrintSet_NameDKH");
            txtLabelPortDKH.Text = RegistryHelper.GetValue("FrmPrintSet_PortDKH");
            txtLabeModelDKH.Text = RegistryHelper.GetValue("FrmPrintSet_ModelDKH");

            // When no copy count has been stored yet, 2 is shown. The stored value is read a
            // second time only when it is non-empty.
            txtZZPrintNum.Text = RegistryHelper.GetValue("FrmPrintSet_ZZPrintNum") == "" ? "2" : RegistryHelper.GetValue("FrmPrintSet_ZZPrintNum");
            txtZZNoPrintWB.Checked = RegistryHelper.GetValue("FrmPrintSet_NoPrintWB") == "1" ? true:false;

            // Items are removed at index 2 before index 1. Removing index 1 first would shift the
            // last item down and make RemoveAt(2) out of range. Only the first choice remains.
            if (LoginUserInfo.SType == 3)
            {
                this.txtBillModel.Properties.Items.RemoveAt(2);
                this.txtBillModel.Properties.Items.RemoveAt(1);
            }

            // The empty item added after the port names lets the user choose no port. A saved
            // empty choice makes the QR test button warn instead of opening a port.
            this.cbSerial.Items.AddRange(SerialPort.GetPortNames());    // 用GetPortNames获得系统上可用串口列表并添加到cbSerial中
            this.cbSerial.Items.Add("");
            this.cbSerial.Text = RegistryHelper.GetValue("FrmPrintSet_QRScreenCom") != "" ? RegistryHelper.GetValue("FrmPrintSet_QRScreenCom") : "";
        }

        #endregion

        /// <summary>
        /// 确定修改
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            // Validation stops at the first failing field, shows a tip and moves focus there, so
            // nothing is saved until every check passes.
            if (!ValidateUtil.IsNumberSign(this.txtBillX.Text.Trim()))
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("左右偏移量为空或非数字");
                this.txtBillX.Focus();
                return;
            }
            if (!ValidateUtil.IsNumberSign(this.txtBillY.Text.Trim()))
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("上下偏移量为空或非数字");
                this.txtBillY.Focus();
                return;
            }

            if (txtLabeModel.Text == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择打印机品牌");
                this.txtLabeModel.Focus();
                return;
            }
            else
            {
                // The name is required only for the brands compared here, and the port only for
                // the brand tested below. Other brands pass with both blank.
                if (txtLabeModel.Text == "博思得QX/Q8" || txtLabeModel.Text == "博思得QX/Q8新版")
                {
                    if (txtLabelName.Text == "")
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请输入打印机名称");
                        this.txtLabelName.Focus();
                        return;
                    }
                }
                if (txtLabeModel.Text == "斑马GK888")
                {
                    if (txtLabelPort.Text == "")
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请输入打印机端口");
                        this.txtLabelPort.Focus();
                        return;
                    }
                }
            }

            // If no bill model is selected and EditValue is null, the ToString call throws before
            // anything is written, and the catch below shows the exception message.
            try
            {
                bool r=false;
                RegistryHelper.SaveValue("FrmPrintSet_Printer",this.txtBillModel.EditValue.ToString());
                RegistryHelper.SaveValue("FrmPrintSet_X", this.txtBillX.Text);
                RegistryHelper.SaveValue("FrmPrintSet_Y", this.txtBillY.Text);
                RegistryHelper.SaveValue("FrmPrintSet_BillPrtName", this.txtBillPrtName.Text);
                RegistryHelper.SaveValue("FrmPrintSet_PrintOne", this.txtOnlyPrint.Checked?"1":"0");
                RegistryHelper.SaveValue("FrmPrintSet_Name", this.txtLabelName.Text);
                RegistryHelper.SaveValue("FrmPrintSet_Model", this.txtLabeModel.Text);
                RegistryHelper.SaveValue("FrmPrintSet_Port", this.txtLabelPort.Text);

                RegistryHelper.SaveValue("FrmLostSet_X", this.txtX.Text);
                RegistryHelper.SaveValue("FrmLostSet_Y", this.txtY.Text);

                RegistryHelper.SaveValue("FrmPrintSet_NameDKH", this.txtLabelNameDKH.Text);
                RegistryHelper.SaveValue("FrmPrintSet_ModelDKH", this.txtLabeModelDKH.Text);
                // Only this save's result is kept in r. The success tip or the warning therefore
                // depends on the key-customer port write alone, while the other SaveValue results
                // are ignored.
                r = RegistryHelper.SaveValue("FrmPrintSet_PortDKH", this.txtLabelPortDKH.Text);
                RegistryHelper.SaveValue("FrmPrintSet_ZZPrintNum", this.txtZZPrintNum.Text);
                RegistryHelper.SaveValue("FrmPrintSet_NoPrintWB",this.txtZZNoPrintWB.Checked?"1":"0");

                RegistryHelper.SaveValue("FrmPrintSet_QRScreenCom", this.cbSerial.Text);

                if (r == true)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("打印设置修改成功");
                }
                else
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("打印资料设置不正确，请核对");
                }
            }
            catch (Exception ex)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 运单训更试打印
        /// </summary>
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            PrintFreightBill ShipBill = new PrintFreightBill();
            // A blank offset becomes 0 without calling the conversion; otherwise the text goes
            // through ToInt32 with 0 as its argument. The values come from the boxes, not the
            // registry, so unsaved edits are tested.
            int x = txtBillX.Text.Trim() == "" ? 0 : txtBillX.Text.ToInt32(0);
            int y = txtBillY.Text.Trim() == "" ? 0 : txtBillY.Text.ToInt32(0);
            ShipBill.PrintBilltest(x,y);
        }

        /// <summary>
        /// 标签训更试打印
        /// </summary>
        private void btnPrint2_Click(object sender, EventArgs e)
        {
            PrintFreightBill ShipBill = new PrintFreightBill();
            // The width and narrow values are passed as trimmed text, unparsed, together with the
            // current brand, name and port.
            ShipBill.PrintLabelTest(txtLabeModel.Text, txtLabelName.Text, this.txtLabelPort.Text, this.txtK.Text.Trim(), this.txtZ.Text.Trim());
        }

        /// <summary>
        /// Fills port and name when the label brand changes, choosing between stored values and
        /// per-brand defaults.
        /// </summary>
        private void txtLabeModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            string v = RegistryHelper.GetValue("FrmPrintSet_Model");
            // With no stored brand, the new brand is written to the registry at once, before Save,
            // along with any default port or name. The boxes are then refilled from the registry,
            // so a brand without a default shows whatever port and name were stored before.
            if (v == "")
            {
                //第一次进来
                RegistryHelper.SaveValue("FrmPrintSet_Model", this.txtLabeModel.Text);
                if (txtLabeModel.Text == "斑马GK888")
                {
                    RegistryHelper.SaveValue("FrmPrintSet_Port", "LPT1");
                }
                else if (txtLabeModel.Text == "博思得QX/Q8" || txtLabeModel.Text == "博思得QX/Q8")
                {
                    RegistryHelper.SaveValue("FrmPrintSet_Name", "POSTEK Q8/200");
                }
                string port = RegistryHelper.GetValue("FrmPrintSet_Port");
                string name = RegistryHelper.GetValue("FrmPrintSet_Name");
                txtLabelPort.Text = port;
                txtLabelName.Text = name;
            }
            else
            {
                // Picking a brand other than the stored one clears both boxes, then fills one
                // default: the Zebra brand gets LPT1 as its port, and the Postek brand gets its
                // driver name. Other brands are left blank.
                if (txtLabeModel.Text != v)
                {
                    this.txtLabelPort.Text = "";
                    this.txtLabelName.Text = "";
                    if (txtLabeModel.Text == "斑马GK888")
                    {
                        txtLabelPort.Text = "LPT1";
                    }
                    else if (txtLabeModel.Text == "博思得QX/Q8" || txtLabeModel.Text == "博思得QX/Q8")
                    {
                        txtLabelName.Text = "POSTEK Q8/200";
                    }
                }
                else
                {
                    // Re-selecting the stored brand restores the stored port and name instead of
                    // defaults.
                    string port = RegistryHelper.GetValue("FrmPrintSet_Port");
                    string name = RegistryHelper.GetValue("FrmPrintSet_Name");
                    txtLabelPort.Text = port;
                    txtLabelName.Text = name;
                }
            }
        }

        private void txtBillModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored offsets and the one-copy flag are reloaded first, then overridden by the
            // thermal rule. Switching back to a dot-matrix model therefore shows the stored
            // offsets again.
            string v = RegistryHelper.GetValue("FrmPrintSet_Printer");
            this.txtBillX.Text = RegistryHelper.GetValue("FrmPrintSet_X");
            this.txtBillY.Text = RegistryHelper.GetValue("FrmPrintSet_Y");
            this.txtOnlyPrint.Checked = RegistryHelper.GetValue("FrmPrintSet_PrintOne") == "1" ? true : false;
            // Thermal printing forces both offsets to 0 and locks them, so saving with that model
            // stores X and Y as "0".
            if (this.txtBillModel.EditValue.ToString() == "热敏")
            {
                txtBillX.Text = "0";
                txtBillY.Text = "0";
                txtBillX.Enabled = false;
                txtBillY.Enabled = false;
                txtOnlyPrint.Enabled = true;
            }
            else
            {
                txtBillX.Enabled = true;
                txtBillY.Enabled = true;
                // Other models clear and lock the keep-only-customer-copy option, so it can only
                // be saved as "1" with the thermal model.
                txtOnlyPrint.Checked = false;
                txtOnlyPrint.Enabled = false;
            }
        }

        private void btnPrint3_Click(object sender, EventArgs e)
        {
            PrintFreightBill ShipBill = new PrintFreightBill();
            // Same blank-to-0 rule as the waybill test, applied to the lost-report slip offsets.
            int x= txtX.Text.Trim() == "" ? 0 : txtX.Text.ToInt32(0);
            int y= txtY.Text.Trim() == "" ? 0 : txtY.Text.ToInt32(0);

            ShipBill.PrintBillLostTest(x,y);
        }

        /// <summary>
        /// Mirrors txtLabeModel_SelectedIndexChanged for the key-customer label, using the DKH
        /// registry keys. The first selection is likewise written to the registry immediately.
        /// </summary>
        private void txtLabeModelDKH_SelectedIndexChanged(object sender, EventArgs e)
        {
            string v = RegistryHelper.GetValue("FrmPrintSet_ModelDKH");
            if (v == "")
            {
                //第一次进来
                RegistryHelper.SaveValue("FrmPrintSet_ModelDKH", this.txtLabeModelDKH.Text);
                if (txtLabeModelDKH.Text == "斑马GK888")
                {
                    RegistryHelper.SaveValue("FrmPrintSet_PortDKH", "LPT1");
                }
                else if (txtLabeModelDKH.Text == "博思得QX/Q8" || txtLabeModelDKH.Text == "博思得QX/Q8")
                {
                    RegistryHelper.SaveValue("FrmPrintSet_NameDKH", "POSTEK Q8/200");
                }
                string port = RegistryHelper.GetValue("FrmPrintSet_PortDKH");
                string name = RegistryHelper.GetValue("FrmPrintSet_NameDKH");
                txtLabelPortDKH.Text = port;
                txtLabelNameDKH.Text = name;
            }
            else
            {
                if (txtLabeModelDKH.Text != v)
                {
                    this.txtLabelPortDKH.Text = "";
                    this.txtLabelNameDKH.Text = "";
                    if (txtLabeModelDKH.Text == "斑马GK888")
                    {
                        txtLabelPortDKH.Text = "LPT1";
                    }
                    else if (txtLabeModelDKH.Text == "博思得QX/Q8" || txtLabeModelDKH.Text == "博思得QX/Q8")
                    {
                        txtLabelNameDKH.Text = "POSTEK Q8/200";
                    }
                }
                else
                {
                    string port = RegistryHelper.GetValue("FrmPrintSet_PortDKH");
                    string name = RegistryHelper.GetValue("FrmPrintSet_NameDKH");
                    txtLabelPortDKH.Text = port;
                    txtLabelNameDKH.Text = name;
                }
            }
        }

        private void btnPrint4_Click(object sender, EventArgs e)
        {
            PrintFreightBill ShipBill = new PrintFreightBill();
            // Sends the current key-customer brand, name and port straight to the test print,
            // without checking or saving them.
            ShipBill.PrintDHKLabelTest(txtLabeModelDKH.Text, txtLabelNameDKH.Text, this.txtLabelPortDKH.Text);
        }

        private void btnQRDisplay_Click(object sender, EventArgs e)
        {
            // An empty choice stops here, before any port is touched.
            if (cbSerial.Text == "")
            {
                MessageDxUtil.ShowWarning("请选择串口!");
                return;
            }
            // If opening fails, OpenSerialPort only shows the error. btnSend_Click then finds the
            // port closed and reports that too, so the user sees two messages and nothing is sent.
            OpenSerialPort();
            btnSend_Click(TransStringToQR("1234567890"));
            // Closing after the single write releases the port for other programs; the next test
            // reopens it.
            if (comport.IsOpen) comport.Close();
            return;
        }
        /// <summary>
        /// Opens the serial port chosen in cbSerial at 115200 baud, 8 data bits, no parity and one
        /// stop bit.
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {                
                // SerialPort does not allow PortName to change while open, so any earlier session
                // is closed before the settings are applied.
                if (comport.IsOpen) comport.Close();

                comport.BaudRate = 115200;//波特率
                comport.DataBits = 8;//数据位
                comport.StopBits = StopBits.One; //停止位
                comport.Parity = Parity.None;//校验位
                comport.PortName = this.cbSerial.Text;
                comport.Open();
            }
            catch (Exception ex)
            {
                // Errors, such as a busy or missing port, are shown and swallowed, leaving the
                // port closed.
                MessageBox.Show("二维码显示端口:" + ex.Message);
            }
        }

        /// <summary>
        /// Sends a fixed five-byte sequence through the same hex-text path as the QR frame, so it
        /// also needs the port to be open.
        /// </summary>
        private void ClearQRScreen()
        {
            //清除交易数据指令  共5个字节
            string clearOrderContent = "AA 04 80 00 2E";
            btnSend_Click(clearOrderContent);
        }

        /// <summary>
        /// 二维码发送方法
        /// </summary>
        private void btnSend_Click(String desstr)
        {
            // Writing needs an open port, so nothing is parsed or sent when it is closed.
            if (!comport.IsOpen)
            {
                MessageBox.Show("请先打开串口！", "Error");
                return;
            }
            
            String orgstr = desstr;
            orgstr = orgstr.Trim();
            // ASCII and full-width commas both become separators, and "0x" prefixes are removed,
            // so "0xAA,0x04" parses like "AA 04".
            orgstr = orgstr.Replace(',', ' ');
            orgstr = orgstr.Replace('，', ' ');
            orgstr = orgstr.Replace("0x", "");
            orgstr.Replace("0X", "");
            String[] deststr = orgstr.Split(' ');                 //分割出16进制字节数组
            // Repeated separators leave empty tokens after Split. They are subtracted here so the
            // byte array holds exactly the real tokens; "AA  04" gives three tokens but two bytes.
            int bytenum = deststr.Length;                         //得到有几个字节
            for (int i = 0; i < deststr.Length; i++)      //删除数组尾部可能存在的空格字符,以某字符分割尾部可能产生空字符
            {
                if (deststr[i] == "")
                    bytenum--;
            }
            byte[] tranbyte = new byte[bytenum];                  //定义字节数组
            int k = 0;
            for (int i = 0; i < deststr.Length; i++)
            {
                byte[] empty = System.Text.Encoding.Default.GetBytes(deststr[i]);     //把某字分割产生的空字符去掉
                int result = 0;

                // Empty tokens are skipped without advancing k, so the bytes stay packed in order.
                if (deststr[i] == "")
                    continue;
                // A token above FF parses, but ToByte then overflows. The method shows the
                // overflow message and returns before writing, so no partial frame is sent.
                result = Convert.ToInt32(deststr[i], 16);         //转换成成整型
                try
                {
                    tranbyte[k] = Convert.ToByte(result);         //转换成字节型
                }
                catch (Exception)
                {
                    MessageBox.Show("字节越界，请逐个字节输入！", "Error");
                    return;
                }
                k++;
            }
            // The whole frame goes out in one Write call.
            comport.Write(tranbyte, 0, tranbyte.Length);
        }

        /// <summary>
        /// Builds the display frame as hex text: four header bytes, the text's ASCII bytes, then a
        /// one-byte checksum. For "1234567890" the result is "AA 0E 82 01 31 32 33 34 35 36 37 38
        /// 39 30 48".
        /// </summary>
        private string TransStringToQR(string orgstr)
        {
            //需要转换为16进制发送
            string tempStrQRHEX = "";
            string tempstrQRASCII = orgstr;
            // The ASCII encoding turns characters outside ASCII into '?', so each character
            // becomes exactly one byte.
            byte[] byteArray = System.Text.Encoding.ASCII.GetBytes(tempstrQRASCII);
            for (int i = 0; i < byteArray.Length; i++)   //逐字节变为16进制字符
            {
                tempStrQRHEX += byteArray[i].ToString("X2") + " ";
            }

            // The trailing space left by the loop is dropped so the frame keeps single spaces
            // between tokens.
            string qrStr = tempStrQRHEX.TrimEnd(); //qrStr内容为16进制的字符串XX XX XX格式


            // The checksum starts as the sum of the four header bytes, the second being the text
            // length plus 4. For ten characters that is 170 + 14 + 130 + 1 = 315.
            int sum = Convert.ToInt32("AA", 16) + Convert.ToInt32(((int)byteArray.Length + 4).ToString("X2"), 16) + Convert.ToInt32("82", 16) + Convert.ToInt32("01", 16);

            for (int i = 0; i < byteArray.Length; i++)
                sum += Convert.ToInt32(byteArray[i].ToString("X2"), 16);
            // After the data bytes are added, 315 + 525 = 840, which is 348 in hex. Only the last
            // two hex digits, "48", are kept, that is, the sum modulo 256. The sum is always at
            // least AA, so the string has at least two digits.
            string tmpSumStr = sum.ToString("x");
            tmpSumStr = tmpSumStr.Substring(tmpSumStr.Length - 2);
            // The length byte uses X2. Text longer than 251 characters makes it three digits,
            // which btnSend_Click rejects as an overflowing byte.
            string desstr = "AA " + ((int)byteArray.Length + 4).ToString("X2") + " 82 01 " + qrStr + " " + tmpSumStr; //最终结果实例：AA 0C 82 01 BB BB BB CC + 1234567890 +校验位00

            return desstr;
        }
    }
}
