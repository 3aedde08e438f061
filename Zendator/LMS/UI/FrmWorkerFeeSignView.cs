/*
 * Shows the detail rows of one worker fee download bill in a read-only grid: card account, name,
 * bank, date, FactMoney amount, truck number, fee type and sign state. The constructor stores the
 * bill id and wires the grid events, and FormOnLoad calls BindData. BindData builds a filter from
 * either the advanced search condition or the bill id, joins the detail, download and record
 * tables, and binds the result. Refresh, search, advanced search and Excel import all reload
 * through BindData. Display handlers blank out empty dates and zero amounts, turn the sign state
 * code into text and draw state B rows in red.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS;

using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Runtime.Serialization.Json;
using System.Web;
using DevExpress.XtraBars.Alerter;
using System.IO.MemoryMappedFiles;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Runtime.Remoting.Contexts;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// The only exit is the Close button, which returns DialogResult.OK.
    /// </summary>
    public class FrmWorkerFeeSignView : BaseDock
    {
        /// <summary>
        /// Used only to build the Excel import template name, 运单主表-模板.xls, in the startup folder.
        /// </summary>
        private string moduleName = "运单主表";
        
        /// <summary>
        /// Download bill id passed to the constructor; it filters the query whenever no advanced
        /// condition is set.
        /// </summary>
        string DownID;
        /// <summary>
        /// Last table loaded by BindData; it is bound to the grid and read for the bill code label.
        /// </summary>
        DataTable dtDown;
        /// <summary>
        /// Set by the advanced search dialog. When non-null it replaces the bill-id filter
        /// entirely; btnSearch_Click clears it.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use and then kept, so the advanced search dialog keeps its setup and
        /// its single handler across openings.
        /// </summary>
        private FrmAdvanceSearch dlg = null;

        private ContextMenuStrip contextMenuStrip1;
        private WinGridView winGridView1;
        private GroupBox groupBox1;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton btnConfirm;
        private LabelControl lblSumPutOut;
        private LabelControl lblSumDKCarriage;
        private LabelControl lblSumPoundage;
        private LabelControl lblSumCommision;
        private LabelControl lblSumBill;
        private LabelControl labelControl5;
        private LabelControl lblDownId;
        private LabelControl labelControl7;
        private System.ComponentModel.IContainer components = null;
        
        public FrmWorkerFeeSignView(string id)
        {
            DownID = id;
            InitializeComponent();

            InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;

            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;

            // On every data source change all columns are reset to width 100. BindData then calls
            // BestFit on each column after binding, so the fitted widths are the ones that end up
            // shown.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            // Overrides the designer settings, which turn these menus on, so the grid offers no
            // add, edit or delete.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;

        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Uses the upper-case field name, as BindData does when it looks up FACTMONEY.
            string signState = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "SIGNSTATE").ToString();
            // B is the state shown as 下载撤消 by the display text handler; only those rows are drawn
            // red.
            if (signState == "B")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string fieldName;
            // DBNull and dates on or before 1900-01-01 show as blank. AccountDate shows only the
            // date; other date columns also show the time, so a value at 14:05 appears as the date
            // followed by 14:05.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull is tested first, so Convert.ToDateTime is never called on it.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        if (e.Column.FieldName == "AccountDate")
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                }
            }
            // Zero or DBNull amounts show as blank, so a 0.00 fee cell looks empty; nonzero
            // amounts keep the grid's default text.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0m)
                    {
                        e.DisplayText = "";
                    }
                }
            }

            // B shows 下载撤消 and Y shows 回签成功. Any other non-null value, including DBNull, whose
            // text is empty, shows 未回签.
            if (e.Column.FieldName == "SIGNSTATE")
            {
                if (e.Value!=null)
                    if(e.Value.ToString() == "B")
                    {
                        e.DisplayText = "下载撤消";
                    }
                    else if (e.Value.ToString() == "Y")
                    {
                        e.DisplayText = "回签成功";
                    }
                    else
                    {
                        e.DisplayText = "未回签";
                    }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
            }
        }
        /// <summary>
        /// Sets one column's width by field name; it does nothing when no such column exists.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
            
        }

        /// <summary>
        /// Fixes the window size and loads the data once when the form opens.
        /// </summary>
        public override void FormOnLoad()
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            BindData();
        }

        /// <summary>
        /// 初始化数据字典到下拉菜单
        /// </summary>
        private void InitDictItem()
        {
            
        }


        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {

            winGridView1.AllToExport = winGridView1.DataSource as DataTable;

        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// With no advanced condition, the filter is b.DownBillCode equal to the bill id. The Where
        /// that BuildConditionSql produces is stripped so that BindData can prepend its own where.
        /// String.Replace is case-sensitive and removes each occurrence of that text.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("b.DownBillCode", DownID, SqlOperator.Equal);
            }

            string strSql = condition.BuildConditionSql().Replace("Where", "");
            return strSql;
        }
        private void BindData()
        {
            // Nine columns are visible. ID, SumBill and SumPutOut are selected by the query but
            // are not listed here.
            this.winGridView1.DisplayColumns = "Account,AccountName,DownBillCode,Banktype,AddTime,FactMoney,TruckNum,FeeType,SignState";

            this.winGridView1.AddColumnAlias("Account", "卡号");
            this.winGridView1.AddColumnAlias("AccountName", "户名");
            this.winGridView1.AddColumnAlias("DownBillCode", "下载单号");
            this.winGridView1.AddColumnAlias("Banktype", "银行");
            this.winGridView1.AddColumnAlias("AddTime", "发生日期");
            this.winGridView1.AddColumnAlias("FactMoney", "装卸费");
            this.winGridView1.AddColumnAlias("TruckNum", "车次号");
            this.winGridView1.AddColumnAlias("FeeType", "费用类型");
            this.winGridView1.AddColumnAlias("SignState", "回签状态");

            string strSql = GetConditionSql();

            // Detail rows b drive the query; the download header c and fee record a are left
            // joined, so a detail row still appears with nulls when either is missing. AddTime is
            // converted with style 121 into varchar(10), which keeps only yyyy-mm-dd as text, so
            // the date display handler does not apply to it.
            var sqlSelect = "select b.Account,b.AccountName,c.DownBillCode,c.Banktype,a.ID,Convert(varchar(10),a.AddTime,121) as AddTime,b.FactMoney,c.SumBill,c.SumPutOut,a.TruckNum,a.FeeType,SignState" +
                " from TFin_WorkerDownDetail b with(nolock)" +
                " left join TFin_WorkerFeeDown c with(nolock) on c.Id=b.DownBillCode" +
                " left join TFin_WorkerFeeRecord a on b.WorkerFeeRID=a.ID ";
            sqlSelect += " where " + strSql ;
            // Ordered by account name, then by bill code.
            sqlSelect += " order by AccountName,DownBillCode";

            dtDown = CallerFactory<ISCardDownloadService>.Instance.SqlTable(sqlSelect);


            this.winGridView1.DataSource = dtDown;

            this.winGridView1.PrintTitle = "装卸费下载查看";
            // Indexes grid columns by position up to the table's column count, which assumes one
            // grid column per table column. Each column is made read-only and fitted to its
            // content.
            for (int i = 0; i < dtDown.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;//编辑状态
                winGridView1.gridView1.Columns[i].BestFit();
            }

            //统计合计行
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // The footer sums FactMoney over the loaded rows; the column is looked up as
            // FACTMONEY.
            winGridView1.gridView1.Columns["FactMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
          
            
            // With no rows, a tip is shown and lblDownId keeps its previous text. Otherwise it
            // shows the first row's bill code, which is the same for every row under the bill-id
            // filter.
            if (dtDown.Rows.Count <= 0)
                MessageDxUtil.ShowTips("无查询记录！");
            else
                lblDownId.Text = dtDown.Rows[0]["DownBillCode"].ToString();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the next load filter by the bill id again.
            advanceCondition = null;
            BindData();
        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same search; the handler does not read its arguments, so null is
                // enough.
                this.btnSearch_Click(null, null);
            }
        }
        private void btnImport_Click(object sender, EventArgs e)
        {
            string excelTempName = string.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(excelTempName, Path.Combine(Application.StartupPath, excelTempName));
            // When the import dialog reports new data, the grid reloads.
            dlg.OnRefreshData += new EventHandler(this.ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // Field types, aliases and the offered field list come from the freight bill
                // service. Whatever condition the dialog returns is used by GetConditionSql in
                // place of the bill-id filter.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,"
                                   + "ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,"
                                   + "State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,"
                                   + "SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,"
                                   + "PrivateCode,FillCorp,FillDept,FillStation";
                // Registered only when the dialog is created, so each changed condition reloads
                // the grid once.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // This button is labelled 关闭 in the layout and closes the form with OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused.
            int rowIndex = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowIndex < 0)
            {
                return;
            }

            // Converts the screen mouse position to grid coordinates so the hit test can tell
            // whether the double click landed on a row cell.
            Point pt = this.winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = this.winGridView1.gridView1.CalcHitInfo(pt);
            if (!hitInfo.InRowCell)
            {
                return;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base form.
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
        /// Builds the layout: the grid fills the form, the totals group box is hidden, the Close
        /// button sits at the top right and the bill code labels sit at the top left. Column
        /// aliases start from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWorkerFeeSignView));
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.winGridView1 = new WinGridView();
            this.groupBox1 = new GroupBox();
            this.lblSumPutOut = new LabelControl();
            this.lblSumDKCarriage = new LabelControl();
            this.lblSumPoundage = new LabelControl();
            this.lblSumCommision = new LabelControl();
            this.lblSumBill = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.btnConfirm = new SimpleButton();
            this.lblDownId = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(61, 4);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = (Dictionary<string, string>)resources.GetObject("winGridView1.ColumnNameAlias");
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new Point(12, 35);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new Size(1186, 635);
            this.winGridView1.TabIndex = 33;
            this.winGridView1.OnGridViewMouseDoubleClick += new EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.lblSumPutOut);
            this.groupBox1.Controls.Add(this.lblSumDKCarriage);
            this.groupBox1.Controls.Add(this.lblSumPoundage);
            this.groupBox1.Controls.Add(this.lblSumCommision);
            this.groupBox1.Controls.Add(this.lblSumBill);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Location = new Point(12, 623);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1185, 47);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // lblSumPutOut
            // 
            this.lblSumPutOut.Appearance.Font = new Font("Tahoma", 10F);
            this.lblSumPutOut.Location = new Point(861, 20);
            this.lblSumPutOut.Name = "lblSumPutOut";
            this.lblSumPutOut.Size = new Size(28, 17);
            this.lblSumPutOut.TabIndex = 21;
            this.lblSumPutOut.Text = "实发";
            // 
            // lblSumDKCarriage
            // 
            this.lblSumDKCarriage.Appearance.Font = new Font("Tahoma", 10F);
            this.lblSumDKCarriage.Location = new Point(693, 21);
            this.lblSumDKCarriage.Name = "lblSumDKCarriage";
            this.lblSumDKCarriage.Size = new Size(56, 17);
            this.lblSumDKCarriage.TabIndex = 20;
            this.lblSumDKCarriage.Text = "代扣运费";
            // 
            // lblSumPoundage
            // 
            this.lblSumPoundage.Appearance.Font = new Font("Tahoma", 10F);
            this.lblSumPoundage.Location = new Point(457, 21);
            this.lblSumPoundage.Name = "lblSumPoundage";
            this.lblSumPoundage.Size = new Size(42, 17);
            this.lblSumPoundage.TabIndex = 19;
            this.lblSumPoundage.Text = "手续费";
            // 
            // lblSumCommision
            // 
            this.lblSumCommision.Appearance.Font = new Font("Tahoma", 10F);
            this.lblSumCommision.Location = new Point(262, 21);
            this.lblSumCommision.Name = "lblSumCommision";
            this.lblSumCommision.Size = new Size(4, 16);
            this.lblSumCommision.TabIndex = 18;
            this.lblSumCommision.Text = " ";
            // 
            // lblSumBill
            // 
            this.lblSumBill.Appearance.Font = new Font("Tahoma", 10F);
            this.lblSumBill.Location = new Point(60, 21);
            this.lblSumBill.Name = "lblSumBill";
            this.lblSumBill.Size = new Size(42, 17);
            this.lblSumBill.TabIndex = 17;
            this.lblSumBill.Text = "单数：";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl5.Location = new Point(21, 21);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(42, 17);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "单数：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl4.Location = new Point(797, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(70, 17);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "实发合计：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl3.Location = new Point(598, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(98, 17);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "代扣运费合计：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl2.Location = new Point(377, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(84, 17);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "手续费合计：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl1.Location = new Point(182, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(84, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "代收款合计：";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnConfirm.Location = new Point(1099, 3);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(99, 26);
            this.btnConfirm.TabIndex = 36;
            this.btnConfirm.Text = "关闭";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // lblDownId
            // 
            this.lblDownId.Appearance.Font = new Font("Tahoma", 10F);
            this.lblDownId.Location = new Point(106, 12);
            this.lblDownId.Name = "lblDownId";
            this.lblDownId.Size = new Size(42, 17);
            this.lblDownId.TabIndex = 38;
            this.lblDownId.Text = "手续费";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl7.Location = new Point(30, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(70, 17);
            this.labelControl7.TabIndex = 37;
            this.labelControl7.Text = "下载单号：";
            // 
            // FrmWorkerFeeSignView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1210, 682);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.lblDownId);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmWorkerFeeSignView";
            this.Text = "装卸费下载回签";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
