/*
 * Shows the freight bills whose IDs were passed in, and records one cancel-shipment pickup for all
 * of them together. The constructor stores the ID list and binds the grid. Binding queries
 * V_FreightBillInfo through ISCardDownloadService and keeps the result in dtDown. Export, the
 * print that follows a confirmation and the reprint button all read that same table. Confirming
 * needs a pickup name and an ID number, then sends the raw ID list and an operation record to
 * ICommonFunctionService; on success the form switches from confirm mode to reprint mode.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public class FrmQXFHTH : BaseDock
    {
        /// <summary>
        /// Comma-separated bill IDs given by the caller. They are quoted by BuildIdList for the
        /// grid query, but passed as they are to the confirm service.
        /// </summary>
        private string IDS;
        /// <summary>
        /// Rows from the last BindData call. Export and both print paths use this table, so it must
        /// be filled before any of them runs.
        /// </summary>
        private DataTable dtDown;
        private int count;
        private SearchCondition advanceCondition;
        private string moduleName = "取消发货提货";

        public FrmQXFHTH(string ids)
        {
            // Assigned before InitDictItem because that call runs BindData, which reads IDS.
            IDS = ids;
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        /// <summary>
        /// Attached to RowCellStyle but has an empty body, so cells keep their default style.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Rewrites only the text shown in date and decimal columns; the bound values are not
        /// changed.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull check comes first so the || short-circuits:
                    // Convert.ToDateTime(DBNull.Value) would throw InvalidCastException. A value
                    // on or before 1900-01-01 shows as blank, and a later value shows as, for
                    // example, 2023-05-07 14:30.
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        string s = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                        e.DisplayText = s;
                    }
                }
            }
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull or zero shows as blank; any other decimal keeps the grid's default
                    // text.
                    if (e.Value == System.DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Sets every column to width 70 whenever the data source changes. BindData calls
        /// BestFitColumns after it assigns the data source, so the columns are then resized to fit
        /// their content.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn g in this.winGridView1.gridView1.Columns)
                {
                    g.Width = 70;
                }
            }
        }

        /// <summary>
        /// Does nothing when no column has that field name.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn gc = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gc != null)
            {
                gc.Width = width;
            }
        }



        /// <summary>
        /// 画面Load需要做的事情
        /// </summary>
        public override void FormOnLoad()
        {
            // Re-queries the grid, then gives the form a fixed border with no minimize or maximize
            // buttons.
            this.BindData();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// 初始化字典项
        /// </summary>
        private void InitDictItem()
        {
            this.BindData();
        }


        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //此处获取数据可以使用DataTable,比Datatable绑定的List更效率高
            winGridView1.AllToExport = dtDown;
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // The query returns ID, Pack and FreightNum, but these are not listed here. That keeps
            // them in dtDown for printing while hiding them from the grid.
            this.winGridView1.DisplayColumns = "Senddate,BillID,BillCode,SAddress,EAddress,SubCity,FreightName,Memo";
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("BillId", "票号");
            this.winGridView1.AddColumnAlias("BillCode", "货号");
            this.winGridView1.AddColumnAlias("Saddress", "起运站");
            this.winGridView1.AddColumnAlias("Eaddress", "到达网点");
            this.winGridView1.AddColumnAlias("SubCity", "到达站");
            this.winGridView1.AddColumnAlias("FreightName", "货名");
            this.winGridView1.AddColumnAlias("Memo", "备注");
            // SubCity is shown only when it differs from EAddress. If either is NULL, the <> test
            // is not true, so the CASE also gives an empty string.
            string strWhere = "select ID,Senddate,BillID,BillCode,SAddress,EAddress," +
                             "case when (EAddress<>SubCity) then SubCity else '' end SubCity"
                            + ",FreightName,Memo,Pack,FreightNum from V_FreightBillInfo where ID in (" + BuildIdList(IDS) + ") ";
            strWhere = strWhere + " order by BillID";
            // Replaces dtDown each time, so export and print always use the latest query result.
            dtDown = CallerFactory<ISCardDownloadService>.Instance.SqlTable(strWhere);
            winGridView1.DataSource = dtDown;
            winGridView1.gridView1.BestFitColumns();
        }

        /// <summary>
        /// 将ID列表转换为安全的SQL字面量列表
        /// </summary>
        private static string BuildIdList(string ids)
        {
            // Null or empty input is returned unchanged, without quoting.
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }
            List<string> parts = new List<string>();
            foreach (string id in ids.Split(','))
            {
                // Trims spaces first and then every leading and trailing single quote. Any quote
                // left inside is doubled before the value is wrapped. Example: "12, '34'" becomes
                // '12','34', and a'b becomes 'a''b'.
                string value = id.Trim().Trim('\'');
                parts.Add("'" + value.Replace("'", "''") + "'");
            }
            return string.Join(",", parts);
        }

        #region 高级查询方法，与简单查询方法

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any stored advanced condition before rebinding.
            this.advanceCondition = null;
            BindData();
        }

        //采用查询的快捷键
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same path as the search button.
                this.btnSearch_Click(null, null);
            }
        }
        #endregion

        #region Excel导入功能
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file name is built from moduleName and is looked up next to the
            // executable.
            string templateName = string.Format("{0}-模板.xls", moduleName);

            //初始化Excel导入数据窗口
            FrmImportExcelData frm = new FrmImportExcelData();
            //设置Excel模板文件和系统路径
            frm.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));

            // Rebinds the grid when the import dialog asks for a refresh.
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);

            frm.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }
        #endregion

        private FrmAdvanceSearch dlg;

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused. Because of that, its field lists are loaded
            // and ConditionChanged is subscribed only once, however many times the button is
            // clicked.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();

                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Keeps the chosen condition and rebinds the grid.
            this.advanceCondition = condition;
            BindData();
        }

        #region 生成取消
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            //提货人不为空
            if (txtTakeName.Text.Trim() == "")
            {
                // Only the pickup name and the ID number are required; the remark may be empty.
                MessageDxUtil.ShowTips("提货人不能为空！");
                return;
            }
            if (txtIdCard.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("证件号码不能为空！");
                return;
            }
            FreightDirectsInfo directsInfo = new FreightDirectsInfo();
            // Builds company-department-station-user joined by hyphens.
            directsInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            directsInfo.OperStation = LoginUserInfo.StationID;
            directsInfo.DirectName = "取消发货提货";
            // Stores the name, ID number and remark as one comma-joined string. For example, name
            // X, ID 1 and an empty remark give "X,1,".
            directsInfo.Description = txtTakeName.Text.Trim() + "," + txtIdCard.Text.Trim() + "," + txtRemark.Text.Trim();
            directsInfo.OperType = "系统";
            directsInfo.IfPublic = "0";

            FreightEventInfo eventinfo = new FreightEventInfo();

            // Sends IDS as the caller gave it, not the quoted list used in the query.
            if (CallerFactory<ICommonFunctionService>.Instance.QXFHException(IDS, directsInfo, "0"))
            {
                MessageDxUtil.ShowTips("处理成功");
                // Disabling confirm prevents a second submission, and enabling print allows a
                // reprint. The form then prints right away from dtDown.
                btnPrint.Enabled = true;
                btnConfirm.Enabled = false;
                lblTip.Text = "办理成功";
                lblTip.ForeColor = Color.Green;
                PrintFreightBill pr = new PrintFreightBill();
                pr.PrintQXFHTH(dtDown, LoginUserInfo.FullName, txtIdCard.Text.Trim());
            }
            else
            {
                // On failure the confirm button stays enabled, so the user can try again.
                MessageDxUtil.ShowTips("处理失败,请重新查询后重试操作");
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int iSelect = winGridView1.gridView1.FocusedRowHandle;
            // Row handles below zero are not data rows, so nothing opens for them.
            if (iSelect < 0) return;
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hInfo = winGridView1.gridView1.CalcHitInfo(pt);
            // Ignores double-clicks that land outside a row cell, for example on a header.
            if (!hInfo.InRowCell)
            {
                return;
            }
            DataRow dr = winGridView1.gridView1.GetDataRow(iSelect);
            string billid = dr["BillID"].ToString();
            // Opens the detail form only when the focused column carries the caption that BindData
            // gives to BillId, and only when the row's BillID is not empty.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = billid;
                    frm.ShowDialog();
                }
            }
        }
        #endregion

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintFreightBill pr = new PrintFreightBill();
            // Uses the same arguments as the print after confirmation, so it reads the current
            // dtDown and the current ID number text.
            pr.PrintQXFHTH(dtDown, LoginUserInfo.FullName, txtIdCard.Text.Trim());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns OK to the caller whether or not a confirmation succeeded.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip contextMenuStrip1;
        private WinGridView winGridView1;
        private SimpleButton btnConfirm;
        private SimpleButton btnPrint;
        private LabelControl labelControl9;
        private TextEdit txtIdCard;
        private LabelControl labelControl6;
        private TextEdit txtTakeName;
        private LabelControl labelControl5;
        private TextEdit txtRemark;
        private LabelControl lblTip;
        private SimpleButton btnClose;

        /// <summary>
        /// Disposes the designer components container, and then the base form.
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
        /// Designer layout. Reprint starts disabled and the status label starts red, until a
        /// confirmation succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.winGridView1 = new WinGridView();
            this.btnConfirm = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.labelControl9 = new LabelControl();
            this.txtIdCard = new TextEdit();
            this.labelControl6 = new LabelControl();
            this.txtTakeName = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.txtRemark = new TextEdit();
            this.lblTip = new LabelControl();
            this.btnClose = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(61, 4);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = new Dictionary<string, string>();
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new Point(12, 12);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = false;
            this.winGridView1.Size = new Size(825, 294);
            this.winGridView1.TabIndex = 33;
            this.winGridView1.OnGridViewMouseDoubleClick += new EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnConfirm.Location = new Point(498, 353);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(99, 26);
            this.btnConfirm.TabIndex = 36;
            this.btnConfirm.Text = "确认提货";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new Point(612, 353);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(99, 26);
            this.btnPrint.TabIndex = 40;
            this.btnPrint.Text = "补打";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl9.Location = new Point(464, 321);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(28, 17);
            this.labelControl9.TabIndex = 43;
            this.labelControl9.Text = "备注";
            // 
            // txtIdCard
            // 
            this.txtIdCard.Location = new Point(251, 318);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.txtIdCard.Properties.Appearance.Options.UseFont = true;
            this.txtIdCard.Size = new Size(207, 22);
            this.txtIdCard.TabIndex = 45;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl6.Location = new Point(189, 321);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(56, 17);
            this.labelControl6.TabIndex = 42;
            this.labelControl6.Text = "证件号码";
            // 
            // txtTakeName
            // 
            this.txtTakeName.Location = new Point(60, 318);
            this.txtTakeName.Name = "txtTakeName";
            this.txtTakeName.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.txtTakeName.Properties.Appearance.Options.UseFont = true;
            this.txtTakeName.Size = new Size(123, 22);
            this.txtTakeName.TabIndex = 44;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl5.Location = new Point(12, 321);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(42, 17);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "提货人";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(498, 318);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new Size(339, 22);
            this.txtRemark.TabIndex = 46;
            // 
            // lblTip
            // 
            this.lblTip.Appearance.Font = new Font("Tahoma", 18F);
            this.lblTip.Appearance.ForeColor = Color.Red;
            this.lblTip.Location = new Point(41, 350);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(72, 29);
            this.lblTip.TabIndex = 41;
            this.lblTip.Text = "办理中";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Location = new Point(728, 353);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(99, 26);
            this.btnClose.TabIndex = 40;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmQXFHTH
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(849, 391);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtIdCard);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtTakeName);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmQXFHTH";
            this.Text = "提货确认";
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
