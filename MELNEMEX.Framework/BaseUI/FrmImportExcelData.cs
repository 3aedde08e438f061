/*
 * Imports rows from an Excel sheet through a row saver supplied by the caller. The caller sets the
 * template with SetTemplate and subscribes OnDataSave, and optionally OnRefreshData. Choosing a
 * file loads it into the table data, which is also the grid's source. ImportData passes each row
 * to OnDataSave and counts the results. It then removes the saved rows, so the grid keeps only
 * failures and a second import retries just those.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// Excel数据导入对话框：可下载模板，选择Excel文件后显示第一个工作表的数据（首行为列名），
    /// 导入时逐行调用OnDataSave，完成后提示成功/失败条数、只留下失败的行，并触发OnRefreshData
    /// </summary>
    public class FrmImportExcelData : Form
    {
        /// <summary>
        /// 保存一行数据，成功返回true
        /// </summary>
        public delegate bool SaveDataHandler(DataRow dr);

        /// <summary>
        /// 保存一行数据
        /// </summary>
        public event SaveDataHandler OnDataSave;

        /// <summary>
        /// 导入完成后触发（调用方刷新列表）
        /// </summary>
        public event EventHandler OnRefreshData;

        private readonly TextEdit txtFilePath;
        private readonly DataGridView dataGridView1;
        private readonly Label lblStatus;
        /// <summary>
        /// Set only through SetTemplate. If the path is never set, SaveTemplate reports that the
        /// template file is missing.
        /// </summary>
        private string templateFileName;
        private string templateFilePath;
        /// <summary>
        /// The current sheet, shared by the grid and ImportData; it stays null until a file loads.
        /// </summary>
        private DataTable data;

        public FrmImportExcelData()
        {
            Text = "Excel数据导入";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 480);
            ShowInTaskbar = false;

            Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
            Label lblFile = new Label { Text = "Excel文件：", AutoSize = true, Location = new Point(8, 10) };
            txtFilePath = new TextEdit { Location = new Point(80, 7), Width = 430 };
            txtFilePath.Properties.ReadOnly = true;
            SimpleButton btnBrowse = new SimpleButton { Text = "选择文件(&B)", Location = new Point(518, 6), Size = new Size(90, 23) };
            SimpleButton btnTemplate = new SimpleButton { Text = "下载模板(&T)", Location = new Point(614, 6), Size = new Size(90, 23) };
            btnBrowse.Click += (s, e) => SelectFile();
            btnTemplate.Click += (s, e) => SaveTemplate();
            top.Controls.AddRange(new Control[] { lblFile, txtFilePath, btnBrowse, btnTemplate });

            dataGridView1 = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window
            };

            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            lblStatus = new Label { AutoSize = true, Location = new Point(8, 10) };
            SimpleButton btnImport = new SimpleButton { Text = "导入(&I)", Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(588, 6) };
            SimpleButton btnClose = new SimpleButton { Text = "关闭(&X)", Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(670, 6), DialogResult = DialogResult.Cancel };
            btnImport.Click += (s, e) => ImportData();
            bottom.Controls.AddRange(new Control[] { lblStatus, btnImport, btnClose });

            // The fill control is added first, so the top and bottom docked panels take their
            // space before the grid fills the rest.
            Controls.Add(dataGridView1);
            Controls.Add(top);
            Controls.Add(bottom);
            CancelButton = btnClose;
        }

        /// <summary>
        /// 设置模板：模板文件名（下载时的默认文件名）和模板文件路径
        /// </summary>
        public void SetTemplate(string templateFileName, string templateFilePath)
        {
            this.templateFileName = templateFileName;
            this.templateFilePath = templateFilePath;
        }

        private void SaveTemplate()
        {
            // Both an unset path and a missing file give this message; in the first case the path
            // shown is empty.
            if (string.IsNullOrEmpty(templateFilePath) || !File.Exists(templateFilePath))
            {
                MessageDxUtil.ShowTips("模板文件不存在：" + templateFilePath);
                return;
            }
            string file = FileDialogHelper.SaveExcel(templateFileName);
            if (!string.IsNullOrEmpty(file))
            {
                // Overwrites any existing file with the chosen name.
                File.Copy(templateFilePath, file, true);
                MessageDxUtil.ShowTips("模板已保存到：" + file);
            }
        }

        private void SelectFile()
        {
            string file = FileDialogHelper.OpenExcel();
            if (string.IsNullOrEmpty(file))
            {
                return;
            }
            // The path is shown before the file is read. After a failed read, the box shows the
            // new file while data and the grid keep the previous sheet.
            txtFilePath.Text = file;
            try
            {
                LoadFile(file);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError("读取Excel文件出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 读取Excel文件并显示其数据
        /// </summary>
        public void LoadFile(string file)
        {
            // Replaces the whole table, so rows left unsaved from an earlier file are dropped.
            data = AsposeExcelTools.ExcelToDataTable(file);
            dataGridView1.DataSource = data;
            lblStatus.Text = string.Format("共 {0} 行数据", data.Rows.Count);
        }

        /// <summary>
        /// 逐行调用OnDataSave导入已读取的数据，返回成功的行数；成功的行从列表中移除
        /// </summary>
        public int ImportData()
        {
            if (data == null || data.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("请先选择有数据的Excel文件");
                return 0;
            }
            if (OnDataSave == null)
            {
                MessageDxUtil.ShowTips("没有设置数据的保存处理，不能导入");
                return 0;
            }
            int success = 0, fail = 0;
            List<DataRow> saved = new List<DataRow>();
            Cursor = Cursors.WaitCursor;
            try
            {
                foreach (DataRow row in data.Rows)
                {
                    bool ok;
                    try
                    {
                        // With several subscribers all of them run, but only the last handler's
                        // return value counts.
                        ok = OnDataSave(row);
                    }
                    catch (Exception ex)
                    {
                        // An exception from one row is logged and counted as a failure, and the
                        // loop continues with the next row.
                        LogTextHelper.Error(ex);
                        ok = false;
                    }
                    if (ok)
                    {
                        success++;
                        saved.Add(row);
                    }
                    else
                    {
                        fail++;
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            // Removal waits until after the loop because removing rows from data.Rows while
            // enumerating it throws. For example, 10 rows where rows 3 and 7 fail leave those two
            // in the grid.
            foreach (DataRow row in saved)
            {
                data.Rows.Remove(row);
            }
            lblStatus.Text = string.Format("导入成功 {0} 行，失败 {1} 行", success, fail);
            MessageDxUtil.ShowTips(string.Format("导入完成：成功 {0} 行，失败 {1} 行{2}", success, fail, fail > 0 ? "（列表中为失败的行）" : ""));
            // Raised after every import that reaches the loop, even if every row failed.
            OnRefreshData?.Invoke(this, EventArgs.Empty);
            return success;
        }
    }
}
