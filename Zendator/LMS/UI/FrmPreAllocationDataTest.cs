/*
 * Lets a user look up freight pre-allocation records by bill number or by an advanced search
 * condition. Two grids share one set of display handlers: winGridView2 shows the allocation detail
 * rows built by BindData, and winGridView1 shows the transfer records built by BindData2. The
 * search button and Enter key run both queries, while the advanced search dialog refreshes only
 * the detail grid. Clicking a detail row sums its cost columns into lblSumCost, double-clicking
 * opens that bill, and export runs its own service query through the same condition SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Zendator.LMS.UI
{
    public partial class FrmPreAllocationDataTest : BaseDock
    {
        private CListItem[] items;
        /// <summary>
        /// Null means a plain bill-number search. Once the advanced dialog supplies a condition, it
        /// stays in use, including for export, until the search button clears it.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced search and reused afterwards, so its setup and event
        /// subscription happen only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Only false while btnSearch_Click runs, so the "no records" tip appears for button or
        /// Enter searches but not for advanced-search refreshes.
        /// </summary>
        private bool isload = true;
        /// <summary>
        /// Used as the default file name offered when exporting.
        /// </summary>
        private string moduleName = "运费预分配查询";

        public FrmPreAllocationDataTest()
        {
            InitializeComponent();
            InitDictItem();
            // Both grids are wired to the same display, style and data-source handlers, so the
            // date, station and freight type formatting applies to each.
            winGridView2.OnRefresh += new EventHandler(winGridView2_OnRefresh);
            this.winGridView2.AppendedMenu = this.contextMenuStrip1;
            this.winGridView2.ShowLineNumber = true;
            this.winGridView2.BestFitColumnWith = false;
            this.winGridView2.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView2.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView2.gridView1.RowCellStyle += gridView1_RowCellStyle;

            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            // The layout key combines the form name with the login user ID, so each user keeps a
            // separate column layout for this grid.
            this.winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();
            // The transfer grid is read-only here: its add, edit and delete menu entries are
            // hidden.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Date columns whose value is null are left with the grid's default text.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                var columnname = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-01-01 show as blank, so placeholder
                    // dates do not appear. A value such as 2023-03-05 14:07:33 shows as
                    // "2023-03-05 14:07".
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // Station IDs are swapped for names by a linear scan of CityListDataTable. The first
            // matching StationID wins, and an ID with no match keeps its raw text.
            if (e.Column.FieldName == "StartStation" || e.Column.FieldName == "EndStation" || e.Column.FieldName == "TakeStation")
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
            // Only the four listed freight type codes get a label. Any other non-null code is
            // displayed unchanged.
            if (e.Column.FieldName == "FreightType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "SNZD")
                {
                    e.DisplayText = "省内直达";
                }
                else if (e.Value.ToString() == "SNZZ")
                {
                    e.DisplayText = "省内中转";
                }
                else if (e.Value.ToString() == "SWZD")
                {
                    e.DisplayText = "省外直达";
                }
                else if (e.Value.ToString() == "SWZZ")
                {
                    e.DisplayText = "省外中转";
                }
            }
        }
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
        }

        #region gridView1_DataSourceChanged

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // This handler is attached to both grids but only resizes winGridView2. It does
            // nothing while that grid has no columns or no rows, and otherwise sets every column
            // to 100 and SendDate to 110.
            if (this.winGridView2.gridView1.Columns.Count > 0 && this.winGridView2.gridView1.RowCount > 0)
            {
                foreach (GridColumn col in this.winGridView2.gridView1.Columns)
                {
                    col.Width = 100;
                }
                SetGridColumWidth("SendDate", 110);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = this.winGridView2.gridView1.Columns.ColumnByFieldName(columnName);
            // A field name that is not among the grid's columns is ignored rather than raising an
            // error.
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion

        public override void FormOnLoad()
        {

        }

        #region InitDictItem
        private void InitDictItem()
        {
        }
        #endregion

        private void winGridView2_OnRefresh(object sender, EventArgs e)
        {
            
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        #region GetConditionSql
        /// <summary>
        ///获取查询语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // With no advanced condition, the fragment becomes an equality test on a.BillID
            // against the trimmed bill number box. It is still built when the box is empty.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("a.BillID", txtBillID.Text.Trim(), SqlOperator.Equal);
            }

            // The "Where" keyword is removed so callers can place the fragment after their own
            // WHERE or inside a subquery.
            string sql = condition.BuildConditionSql().Replace("Where", "");
            return sql;
        }
        #endregion

        //异动表
        private void BindData2()
        {
            // The transfer grid shows only these columns. The aliases added after the service's
            // alias list override it for these fields.
            winGridView1.DisplayColumns = "BillID,Payment,Carriage,ThirdBillCode,TransferCost,TransferMoney,TransferDate,TakeMoney,TransferSHF,JSDate,IsValid,IsYD";
            winGridView1.ColumnNameAlias = CallerFactory<IPreAllocationDataService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("Payment", "结算方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("ThirdBillCode", "中转单号");
            winGridView1.AddColumnAlias("TransferCost", "中转费");
            winGridView1.AddColumnAlias("TransferMoney", "转出已收/已支");
            winGridView1.AddColumnAlias("TransferDate", "转出记账日期");
            winGridView1.AddColumnAlias("TakeMoney", "提货已收/已支");
            winGridView1.AddColumnAlias("TransferSHF", "中转送货费");
            winGridView1.AddColumnAlias("JSDate", "结算日期");
            winGridView1.AddColumnAlias("IsValid", "是否有效");
            winGridView1.AddColumnAlias("IsYD", "是否原中转单");
            string sqlWhere = GetConditionSql();

            string billID = txtBillID.Text.Trim().Replace("'", "''");
            // Transfer rows are joined to the freight view by MpkID = ID and filtered on the bill
            // number with single quotes doubled. They are listed in TFin_ThirdAllocation insertion
            // order by a.ID.
            string sql = @"select 
 b.BillID,b.Payment,b.Carriage,a.ThirdBillCode,a.TransferDate,a.TransferCost,TransferMoney,TakeMoney,TransferSHF,JSDate,IsValid,IsYD
from TFin_ThirdAllocation a left join V_FreightInfo b on a.MpkID=b.ID  where billid='" + billID + "' order by a.ID ";
            DataTable dt1 = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dt1;
            this.winGridView1.gridView1.BestFitColumns();
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            winGridView1.PrintTitle = "sssssss";
        }

        //运费分配明细表
        private void BindData()
        {
            // The detail query needs either an advanced condition or a bill number. With neither,
            // the user is told to enter one and the grid keeps its previous data.
            if (advanceCondition == null && txtBillID.Text.Trim()=="")
            {
                MessageDxUtil.ShowTips("请输入票号");
                return;

            }

            //设置需要显示的列 
            winGridView2.DisplayColumns = "SendDate,BillID,StartStation,EndStation,SubCity,Weight,bulk,Payment,Carriage,BalanceCarriage,XXFValue,TaxValue,S_YSDate,SFee,HQMFeeValue,CorpFee,E_YSDate,EFee,FP_Date,ZZCostValue,FreightType,UnloadFee,LoadFee,SHFValue,BFValue,CheckCarriage,CustomID,TakeStation,RedWordType,FP_Type,SWXXFPay,SWXXF,BackSFee,BackSFeeState,BackSFeePutDate,SWXXFPay1,SWXXF1,BackSFee1,FCInHQDate,PSFee,CXPSFee,TransferFee";
            // The service supplies the base column names, and the calls below override or add
            // display names for specific fields.
            winGridView2.ColumnNameAlias = CallerFactory<IPreAllocationDataService>.Instance.GetColumnNameAlias();
            //设置列的显示名称
            winGridView2.AddColumnAlias("EndStation", "到达网点");
            winGridView2.AddColumnAlias("SubCity", "到达站");
            winGridView2.AddColumnAlias("BalanceCarriage", "结算运费");
            winGridView2.AddColumnAlias("TaxValue", "税金");
            winGridView2.AddColumnAlias("CorpFee", "公司分成");
            winGridView2.AddColumnAlias("FreightType", "货运类型");
            winGridView2.AddColumnAlias("HQMFeeValue", "管理费");
            winGridView2.AddColumnAlias("ZZCostValue", "中转费");
            winGridView2.AddColumnAlias("Weight", "重量");
            winGridView2.AddColumnAlias("bulk", "体积");
            winGridView2.AddColumnAlias("FP_Type", "成本模式");
            winGridView2.AddColumnAlias("SWXXFPay", "预省外佣金");
            winGridView2.AddColumnAlias("SWXXF", "预省外佣金");
            winGridView2.AddColumnAlias("BackSFee", "预返利润");



            // These "1" columns hold the SWXXFPay, SWXXF and BackSFee values read from
            // TF_FreightBill. They are aliased so they sit beside the same-named pre-allocation
            // values from TFin_PreAllocationData.
            winGridView2.AddColumnAlias("SWXXFPay1", "主省外佣金");
            winGridView2.AddColumnAlias("SWXXF1", "主省外佣金");
            winGridView2.AddColumnAlias("BackSFee1", "主返利润");
            winGridView2.AddColumnAlias("BackSFeeState", "发放状态");
            winGridView2.AddColumnAlias("BackSFeePutDate", "发放日期");

            winGridView2.AddColumnAlias("S_YSDate", "起站记账");
            winGridView2.AddColumnAlias("E_YSDate", "到站记账");
            winGridView2.AddColumnAlias("FP_Date", "分配日期");
            winGridView2.AddColumnAlias("FCInHQDate", "原返票入库");
            winGridView2.AddColumnAlias("PSFee", "派送费");
            winGridView2.AddColumnAlias("CXPSFee", "城乡配送费");
            winGridView2.AddColumnAlias("TransferFee", "转运费");

            string sqlWhere = GetConditionSql();
            // Quotes are doubled because the bill number is concatenated into both halves of the
            // SQL text.
            string billID = txtBillID.Text.Trim().Replace("'", "''");
            //验单后票
            string sql = @"select a.ID,a.SendDate,a.BillID,a.StartStation,a.EndStation,Case when b.SubCity<>'' and b.SubCity<>b.EAddress then b.SubCity else '' end SubCity,b.Weight,c.[bulk],a.Payment,a.Carriage,a.BalanceCarriage,a.XXFValue,a.TaxValue,S_YSDate,SFee,a.HQMFeeValue,CorpFee,E_YSDate,EFee,FP_Date,a.ZZCostValue,a.FreightType,UnloadFee,LoadFee,a.SHFValue,a.BFValue,a.CheckCarriage,CustomID,a.TakeStation,RedWordType,b.FP_Type,a.SWXXFPay,a.SWXXF,a.BackSFee,BackSFeeState,BackSFeePutDate,c.SWXXFPay SWXXFPay1,c.SWXXF SWXXF1,c.BackSFee BackSFee1,a.FCInHQDate,a.PSFee,a.CXPSFee,a.TransferFee
                                    from TFin_PreAllocationData a left join V_FreightInfo b on a.BillID=b.BillID left join TF_FreightBill c on a.BillID=c.BillID where " + (advanceCondition == null ? "b.BillID='" + billID + "'" : "a.ID in (select ID from TFin_PreAllocationData where " + sqlWhere + ")") + @"  ";
            //验单前
            if (advanceCondition == null) sql += @" union select a.ID,a.SendDate,a.BillID,a.StartStation,a.EndStation,Case when b.SubCity<>'' and b.SubCity<>b.EAddress then b.SubCity else '' end SubCity,b.Weight,c.[bulk],a.Payment,a.Carriage,a.BalanceCarriage,a.XXFValue,a.TaxValue,S_YSDate,SFee,a.HQMFeeValue,CorpFee,E_YSDate,EFee,FP_Date,a.ZZCostValue,a.FreightType,UnloadFee,LoadFee,a.SHFValue,a.BFValue,a.CheckCarriage,CustomID,a.TakeStation,RedWordType,b.FP_Type,a.SWXXFPay,a.SWXXF,a.BackSFee,BackSFeeState,BackSFeePutDate,c.SWXXFPay SWXXFPay1,c.SWXXF SWXXF1,c.BackSFee BackSFee1,a.FCInHQDate,a.PSFee,a.CXPSFee,a.TransferFee
                                    from TFin_PreAllocationData a left join V_FreightInfo b on a.BillID=b.BillID left join TF_FreightBill c on a.BillID=c.BillID where b.RelationBillID='" + billID + "' ";
            
            // For a bill-number search, the SQL unions rows whose freight bill is that number with
            // rows whose RelationBillID is that number. The UNION drops duplicate rows, and the
            // outer select sorts the result by BillID then ID. An advanced condition instead
            // selects pre-allocation IDs matching the fragment, with no union. SubCity shows only
            // when it is non-empty and differs from EAddress; otherwise it is blank.
            DataTable dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable("select * from ("+sql+") a  order by BillID,ID");
            winGridView2.DataSource = dt;
            this.winGridView2.gridView1.BestFitColumns();

            // The tip needs both an empty result and isload false, so advanced-search refreshes
            // with no rows stay silent.
            if (dt.Rows.Count <= 0 && !isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            //开启页脚
            this.winGridView2.gridView1.OptionsView.ShowFooter = true;
            winGridView2.PrintTitle = "运费预分配表报表";
        }
        
        #region 事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes both grids search by the bill number box only.
            advanceCondition = null;
            // isload is lowered only around the two binds so a user-started empty search reports
            // "no records", then it is restored.
            isload = false;
            BindData2();
            BindData();
            isload = true;
        }
        #endregion

        #region SearchControl_KeyUp
        /// <summary>
        /// 按“Enter”也查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same search as the button, including the transfer grid.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        #endregion

        #region 导出Excel
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            //选择保存文件
            string excelPath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            // An empty path means the save dialog was cancelled, and nothing is queried or
            // written.
            if (!string.IsNullOrEmpty(excelPath))
            {
                string sqlstr = GetConditionSql();
                // The export loads entities through the service using the same condition fragment.
                // It does not copy the grid, so for a bill-number search it contains only rows
                // matching a.BillID, not the related-bill rows BindData unions in.
                List<PreAllocationDataInfo> list = CallerFactory<IPreAllocationDataService>.Instance.Find(sqlstr);
                #region  创建表格
                // Column names are the Chinese headers written to the file, and each row below
                // fills them by those exact names. "序号|int" makes the sequence column an integer.
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,票号ID,发货日期,发货站,到达站,提货站,客户编号,运费,结算运费(运费-税金-短途费+保费),"
                    + "短途费,税金((运费+保费+送货费)*税率),发货分成,到货分成,分拣1分成,货运类型(SNZD省内直达,SNZZ省内中转,SWZD,SNZZ),"
                    + "能否分成(提货时标记为1),运费方式,送货费,保费,是否有效,应收记账日期(起站),应收记账日期(到站),应收凭证ID(运费),"
                    + "运费分配日期,运费分配凭证ID,冲红类型,添加时间,分拣2分成,装车费,卸车费,手工检验运费");
                #endregion
                DataRow dr;
                // Sequence numbers start at 1 and follow the list order returned by the service.
                int count = 1;
                for (int i = 0; i < list.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["序号"] = count++;
                    dr["票号"] = list[i].BillID;
                    dr["票号ID"] = list[i].BillPkid;
                    dr["发货日期"] = list[i].SendDate;
                    dr["发货站"] = list[i].StartStation;
                    dr["到达站"] = list[i].EndStation;
                    dr["提货站"] = list[i].TakeStation;
                    dr["客户编号"] = list[i].CustomID;
                    dr["运费"] = list[i].Carriage;
                    dr["结算运费(运费-税金-短途费+保费)"] = list[i].BalanceCarriage;
                    dr["短途费"] = list[i].XXFValue;
                    dr["税金((运费+保费+送货费)*税率)"] = list[i].TaxValue;
                    dr["发货分成"] = list[i].SFee;
                    dr["到货分成"] = list[i].EFee;
                    dr["分拣1分成"] = list[i].CorpFee;
                    dr["货运类型(SNZD省内直达,SNZZ省内中转,SWZD,SNZZ)"] = list[i].FreightType;
                    dr["能否分成(提货时标记为1)"] = list[i].IfAllocation;
                    dr["运费方式"] = list[i].Payment;
                    dr["送货费"] = list[i].SHFValue;
                    dr["保费"] = list[i].BFValue;
                    dr["是否有效"] = list[i].IsValid;
                    dr["应收记账日期(起站)"] = list[i].S_YSDate;
                    dr["应收记账日期(到站)"] = list[i].E_YSDate;
                    dr["应收凭证ID(运费)"] = list[i].YF_VoucherID;
                    dr["运费分配日期"] = list[i].FP_Date;
                    dr["运费分配凭证ID"] = list[i].FP_VoucherID;
                    dr["冲红类型"] = list[i].RedWordType;
                    dr["添加时间"] = list[i].AddTime;
                    dr["分拣2分成"] = list[i].CorpFee2;
                    dr["装车费"] = list[i].LoadFee;
                    dr["卸车费"] = list[i].UnloadFee;
                    dr["手工检验运费"] = list[i].CheckCarriage;
                    dt.Rows.Add(dr);
                }
                try
                {
                    //导出Excel【使用Aspose.Cells】
                    string errMsg = "";
                    // Failures reported through errMsg and thrown exceptions are both shown to the
                    // user. Exceptions are also logged. The file is offered for opening only when
                    // errMsg stays empty.
                    AsposeExcelTools.DataTableToExcel2(dt, excelPath, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(excelPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
        #endregion
        #region 高级查询
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The field types, aliases and selectable columns are fetched once, when the dialog is
            // first built.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IPreAllocationDataService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IPreAllocationDataService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillPkid,SendDate,StartStation,EndStation,TakeStation,CustomID,Carriage,BalanceCarriage,"
                    + "XXFValue,TaxValue,SFee,EFee,CorpFee,FreightType,"
                    + "IfAllocation,Payment,SHFValue,BFValue,IsValid,S_YSDate,E_YSDate,YF_VoucherID,FP_Date,FP_VoucherID,RedWordType,AddTime,CorpFee2,"
                    + "LoadFee,UnloadFee,CheckCarriage";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Each condition from the dialog replaces the stored one and refreshes only the detail
            // grid. The transfer grid keeps its last bill-number results.
            advanceCondition = condition;
            BindData();
        }
        #endregion
        //双击行数据弹出表格
        private void winGridView2_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            //根据票号查询款数据
            int focusedRowHandle = this.winGridView2.gridView1.FocusedRowHandle;//获取编辑行的索引
            // A negative handle means no data row is focused, for example with an empty grid, so
            // nothing opens.
            if (focusedRowHandle < 0)
            {
                return;
            }
            System.Drawing.Point point = this.winGridView2.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView2.gridView1.CalcHitInfo(point);
            // The click position is hit-tested so that double-clicks on headers, footers or blank
            // space do not open the focused row's bill.
            if (!info.InRowCell)
            {
                return;
            }
            String BillID = this.winGridView2.gridView1.GetRowCellValue(focusedRowHandle, "BILLID".ToUpper()).ToString();

            // The focused row's bill number is passed to FrmFreightBillDirects, which is shown
            // modally.
            if (BillID != "")
            {
                FrmFreightBillDirects frmBill = new FrmFreightBillDirects();
                frmBill.billid = BillID;
                frmBill.ShowDialog();
            }
        }  //点击明细求总计
        private void winGridView2_OnGridViewMouseClick(object sender, EventArgs e)
        {
            //根据票号查询款数据
            int focusedRowHandle = this.winGridView2.gridView1.FocusedRowHandle;//获取编辑行的索引
            if (focusedRowHandle < 0)
            {
                return;
            }
            System.Drawing.Point point = this.winGridView2.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView2.gridView1.CalcHitInfo(point);
            if (!info.InRowCell)
            {
                return;
            }
           
            String BillID = this.winGridView2.gridView1.GetRowCellValue(focusedRowHandle, "BILLID".ToUpper()).ToString();
            // Like the double-click handler, this needs a focused data row and a click inside a
            // cell.
            String Corp = this.winGridView2.gridView1.GetRowCellValue(focusedRowHandle, "CorpFee".ToUpper()).ToString();
            String EFee = this.winGridView2.gridView1.GetRowCellValue(focusedRowHandle, "EFee".ToUpper()).ToString();
            String HQMFee = this.winGridView2.gridView1.GetRowCellValue(focusedRowHandle, "HQMFeeValue".ToUpper()).ToString();
            String LoadFee = this.winGridView2.gridView1.GetRowCellValue(focusedRowHandle, "LoadFee".ToUpper()).ToString();
            String UnloadFee = this.winGridView2.gridView1.GetRowCellValue(focusedRowHandle, "UnloadFee".ToUpper()).ToString();
            String ZZCost = this.winGridView2.gridView1.GetRowCellValue(focusedRowHandle, "ZZCostValue".ToUpper()).ToString();
            // The total adds CorpFee, EFee, HQMFeeValue, LoadFee, UnloadFee and ZZCostValue; SFee
            // is not part of it. Each value is converted with ToDecimal, with 0 passed as the
            // fallback. For example, 10 + 5 + 2 + 1.5 + 1.5 + 0 shows as 20.0.
            lblSumCost.Text = (Corp.ToDecimal(0M) + EFee.ToDecimal(0M) + HQMFee.ToDecimal(0M) + LoadFee.ToDecimal(0M) + UnloadFee.ToDecimal(0M) + ZZCost.ToDecimal(0M)).ToString(); 
        }
    }
}
