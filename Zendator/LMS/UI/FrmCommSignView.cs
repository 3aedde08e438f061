/*
 * Shows, for the one download code given to the constructor, each bill row of that download joined
 * with its freight data, plus totals under the grid. FormOnLoad calls BindData. BindData builds
 * the filter in GetConditionSql, runs the query through the download service, binds the result and
 * fills the total labels in getTotal. The grid's refresh, the Excel import callback and a changed
 * advanced search all run BindData again. dtDown is the shared result that export and totals read.
 * Grid events format dates, amounts and sign state, colour "B" rows red, and open bill details on
 * a double-click.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;


using System.Data;

using System.Linq;
using System.Windows.Forms;

using Zendator.LMS;
using Zendator.LMS.UI;
using BMap.NET.WindowsForm;
using System.IO;
using Zendator.LMS.Entity;
using System.Drawing;


using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 转账下载回签
    /// </summary>
    public partial class FrmCommSignView : MELNEMEX.Framework.BaseUI.BaseDock
    {

        /// <summary>
        /// Set once in the constructor and added to every filter, so a query never leaves this
        /// download.
        /// </summary>
        private string DownID;//下载单号
        /// <summary>
        /// Replaced on each BindData; export and getTotal always read the latest result.
        /// </summary>
        private DataTable dtDown;
        private string moduleName = "运单主表";
        /// <summary>
        /// Null until the advanced search dialog raises ConditionChanged; btnSearch_Click sets it
        /// back to null.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use and then reused, so the dialog keeps its state between openings.
        /// </summary>
        FrmAdvanceSearch dlg;
        public FrmCommSignView(string id)
        {
            DownID = id;
            InitializeComponent();

            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // These handlers sit on the inner gridView1, so they run again for each new data
            // source that BindData sets.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            // Turns off the add, edit and delete menus that the designer enables, so the grid can
            // only be viewed.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;

        }
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Reads the raw cell value, not the display text, so red marks "B" rows even though
            // CustomColumnDisplayText replaces the "B" text.
            string strSignState = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "SIGNSTATE").ToString();
            if (strSignState == "B")
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string s = "";
            // DateTime cells that are DBNull or on or before 1900-1-1 show blank. AccountDate
            // shows the date only, and other date columns also show hours and minutes.
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.DateTime?))
            {
                s = e.Column.FieldName;
                if (e.Value != null)
                {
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
            // A decimal cell that is zero or DBNull shows blank. For example, an amount of 0 shows
            // empty and 12.5 keeps its default text.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                s = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }

                }
            }
            // "B" and "Y" each get their own text, and any other non-null value, including an
            // empty string, gets the third text. A null value keeps the default text.
            if (e.Column.FieldName == "SIGNSTATE")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "B")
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

        }
        private void gridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            // Every new data source resets all columns to width 100, so a custom width must be set
            // after binding.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
            }

        }
        /// <summary>
        /// Looks the column up by field name; if no such column exists, the call does nothing.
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
        /// The data loads here, after the controls exist, rather than in the constructor; the
        /// window is fixed in size.
        /// </summary>
        public override void FormOnLoad()
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            BindData();
        }
        private void InitDictItem()
        {

        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export receives the whole query result, not just the rows shown on screen.
            winGridView1.AllToExport = this.dtDown;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }


        private string GetConditionSql()
        {
            // With no advanced condition, the filter is just b.DownBillCode = DownID. With one,
            // "Where" is removed from the built SQL, and DownID is added with its single quotes
            // doubled; for example, O'K becomes 'O''K'.
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();

                condition.AddCondition("b.DownBillCode", DownID, SqlOperator.Equal);

            }
            // Removes the keyword because BindData adds its own " where " in front.
            string whereCondition = condition.BuildConditionSql().Replace("Where", "");
            if (this.advanceCondition != null)
            {
                whereCondition += " AND b.DownBillCode = '" + DownID.Replace("'", "''") + "'";
            }
            return whereCondition;
        }

        private void BindData()
        {


            //定义默认指定要显示的列
            winGridView1.DisplayColumns = "BillID,Saddress,Eaddress,Senddate,"
                + " SignDate,AccountDate,SName,Sphone,Payment,Carriage,SHFValue,BFValue,Commision,TSumPoundage,StationPoundage,centerPoundage,TThirdPoundage,TCommison,SignState";
            //定义列别名
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("Eaddress", "到达地");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("SignDate", "回签日期");
            winGridView1.AddColumnAlias("AccountDate", "转账日期");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("SHFValue", "送货费");
            winGridView1.AddColumnAlias("BFValue", "送货费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("Tpoundage", "手续费");
            winGridView1.AddColumnAlias("TSumPoundage", "总手续费");
            winGridView1.AddColumnAlias("StationPoundage", "发货网点手续费");
            winGridView1.AddColumnAlias("centerPoundage", "公司手续费");
            winGridView1.AddColumnAlias("TThirdPoundage", "下沉手续费");
            winGridView1.AddColumnAlias("TCommison", "实发代收款");
            winGridView1.AddColumnAlias("SignState", "回签状态");
            string strConditionSql = GetConditionSql();
            //查询sql
            string sql = "select a.ID,BillID,Saddress,Eaddress,Convert(varchar(10),sendDate,121) as Senddate,"
                + "Convert(varchar(10),TakeDate,121) as TakeDate,b.SignDate,Convert(varchar(10),b.AccountDate,121) as AccountDate,SName,Sphone,Payment,a.Carriage,a.SHFValue,a.BFValue,case payment when '代扣' then (Carriage+ShfValue) else 0 end as DKCarriage,Commision,"
                + "Tpoundage,(Tpoundage) TSumPoundage,StationPoundage,(Tpoundage-StationPoundage-isnull(TThirdPoundage,0)) centerPoundage,TThirdPoundage,TCommison,"
                + "c.SumBill,c.SumCommision,c.SumPoundage,"
                + "c.SumDkCarriage,c.SumPutOut,c.DownBillCode,b.SignState from v_freightInfo a"
                + " inner join TFin_SCardDownloaddetail b with(nolock) on a.id=b.billpkid "
                + " inner join TFin_SCardDownload c with(nolock) on c.Id=b.DownBillCode ";
            // In the SELECT, DKCarriage is Carriage+ShfValue for the '代扣' payment and 0 otherwise.
            // centerPoundage is Tpoundage minus StationPoundage minus TThirdPoundage, with null
            // counted as 0: 10, 3 and null give 7. The c.Sum* header values repeat on every row.
            sql += " where " + strConditionSql;
            // Sorts rows by sender and then by bill number.
            sql += " order by SName,BillID";
            this.dtDown = CallerFactory<ISCardDownloadService>.Instance.SqlTable(sql);
            this.winGridView1.DataSource = this.dtDown;
            this.winGridView1.PrintTitle = "有卡下载查看";
            // Assumes grid column j matches table column j and that the grid has at least as many
            // columns as the table.
            for (int j = 0; j < this.dtDown.Columns.Count; j++)
            {
                this.winGridView1.gridView1.Columns[j].OptionsColumn.AllowEdit = false;
            }

            // When there are no rows, only a tip is shown, and the labels keep their earlier or
            // designer text. Otherwise the filter makes every row share one DownBillCode, so the
            // code is read from the first row.
            if (this.dtDown.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");

            }
            else
            {
                getTotal();
                this.lblDownId.Text = this.dtDown.Rows[0]["DownBillCode"].ToString();
            }
        }

        private void getTotal()
        {

            // These labels are summed from the fetched rows with DataTable.Compute, not taken from
            // the c.Sum* header columns. The empty filter string means all rows. A column with
            // only DBNull sums to DBNull, which Convert.ToString shows as an empty label.
            this.lblSumBill.Text = dtDown.Rows.Count.ToString();
            this.lblSumCommision.Text = Convert.ToString(dtDown.Compute("Sum(Commision)", ""));
            this.lblSumPoundage.Text = Convert.ToString(dtDown.Compute("Sum(TPoundage)", ""));
            this.lblSumDKCarriage.Text = Convert.ToString(dtDown.Compute("Sum(DkCarriage)", ""));
            this.lblSumPutOut.Text = Convert.ToString(dtDown.Compute("Sum(TCommison)", ""));

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Drops any advanced condition, so the query goes back to the download filter alone.
            this.advanceCondition = null;
            BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search control runs the same path as the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked for in the application startup folder under the name built
            // from moduleName. After an import, the callback reloads the grid.
            string moduleName = string.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(moduleName, Path.Combine(Application.StartupPath, moduleName));
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.dlg == null)
            {
                // The field types, aliases and column list come from the freight bill service, so
                // advanced conditions use freight bill fields. GetConditionSql still adds the
                // download filter to them.
                dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition stays in use for later refreshes until btnSearch_Click clears it.
            this.advanceCondition = condition;
            this.BindData();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Closes with OK so that a caller using ShowDialog can see the form was closed through
            // this button.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int currentRow = this.winGridView1.gridView1.FocusedRowHandle;

            // A negative handle means no data row has focus, such as a group row.
            if (currentRow < 0)
            {
                return;
            }
            // Hit-tests the mouse position so that double-clicks on headers or empty space are
            // ignored.
            Point gridPoint = winGridView1.PointToClient(MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(gridPoint);
            if (!info.InRowCell)
            {
                return;
            }
            string billid;
            DataRow dr = this.winGridView1.gridView1.GetDataRow(currentRow);
            billid = dr["BillID"].ToString();
            // Matches on the caption, so this depends on the "票号" alias that BindData gives to
            // BillId; changing that alias stops the details from opening.
            string currentColumn = this.winGridView1.gridView1.FocusedColumn.Caption.ToString();
            if (currentColumn == "票号")
            {
                // A bill with an empty id opens nothing.
                if (billid != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects() ;

                    frm.billid = billid;
                    frm.ShowDialog();
                }
            }
        }
    }
}
