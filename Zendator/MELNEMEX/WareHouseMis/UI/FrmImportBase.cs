/*
 * Runs the shared Excel import dialog. Browsing checks the extension, reads the sheet into a table
 * and lets the subclass reshape it in ToPreview. The grid then shows it with sums on SumColumns.
 * Saving asks for confirmation, disables the form and calls the subclass's SaveData. dataPreview
 * is the state shared between preview and save. Cell and HasColumn let subclasses find a column
 * under any of several header spellings.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// Excel导入对话框的公共部分（同 FrmImportPOSNew / FrmImportXYPOS_Old 的界面与流程）：
    /// 浏览选择 .xls/.xlsx 后读取第一个工作表（首行为列名）转成预览表显示，保存时由子类写入数据库，
    /// 导入成功时 DialogResult 为 OK（调用方据此刷新）。模板文件在程序目录中，点击链接打开。
    /// </summary>
    public class FrmImportBase : BaseForm
    {
        /// <summary>预览（也是保存所用）的数据</summary>
        protected DataTable dataPreview = new DataTable();

        public FrmImportBase()
        {
            InitializeComponent();
            // Grid columns come from whatever table is bound, since each subclass's preview has
            // its own columns.
            gridView1.OptionsBehavior.AutoPopulateColumns = true;
        }

        /// <summary>模板文件名（程序目录下）</summary>
        protected string TemplateFile
        {
            // The link text is the template file name itself, so setting it both labels the link
            // and picks the file opened under the program directory.
            get { return lnkExcel.Text; }
            set { lnkExcel.Text = value; }
        }

        /// <summary>把工作表的行转成预览行；子类实现</summary>
        protected virtual DataTable ToPreview(DataTable sheet)
        {
            // By default the sheet passes through unchanged.
            return sheet;
        }

        /// <summary>预览表中要显示合计的列</summary>
        protected virtual string[] SumColumns
        {
            // Each name must match a column of the preview table, because ViewData looks up grid
            // columns by name after repopulating them.
            get { return new string[0]; }
        }

        /// <summary>把预览的数据写入数据库，成功返回 true；子类实现（提示由子类给出）</summary>
        protected virtual bool SaveData()
        {
            return false;
        }

        /// <summary>
        /// 取一行中第一个存在的列（按去掉首尾空格后的列名比较）的值，没有这些列时为空串
        /// </summary>
        protected static string Cell(DataRow row, params string[] headers)
        {
            // Headers are tried in the given order, so with ("交易时间", "交易日期") both present, the
            // first wins. Column names are trimmed, so " 终端号 " still matches. A DBNull cell yields
            // an empty string.
            foreach (string header in headers)
            {
                foreach (DataColumn column in row.Table.Columns)
                {
                    if (column.ColumnName.Trim() == header)
                    {
                        return row[column].ToString().Trim();
                    }
                }
            }
            return "";
        }

        /// <summary>工作表是否有这些列之一</summary>
        protected static bool HasColumn(DataTable table, params string[] headers)
        {
            foreach (DataColumn column in table.Columns)
            {
                if (Array.IndexOf(headers, column.ColumnName.Trim()) >= 0) return true;
            }
            return false;
        }

        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A missing file or a failure to start it only shows a warning.
                System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, TemplateFile));
            }
            catch (Exception)
            {
                MessageDxUtil.ShowWarning("文件打开失败");
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            string path = FileDialogHelper.OpenExcel();
            if (!string.IsNullOrEmpty(path))
            {
                txtFilePath.Text = path;
                ViewData();
            }
        }

        private bool IsExcel()
        {
            // ToLower makes the check case-insensitive, so ".XLSX" passes. An empty path has no
            // extension and is rejected with a tip.
            string ext = Path.GetExtension(txtFilePath.Text).ToLower();
            if (ext != ".xls" && ext != ".xlsx")
            {
                MessageDxUtil.ShowTips("请选择指定的Excel文件");
                return false;
            }
            return true;
        }

        private void ViewData()
        {
            if (!IsExcel()) return;
            try
            {
                dataPreview = ToPreview(AsposeExcelTools.ExcelToDataTable(txtFilePath.Text));
                gridControl1.DataSource = dataPreview;
                // Widens the row header to fit the row numbers drawn in
                // gridView1_CustomDrawRowIndicator.
                gridView1.IndicatorWidth = 50;
                // Must run before the summary loop, so the preview's columns exist when they are
                // looked up by name.
                gridView1.PopulateColumns();
                gridView1.OptionsView.ShowFooter = true;
                foreach (string column in SumColumns)
                {
                    gridView1.Columns[column].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnSaveData_Click(object sender, EventArgs e)
        {
            // The file check comes first, then the confirmation, then the data check, so an empty
            // preview returns silently after the user confirms.
            if (!IsExcel()) return;
            if (MessageDxUtil.ShowYesNoAndWarning("该操作将把数据导入到系统数据库中，是否继续？") != DialogResult.Yes) return;
            if (dataPreview == null || dataPreview.Rows.Count == 0) return;
            // Disabling the form blocks a second Save click while SaveData runs. Both paths below
            // enable it again.
            Enabled = false;
            bool ok;
            try
            {
                ok = SaveData();
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex.Message);
                MessageDxUtil.ShowError(ex.Message);
                Enabled = true;
                return;
            }
            Enabled = true;
            // A false result leaves the dialog open for another try. Only success reports OK to
            // the caller.
            if (ok)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmImportBase_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            gridView1.OptionsBehavior.Editable = false;
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows, which have non-negative handles, are numbered. Numbering is 1-based,
            // so handle 0 shows 1.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnkExcel;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnSaveData;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveData = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkExcel = new System.Windows.Forms.LinkLabel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSaveData);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.txtFilePath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(909, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(814, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveData
            // 
            this.btnSaveData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveData.Location = new System.Drawing.Point(706, 20);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(75, 23);
            this.btnSaveData.TabIndex = 3;
            this.btnSaveData.Text = "保存";
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(600, 20);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(114, 19);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtFilePath.Properties.Appearance.Options.UseFont = true;
            this.txtFilePath.Properties.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(414, 24);
            this.txtFilePath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Excel数据文件";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label2.Location = new System.Drawing.Point(592, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Excel模板：";
            // 
            // lnkExcel
            // 
            this.lnkExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkExcel.AutoSize = true;
            this.lnkExcel.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lnkExcel.Location = new System.Drawing.Point(670, 10);
            this.lnkExcel.Name = "lnkExcel";
            this.lnkExcel.Size = new System.Drawing.Size(117, 18);
            this.lnkExcel.TabIndex = 2;
            this.lnkExcel.TabStop = true;
            this.lnkExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExcel_LinkClicked);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 94);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(909, 428);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // FrmImportBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 534);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lnkExcel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmImportBase";
            this.Load += new System.EventHandler(this.FrmImportBase_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
