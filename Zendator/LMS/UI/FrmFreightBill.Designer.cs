using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using MELNEMEX.Pager.WinControl;
using System.Windows.Forms;
using Zendator.LMS;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Security.BLL;
using System.Net.NetworkInformation;
using System.Threading;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.ServiceModel;
using System.Web;
using MELNEMEX.Pager.Entity.Common;
using System.Drawing;
using DevExpress.Utils;

namespace Zendator.LMS.UI
{
	public partial class FrmFreightBill : MELNEMEX.Framework.BaseUI.BaseDock
	{
		/// <summary>
		/// Designer layout: every BeginInit and SuspendLayout is paired with EndInit and
		/// ResumeLayout. Grid column aliases come from the form's resources. timer1 ticks every 10
		/// seconds but is not started here.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFreightBill));
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.txtGoodsId = new DevExpress.XtraEditors.TextEdit();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.btnOutRoom = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddAuto = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrintLable = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.btnReject = new DevExpress.XtraEditors.SimpleButton();
			this.btnBillPrint = new DevExpress.XtraEditors.SimpleButton();
			this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblSumSWXXF = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblSumDeliver = new System.Windows.Forms.Label();
			this.lblSumBF = new System.Windows.Forms.Label();
			this.labSHFValueTotal = new System.Windows.Forms.Label();
			this.labBFValueTotal = new System.Windows.Forms.Label();
			this.lblSumOutSide = new System.Windows.Forms.Label();
			this.labOutSideFeeTotal = new System.Windows.Forms.Label();
			this.lblSumXXF = new System.Windows.Forms.Label();
			this.lblSumCommision = new System.Windows.Forms.Label();
			this.lblSumCarriage = new System.Windows.Forms.Label();
			this.labXXFValueTotal = new System.Windows.Forms.Label();
			this.labCommisionTotal = new System.Windows.Forms.Label();
			this.labCarriageTotal = new System.Windows.Forms.Label();
			this.btnExport = new DevExpress.XtraEditors.SimpleButton();
			this.btnSearchlocal = new DevExpress.XtraEditors.SimpleButton();
			this.btnUpLoad = new DevExpress.XtraEditors.SimpleButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnWeChat = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddJD = new DevExpress.XtraEditors.SimpleButton();
			this.btnAllSend = new DevExpress.XtraEditors.SimpleButton();
			this.btnVIPImport = new DevExpress.XtraEditors.SimpleButton();
			this.btnUploadPolice = new DevExpress.XtraEditors.SimpleButton();
			this.txtSWYJ = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.txtSubCity = new DevExpress.XtraEditors.TextEdit();
			this.txtBillID = new DevExpress.XtraEditors.TextEdit();
			this.chkWRK = new DevExpress.XtraEditors.CheckEdit();
			this.txtFillName = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.radBillType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.txtPrintState = new DevExpress.XtraEditors.LookUpEdit();
			this.txtBillLine = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtEAddress = new UserStation();
			this.txtSphone = new DevExpress.XtraEditors.TextEdit();
			this.txtScardNum = new DevExpress.XtraEditors.TextEdit();
			this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
			this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
			this.txtPayment = new DevExpress.XtraEditors.LookUpEdit();
			this.txtPoliceState = new DevExpress.XtraEditors.LookUpEdit();
			this.txtState = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.btnVIPImport2 = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodsId.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSubCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWRK.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFillName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radBillType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrintState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillLine.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSphone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtScardNum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoliceState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// txtGoodsId
			// 
			this.txtGoodsId.Location = new System.Drawing.Point(77, 95);
			this.txtGoodsId.Name = "txtGoodsId";
			this.txtGoodsId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtGoodsId.Properties.Appearance.Options.UseFont = true;
			this.txtGoodsId.Size = new System.Drawing.Size(73, 24);
			this.txtGoodsId.TabIndex = 36;
			this.txtGoodsId.Visible = false;
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearch.Location = new System.Drawing.Point(708, 98);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(70, 22);
			this.btnSearch.TabIndex = 32;
			this.btnSearch.Text = "查  询";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEdit.Location = new System.Drawing.Point(936, 98);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(70, 22);
			this.btnEdit.TabIndex = 23;
			this.btnEdit.Text = "修  改";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnOutRoom
			// 
			this.btnOutRoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOutRoom.Location = new System.Drawing.Point(1090, 98);
			this.btnOutRoom.Name = "btnOutRoom";
			this.btnOutRoom.Size = new System.Drawing.Size(70, 22);
			this.btnOutRoom.TabIndex = 19;
			this.btnOutRoom.Text = "快速出库";
			this.btnOutRoom.Click += new System.EventHandler(this.btnOutRoom_Click);
			// 
			// btnAddAuto
			// 
			this.btnAddAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAddAuto.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.btnAddAuto.Appearance.Options.UseForeColor = true;
			this.btnAddAuto.Location = new System.Drawing.Point(860, 98);
			this.btnAddAuto.Name = "btnAddAuto";
			this.btnAddAuto.Size = new System.Drawing.Size(70, 22);
			this.btnAddAuto.TabIndex = 22;
			this.btnAddAuto.Text = "运单录入";
			this.btnAddAuto.Click += new System.EventHandler(this.btnAddAuto_Click);
			// 
			// btnPrintLable
			// 
			this.btnPrintLable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrintLable.Location = new System.Drawing.Point(1321, 98);
			this.btnPrintLable.Name = "btnPrintLable";
			this.btnPrintLable.Size = new System.Drawing.Size(70, 22);
			this.btnPrintLable.TabIndex = 17;
			this.btnPrintLable.Text = "标签补打";
			this.btnPrintLable.Click += new System.EventHandler(this.btnPrintLable_Click);
			// 
			// simpleButton3
			// 
			this.simpleButton3.Location = new System.Drawing.Point(332, 12);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(59, 22);
			this.simpleButton3.TabIndex = 18;
			this.simpleButton3.Text = "条码补打";
			// 
			// btnReject
			// 
			this.btnReject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReject.Location = new System.Drawing.Point(1013, 98);
			this.btnReject.Name = "btnReject";
			this.btnReject.Size = new System.Drawing.Size(70, 22);
			this.btnReject.TabIndex = 35;
			this.btnReject.Text = "作  废";
			this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
			// 
			// btnBillPrint
			// 
			this.btnBillPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBillPrint.Location = new System.Drawing.Point(1244, 98);
			this.btnBillPrint.Name = "btnBillPrint";
			this.btnBillPrint.Size = new System.Drawing.Size(70, 22);
			this.btnBillPrint.TabIndex = 36;
			this.btnBillPrint.Text = "运单补打";
			this.btnBillPrint.Click += new System.EventHandler(this.btnBillPrint_Click);
			// 
			// winGridView1
			// 
			this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right));
			this.winGridView1.AppendedMenu = null;
			this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
			this.winGridView1.DataSource = null;
			this.winGridView1.DisplayColumns = " ";
			this.winGridView1.Form_RegeditKey = "";
			this.winGridView1.Location = new System.Drawing.Point(12, 130);
			this.winGridView1.Name = "winGridView1";
			this.winGridView1.PrintTitle = "  ";
			this.winGridView1.ShowAddMenu = false;
			this.winGridView1.ShowCheckBox = true;
			this.winGridView1.ShowDeleteMenu = false;
			this.winGridView1.ShowEditMenu = false;
			this.winGridView1.ShowExportButton = true;
			this.winGridView1.Size = new System.Drawing.Size(1379, 335);
			this.winGridView1.TabIndex = 37;
			this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.lblSumSWXXF);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.lblSumDeliver);
			this.groupBox1.Controls.Add(this.lblSumBF);
			this.groupBox1.Controls.Add(this.labSHFValueTotal);
			this.groupBox1.Controls.Add(this.labBFValueTotal);
			this.groupBox1.Controls.Add(this.lblSumOutSide);
			this.groupBox1.Controls.Add(this.labOutSideFeeTotal);
			this.groupBox1.Controls.Add(this.lblSumXXF);
			this.groupBox1.Controls.Add(this.lblSumCommision);
			this.groupBox1.Controls.Add(this.lblSumCarriage);
			this.groupBox1.Controls.Add(this.labXXFValueTotal);
			this.groupBox1.Controls.Add(this.labCommisionTotal);
			this.groupBox1.Controls.Add(this.labCarriageTotal);
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 10F);
			this.groupBox1.Location = new System.Drawing.Point(12, 464);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(1191, 31);
			this.groupBox1.TabIndex = 38;
			this.groupBox1.TabStop = false;
			// 
			// lblSumSWXXF
			// 
			this.lblSumSWXXF.AutoSize = true;
			this.lblSumSWXXF.Font = new System.Drawing.Font("Tahoma", 10F);
			this.lblSumSWXXF.Location = new System.Drawing.Point(670, 12);
			this.lblSumSWXXF.Name = "lblSumSWXXF";
			this.lblSumSWXXF.Size = new System.Drawing.Size(16, 17);
			this.lblSumSWXXF.TabIndex = 13;
			this.lblSumSWXXF.Text = "0";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 10F);
			this.label1.Location = new System.Drawing.Point(575, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(106, 17);
			this.label1.TabIndex = 12;
			this.label1.Text = "省外佣金合计：";
			// 
			// lblSumDeliver
			// 
			this.lblSumDeliver.AutoSize = true;
			this.lblSumDeliver.Font = new System.Drawing.Font("Tahoma", 10F);
			this.lblSumDeliver.Location = new System.Drawing.Point(1069, 12);
			this.lblSumDeliver.Name = "lblSumDeliver";
			this.lblSumDeliver.Size = new System.Drawing.Size(16, 17);
			this.lblSumDeliver.TabIndex = 9;
			this.lblSumDeliver.Text = "0";
			// 
			// lblSumBF
			// 
			this.lblSumBF.AutoSize = true;
			this.lblSumBF.Font = new System.Drawing.Font("Tahoma", 10F);
			this.lblSumBF.Location = new System.Drawing.Point(892, 12);
			this.lblSumBF.Name = "lblSumBF";
			this.lblSumBF.Size = new System.Drawing.Size(16, 17);
			this.lblSumBF.TabIndex = 8;
			this.lblSumBF.Text = "0";
			// 
			// labSHFValueTotal
			// 
			this.labSHFValueTotal.AutoSize = true;
			this.labSHFValueTotal.Font = new System.Drawing.Font("Tahoma", 10F);
			this.labSHFValueTotal.Location = new System.Drawing.Point(986, 10);
			this.labSHFValueTotal.Name = "labSHFValueTotal";
			this.labSHFValueTotal.Size = new System.Drawing.Size(92, 17);
			this.labSHFValueTotal.TabIndex = 4;
			this.labSHFValueTotal.Text = "送货费合计：";
			// 
			// labBFValueTotal
			// 
			this.labBFValueTotal.AutoSize = true;
			this.labBFValueTotal.Font = new System.Drawing.Font("Tahoma", 10F);
			this.labBFValueTotal.Location = new System.Drawing.Point(796, 10);
			this.labBFValueTotal.Name = "labBFValueTotal";
			this.labBFValueTotal.Size = new System.Drawing.Size(106, 17);
			this.labBFValueTotal.TabIndex = 3;
			this.labBFValueTotal.Text = "发付保费合计：";
			// 
			// lblSumOutSide
			// 
			this.lblSumOutSide.AutoSize = true;
			this.lblSumOutSide.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblSumOutSide.Location = new System.Drawing.Point(1184, 12);
			this.lblSumOutSide.Name = "lblSumOutSide";
			this.lblSumOutSide.Size = new System.Drawing.Size(18, 19);
			this.lblSumOutSide.TabIndex = 11;
			this.lblSumOutSide.Text = "0";
			this.lblSumOutSide.Visible = false;
			// 
			// labOutSideFeeTotal
			// 
			this.labOutSideFeeTotal.AutoSize = true;
			this.labOutSideFeeTotal.Font = new System.Drawing.Font("Tahoma", 12F);
			this.labOutSideFeeTotal.Location = new System.Drawing.Point(1074, 12);
			this.labOutSideFeeTotal.Name = "labOutSideFeeTotal";
			this.labOutSideFeeTotal.Size = new System.Drawing.Size(121, 19);
			this.labOutSideFeeTotal.TabIndex = 10;
			this.labOutSideFeeTotal.Text = "省外运费合计：";
			this.labOutSideFeeTotal.Visible = false;
			// 
			// lblSumXXF
			// 
			this.lblSumXXF.AutoSize = true;
			this.lblSumXXF.Font = new System.Drawing.Font("Tahoma", 10F);
			this.lblSumXXF.Location = new System.Drawing.Point(474, 12);
			this.lblSumXXF.Name = "lblSumXXF";
			this.lblSumXXF.Size = new System.Drawing.Size(16, 17);
			this.lblSumXXF.TabIndex = 7;
			this.lblSumXXF.Text = "0";
			// 
			// lblSumCommision
			// 
			this.lblSumCommision.AutoSize = true;
			this.lblSumCommision.Font = new System.Drawing.Font("Tahoma", 10F);
			this.lblSumCommision.Location = new System.Drawing.Point(269, 12);
			this.lblSumCommision.Name = "lblSumCommision";
			this.lblSumCommision.Size = new System.Drawing.Size(16, 17);
			this.lblSumCommision.TabIndex = 6;
			this.lblSumCommision.Text = "0";
			// 
			// lblSumCarriage
			// 
			this.lblSumCarriage.AutoSize = true;
			this.lblSumCarriage.Font = new System.Drawing.Font("Tahoma", 10F);
			this.lblSumCarriage.Location = new System.Drawing.Point(78, 12);
			this.lblSumCarriage.Name = "lblSumCarriage";
			this.lblSumCarriage.Size = new System.Drawing.Size(16, 17);
			this.lblSumCarriage.TabIndex = 5;
			this.lblSumCarriage.Text = "0";
			// 
			// labXXFValueTotal
			// 
			this.labXXFValueTotal.AutoSize = true;
			this.labXXFValueTotal.Font = new System.Drawing.Font("Tahoma", 10F);
			this.labXXFValueTotal.Location = new System.Drawing.Point(405, 10);
			this.labXXFValueTotal.Name = "labXXFValueTotal";
			this.labXXFValueTotal.Size = new System.Drawing.Size(78, 17);
			this.labXXFValueTotal.TabIndex = 2;
			this.labXXFValueTotal.Text = "佣金合计：";
			// 
			// labCommisionTotal
			// 
			this.labCommisionTotal.AutoSize = true;
			this.labCommisionTotal.Font = new System.Drawing.Font("Tahoma", 10F);
			this.labCommisionTotal.Location = new System.Drawing.Point(184, 10);
			this.labCommisionTotal.Name = "labCommisionTotal";
			this.labCommisionTotal.Size = new System.Drawing.Size(92, 17);
			this.labCommisionTotal.TabIndex = 1;
			this.labCommisionTotal.Text = "代收款合计：";
			// 
			// labCarriageTotal
			// 
			this.labCarriageTotal.AutoSize = true;
			this.labCarriageTotal.Font = new System.Drawing.Font("Tahoma", 10F);
			this.labCarriageTotal.Location = new System.Drawing.Point(7, 10);
			this.labCarriageTotal.Name = "labCarriageTotal";
			this.labCarriageTotal.Size = new System.Drawing.Size(78, 17);
			this.labCarriageTotal.TabIndex = 0;
			this.labCarriageTotal.Text = "运费合计：";
			// 
			// btnExport
			// 
			this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExport.Location = new System.Drawing.Point(1209, 474);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(70, 22);
			this.btnExport.TabIndex = 18;
			this.btnExport.Text = "导出";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnSearchlocal
			// 
			this.btnSearchlocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearchlocal.Location = new System.Drawing.Point(310, 98);
			this.btnSearchlocal.Name = "btnSearchlocal";
			this.btnSearchlocal.Size = new System.Drawing.Size(70, 22);
			this.btnSearchlocal.TabIndex = 39;
			this.btnSearchlocal.Text = "查询本地";
			this.btnSearchlocal.Click += new System.EventHandler(this.btnSearchlocal_Click);
			// 
			// btnUpLoad
			// 
			this.btnUpLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUpLoad.Location = new System.Drawing.Point(233, 98);
			this.btnUpLoad.Name = "btnUpLoad";
			this.btnUpLoad.Size = new System.Drawing.Size(70, 22);
			this.btnUpLoad.TabIndex = 40;
			this.btnUpLoad.Text = "上传本地";
			this.btnUpLoad.Click += new System.EventHandler(this.btnUpLoad_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 10000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// btnWeChat
			// 
			this.btnWeChat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWeChat.Location = new System.Drawing.Point(124, 96);
			this.btnWeChat.Name = "btnWeChat";
			this.btnWeChat.Size = new System.Drawing.Size(70, 22);
			this.btnWeChat.TabIndex = 41;
			this.btnWeChat.Text = "微信开票";
			this.btnWeChat.Visible = false;
			this.btnWeChat.Click += new System.EventHandler(this.btnWeChat_Click);
			// 
			// btnAddJD
			// 
			this.btnAddJD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAddJD.Location = new System.Drawing.Point(558, 97);
			this.btnAddJD.Name = "btnAddJD";
			this.btnAddJD.Size = new System.Drawing.Size(70, 22);
			this.btnAddJD.TabIndex = 43;
			this.btnAddJD.Text = "直达开票";
			this.btnAddJD.Visible = false;
			this.btnAddJD.Click += new System.EventHandler(this.btnAddJD_Click);
			// 
			// btnAllSend
			// 
			this.btnAllSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAllSend.Location = new System.Drawing.Point(1167, 98);
			this.btnAllSend.Name = "btnAllSend";
			this.btnAllSend.Size = new System.Drawing.Size(70, 22);
			this.btnAllSend.TabIndex = 44;
			this.btnAllSend.Text = "整车发车";
			this.btnAllSend.Click += new System.EventHandler(this.btnAllSend_Click);
			// 
			// btnVIPImport
			// 
			this.btnVIPImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnVIPImport.Location = new System.Drawing.Point(386, 98);
			this.btnVIPImport.Name = "btnVIPImport";
			this.btnVIPImport.Size = new System.Drawing.Size(70, 22);
			this.btnVIPImport.TabIndex = 39;
			this.btnVIPImport.Text = "VIP导入";
			this.btnVIPImport.Click += new System.EventHandler(this.btnVIPImport_Click);
			// 
			// btnUploadPolice
			// 
			this.btnUploadPolice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUploadPolice.Enabled = false;
			this.btnUploadPolice.Location = new System.Drawing.Point(1306, 473);
			this.btnUploadPolice.Name = "btnUploadPolice";
			this.btnUploadPolice.Size = new System.Drawing.Size(70, 22);
			this.btnUploadPolice.TabIndex = 45;
			this.btnUploadPolice.Text = "上传公安";
			this.btnUploadPolice.Click += new System.EventHandler(this.btnUploadPolice_Click);
			// 
			// txtSWYJ
			// 
			this.txtSWYJ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSWYJ.Location = new System.Drawing.Point(784, 98);
			this.txtSWYJ.Name = "txtSWYJ";
			this.txtSWYJ.Size = new System.Drawing.Size(70, 22);
			this.txtSWYJ.TabIndex = 47;
			this.txtSWYJ.Text = "省外议价";
			this.txtSWYJ.Click += new System.EventHandler(this.txtSWYJ_Click);
			// 
			// layoutControl1
			// 
			this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.layoutControl1.Controls.Add(this.txtSubCity);
			this.layoutControl1.Controls.Add(this.txtBillID);
			this.layoutControl1.Controls.Add(this.chkWRK);
			this.layoutControl1.Controls.Add(this.txtFillName);
			this.layoutControl1.Controls.Add(this.radBillType);
			this.layoutControl1.Controls.Add(this.txtPrintState);
			this.layoutControl1.Controls.Add(this.txtBillLine);
			this.layoutControl1.Controls.Add(this.txtEAddress);
			this.layoutControl1.Controls.Add(this.txtSphone);
			this.layoutControl1.Controls.Add(this.txtScardNum);
			this.layoutControl1.Controls.Add(this.txtSendDate1);
			this.layoutControl1.Controls.Add(this.txtSendDate2);
			this.layoutControl1.Controls.Add(this.txtPayment);
			this.layoutControl1.Controls.Add(this.txtPoliceState);
			this.layoutControl1.Controls.Add(this.txtState);
			this.layoutControl1.Location = new System.Drawing.Point(12, 7);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(20, 160, 250, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1379, 83);
			this.layoutControl1.TabIndex = 48;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// txtSubCity
			// 
			this.txtSubCity.Location = new System.Drawing.Point(238, 41);
			this.txtSubCity.Name = "txtSubCity";
			this.txtSubCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtSubCity.Properties.Appearance.Options.UseFont = true;
			this.txtSubCity.Size = new System.Drawing.Size(127, 26);
			this.txtSubCity.StyleController = this.layoutControl1;
			this.txtSubCity.TabIndex = 46;
			// 
			// txtBillID
			// 
			this.txtBillID.EditValue = "";
			this.txtBillID.Location = new System.Drawing.Point(1123, 12);
			this.txtBillID.Name = "txtBillID";
			this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBillID.Properties.Appearance.Options.UseFont = true;
			this.txtBillID.Size = new System.Drawing.Size(132, 26);
			this.txtBillID.StyleController = this.layoutControl1;
			this.txtBillID.TabIndex = 45;
			// 
			// chkWRK
			// 
			this.chkWRK.Location = new System.Drawing.Point(1094, 49);
			this.chkWRK.Name = "chkWRK";
			this.chkWRK.Properties.Caption = "未入分拨票据（待运除外）";
			this.chkWRK.Size = new System.Drawing.Size(161, 19);
			this.chkWRK.StyleController = this.layoutControl1;
			this.chkWRK.TabIndex = 49;
			// 
			// txtFillName
			// 
			this.txtFillName.EditValue = "";
			this.txtFillName.Location = new System.Drawing.Point(905, 45);
			this.txtFillName.Name = "txtFillName";
			this.txtFillName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtFillName.Properties.Appearance.Options.UseFont = true;
			this.txtFillName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtFillName.Size = new System.Drawing.Size(185, 26);
			this.txtFillName.StyleController = this.layoutControl1;
			this.txtFillName.TabIndex = 46;
			// 
			// radBillType
			// 
			this.radBillType.EditValue = "";
			this.radBillType.Location = new System.Drawing.Point(420, 12);
			this.radBillType.Name = "radBillType";
			this.radBillType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.radBillType.Properties.Appearance.Options.UseFont = true;
			this.radBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.radBillType.Size = new System.Drawing.Size(82, 26);
			this.radBillType.StyleController = this.layoutControl1;
			this.radBillType.TabIndex = 45;
			// 
			// txtPrintState
			// 
			this.txtPrintState.EditValue = "-1";
			this.txtPrintState.Location = new System.Drawing.Point(1008, 12);
			this.txtPrintState.Name = "txtPrintState";
			this.txtPrintState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtPrintState.Properties.Appearance.Options.UseFont = true;
			this.txtPrintState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtPrintState.Properties.NullText = "";
			this.txtPrintState.Properties.PopupSizeable = false;
			this.txtPrintState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtPrintState.Size = new System.Drawing.Size(82, 26);
			this.txtPrintState.StyleController = this.layoutControl1;
			this.txtPrintState.TabIndex = 45;
			// 
			// txtBillLine
			// 
			this.txtBillLine.Location = new System.Drawing.Point(905, 12);
			this.txtBillLine.Name = "txtBillLine";
			this.txtBillLine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtBillLine.Properties.Appearance.Options.UseFont = true;
			this.txtBillLine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtBillLine.Size = new System.Drawing.Size(70, 26);
			this.txtBillLine.StyleController = this.layoutControl1;
			this.txtBillLine.TabIndex = 45;
			// 
			// txtEAddress
			// 
			this.txtEAddress.BackColor = System.Drawing.Color.Transparent;
			this.txtEAddress.BelongStationID = null;
			this.txtEAddress.ContainSubCity = null;
			this.txtEAddress.CurUserID = null;
			this.txtEAddress.CurWorkerGroup = null;
			this.txtEAddress.CustomBelongHQ = null;
			this.txtEAddress.CustomIsValid = null;
			this.txtEAddress.CustomStationValue = "";
			this.txtEAddress.CustomSType = null;
			this.txtEAddress.FPType = null;
			this.txtEAddress.IsDisplayAll = null;
			this.txtEAddress.IsNoIncludeLeafStation = null;
			this.txtEAddress.IsWorkgrooupUnload = null;
			this.txtEAddress.Location = new System.Drawing.Point(65, 41);
			this.txtEAddress.Margin = new System.Windows.Forms.Padding(0);
			this.txtEAddress.Name = "txtEAddress";
			this.txtEAddress.OnlySideOutStation = null;
			this.txtEAddress.PlatCode = null;
			this.txtEAddress.RelationStationIDs = null;
			this.txtEAddress.Size = new System.Drawing.Size(128, 30);
			this.txtEAddress.TabIndex = 43;
			// 
			// txtSphone
			// 
			this.txtSphone.EditValue = "";
			this.txtSphone.Location = new System.Drawing.Point(734, 47);
			this.txtSphone.Name = "txtSphone";
			this.txtSphone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSphone.Properties.Appearance.Options.UseFont = true;
			this.txtSphone.Size = new System.Drawing.Size(126, 24);
			this.txtSphone.StyleController = this.layoutControl1;
			this.txtSphone.TabIndex = 39;
			// 
			// txtScardNum
			// 
			this.txtScardNum.Location = new System.Drawing.Point(559, 47);
			this.txtScardNum.Name = "txtScardNum";
			this.txtScardNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtScardNum.Properties.Appearance.Options.UseFont = true;
			this.txtScardNum.Size = new System.Drawing.Size(118, 24);
			this.txtScardNum.StyleController = this.layoutControl1;
			this.txtScardNum.TabIndex = 37;
			// 
			// txtSendDate1
			// 
			this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 23, 0, 0, 0, 0);
			this.txtSendDate1.Location = new System.Drawing.Point(65, 12);
			this.txtSendDate1.Name = "txtSendDate1";
			this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSendDate1.Properties.Appearance.Options.UseFont = true;
			this.txtSendDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtSendDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtSendDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtSendDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtSendDate1.Size = new System.Drawing.Size(128, 24);
			this.txtSendDate1.StyleController = this.layoutControl1;
			this.txtSendDate1.TabIndex = 2;
			// 
			// txtSendDate2
			// 
			this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 23, 0, 0, 0, 0);
			this.txtSendDate2.Location = new System.Drawing.Point(239, 12);
			this.txtSendDate2.Name = "txtSendDate2";
			this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSendDate2.Properties.Appearance.Options.UseFont = true;
			this.txtSendDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtSendDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtSendDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtSendDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.txtSendDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.txtSendDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtSendDate2.Size = new System.Drawing.Size(126, 24);
			this.txtSendDate2.StyleController = this.layoutControl1;
			this.txtSendDate2.TabIndex = 3;
			// 
			// txtPayment
			// 
			this.txtPayment.Location = new System.Drawing.Point(422, 42);
			this.txtPayment.Name = "txtPayment";
			this.txtPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPayment.Properties.Appearance.Options.UseFont = true;
			this.txtPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtPayment.Properties.NullText = "";
			this.txtPayment.Properties.PopupSizeable = false;
			this.txtPayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtPayment.Size = new System.Drawing.Size(80, 24);
			this.txtPayment.StyleController = this.layoutControl1;
			this.txtPayment.TabIndex = 41;
			// 
			// txtPoliceState
			// 
			this.txtPoliceState.EditValue = "";
			this.txtPoliceState.Location = new System.Drawing.Point(557, 12);
			this.txtPoliceState.Name = "txtPoliceState";
			this.txtPoliceState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtPoliceState.Properties.Appearance.Options.UseFont = true;
			this.txtPoliceState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtPoliceState.Properties.NullText = "";
			this.txtPoliceState.Properties.PopupSizeable = false;
			this.txtPoliceState.Size = new System.Drawing.Size(120, 26);
			this.txtPoliceState.StyleController = this.layoutControl1;
			this.txtPoliceState.TabIndex = 46;
			// 
			// txtState
			// 
			this.txtState.EditValue = "";
			this.txtState.Location = new System.Drawing.Point(732, 12);
			this.txtState.Name = "txtState";
			this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtState.Properties.Appearance.Options.UseFont = true;
			this.txtState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtState.Properties.NullText = "";
			this.txtState.Size = new System.Drawing.Size(128, 26);
			this.txtState.StyleController = this.layoutControl1;
			this.txtState.TabIndex = 46;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem20,
            this.layoutControlItem7,
            this.layoutControlItem23,
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.emptySpaceItem1,
            this.layoutControlItem12,
            this.layoutControlItem5,
            this.layoutControlItem13,
            this.layoutControlItem6,
            this.layoutControlItem10,
            this.layoutControlItem4,
            this.emptySpaceItem2});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(1379, 83);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem25
			// 
			this.layoutControlItem25.Control = this.txtPayment;
			this.layoutControlItem25.CustomizationFormText = "线路";
			this.layoutControlItem25.Location = new System.Drawing.Point(357, 30);
			this.layoutControlItem25.MaxSize = new System.Drawing.Size(137, 33);
			this.layoutControlItem25.MinSize = new System.Drawing.Size(137, 33);
			this.layoutControlItem25.Name = "layoutControlItem25";
			this.layoutControlItem25.Size = new System.Drawing.Size(137, 33);
			this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem25.Text = "运费方式";
			this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem25.TextSize = new System.Drawing.Size(48, 14);
			this.layoutControlItem25.TextToControlDistance = 5;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.txtSendDate1;
			this.layoutControlItem2.CustomizationFormText = "发货日期1";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(185, 29);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(185, 29);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(185, 29);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.Text = "发货日期";
			this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
			this.layoutControlItem2.TextToControlDistance = 5;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.txtSendDate2;
			this.layoutControlItem3.CustomizationFormText = "发货日期2";
			this.layoutControlItem3.Location = new System.Drawing.Point(185, 0);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(172, 29);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(172, 29);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(172, 29);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.Text = "   ~    ";
			this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(37, 14);
			this.layoutControlItem3.TextToControlDistance = 5;
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.txtScardNum;
			this.layoutControlItem20.CustomizationFormText = "卡号";
			this.layoutControlItem20.Location = new System.Drawing.Point(494, 35);
			this.layoutControlItem20.MaxSize = new System.Drawing.Size(175, 28);
			this.layoutControlItem20.MinSize = new System.Drawing.Size(175, 28);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new System.Drawing.Size(175, 28);
			this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem20.Text = "会 员  号";
			this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 14);
			this.layoutControlItem20.TextToControlDistance = 5;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.txtEAddress;
			this.layoutControlItem7.CustomizationFormText = "到达站";
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 29);
			this.layoutControlItem7.MaxSize = new System.Drawing.Size(185, 34);
			this.layoutControlItem7.MinSize = new System.Drawing.Size(185, 34);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(185, 34);
			this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem7.Text = "到达网点";
			this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
			this.layoutControlItem7.TextToControlDistance = 5;
			// 
			// layoutControlItem23
			// 
			this.layoutControlItem23.Control = this.txtSphone;
			this.layoutControlItem23.CustomizationFormText = "发货电话";
			this.layoutControlItem23.Location = new System.Drawing.Point(669, 35);
			this.layoutControlItem23.MaxSize = new System.Drawing.Size(183, 28);
			this.layoutControlItem23.MinSize = new System.Drawing.Size(183, 28);
			this.layoutControlItem23.Name = "layoutControlItem23";
			this.layoutControlItem23.Size = new System.Drawing.Size(183, 28);
			this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem23.Text = "发货电话";
			this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem23.TextSize = new System.Drawing.Size(48, 14);
			this.layoutControlItem23.TextToControlDistance = 5;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.txtBillLine;
			this.layoutControlItem9.CustomizationFormText = "线路";
			this.layoutControlItem9.Location = new System.Drawing.Point(852, 0);
			this.layoutControlItem9.MaxSize = new System.Drawing.Size(115, 33);
			this.layoutControlItem9.MinSize = new System.Drawing.Size(115, 33);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(115, 33);
			this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem9.Text = "货   台";
			this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem9.TextSize = new System.Drawing.Size(36, 14);
			this.layoutControlItem9.TextToControlDistance = 5;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.radBillType;
			this.layoutControlItem1.CustomizationFormText = "票据类型";
			this.layoutControlItem1.Location = new System.Drawing.Point(357, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(137, 30);
			this.layoutControlItem1.Text = "票据类型";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.txtFillName;
			this.layoutControlItem11.CustomizationFormText = "操作员";
			this.layoutControlItem11.Location = new System.Drawing.Point(852, 33);
			this.layoutControlItem11.MaxSize = new System.Drawing.Size(230, 30);
			this.layoutControlItem11.MinSize = new System.Drawing.Size(230, 30);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(230, 30);
			this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem11.Text = "操作员";
			this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem11.TextSize = new System.Drawing.Size(36, 14);
			this.layoutControlItem11.TextToControlDistance = 5;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(1247, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(112, 31);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.chkWRK;
			this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
			this.layoutControlItem12.Location = new System.Drawing.Point(1082, 33);
			this.layoutControlItem12.MinSize = new System.Drawing.Size(135, 27);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
			this.layoutControlItem12.Size = new System.Drawing.Size(165, 30);
			this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem12.Text = "layoutControlItem12";
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextToControlDistance = 0;
			this.layoutControlItem12.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.txtPoliceState;
			this.layoutControlItem5.CustomizationFormText = "公安上传";
			this.layoutControlItem5.Location = new System.Drawing.Point(494, 0);
			this.layoutControlItem5.MaxSize = new System.Drawing.Size(175, 35);
			this.layoutControlItem5.MinSize = new System.Drawing.Size(175, 35);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(175, 35);
			this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem5.Text = "公安上传";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.txtState;
			this.layoutControlItem13.CustomizationFormText = "货物状态";
			this.layoutControlItem13.Location = new System.Drawing.Point(669, 0);
			this.layoutControlItem13.MinSize = new System.Drawing.Size(50, 25);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(183, 35);
			this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem13.Text = "货物状态";
			this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.txtPrintState;
			this.layoutControlItem6.CustomizationFormText = "打印";
			this.layoutControlItem6.Location = new System.Drawing.Point(967, 0);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(115, 30);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(115, 30);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(115, 33);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.Text = "打印";
			this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
			this.layoutControlItem6.TextToControlDistance = 5;
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.txtBillID;
			this.layoutControlItem10.CustomizationFormText = "票号";
			this.layoutControlItem10.Location = new System.Drawing.Point(1082, 0);
			this.layoutControlItem10.MaxSize = new System.Drawing.Size(165, 33);
			this.layoutControlItem10.MinSize = new System.Drawing.Size(165, 33);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(165, 33);
			this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem10.Text = "票号";
			this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem10.TextSize = new System.Drawing.Size(24, 14);
			this.layoutControlItem10.TextToControlDistance = 5;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.txtSubCity;
			this.layoutControlItem4.CustomizationFormText = "到达站";
			this.layoutControlItem4.Location = new System.Drawing.Point(185, 29);
			this.layoutControlItem4.MaxSize = new System.Drawing.Size(172, 34);
			this.layoutControlItem4.MinSize = new System.Drawing.Size(172, 34);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(172, 34);
			this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem4.Text = "到达站";
			this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem4.TextSize = new System.Drawing.Size(36, 14);
			this.layoutControlItem4.TextToControlDistance = 5;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(1247, 31);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(112, 32);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// btnVIPImport2
			// 
			this.btnVIPImport2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnVIPImport2.Location = new System.Drawing.Point(404, 98);
			this.btnVIPImport2.Name = "btnVIPImport2";
			this.btnVIPImport2.Size = new System.Drawing.Size(91, 22);
			this.btnVIPImport2.TabIndex = 49;
			this.btnVIPImport2.Text = "会员VIP导入";
			this.btnVIPImport2.Visible = false;
			this.btnVIPImport2.Click += new System.EventHandler(this.btnVIPImport2_Click);
			// 
			// FrmFreightBill
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1403, 501);
			this.Controls.Add(this.btnVIPImport2);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.txtSWYJ);
			this.Controls.Add(this.btnUploadPolice);
			this.Controls.Add(this.btnAllSend);
			this.Controls.Add(this.btnAddJD);
			this.Controls.Add(this.btnWeChat);
			this.Controls.Add(this.btnUpLoad);
			this.Controls.Add(this.btnVIPImport);
			this.Controls.Add(this.btnSearchlocal);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.winGridView1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnBillPrint);
			this.Controls.Add(this.btnPrintLable);
			this.Controls.Add(this.btnReject);
			this.Controls.Add(this.txtGoodsId);
			this.Controls.Add(this.btnOutRoom);
			this.Controls.Add(this.btnAddAuto);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.btnEdit);
			this.Name = "FrmFreightBill";
			this.Text = "运单管理";
			((System.ComponentModel.ISupportInitialize)(this.txtGoodsId.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSubCity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWRK.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFillName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radBillType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrintState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillLine.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSphone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtScardNum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoliceState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
