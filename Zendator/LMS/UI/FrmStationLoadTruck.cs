/*
 * Shows a station's truck-loading records in a paged grid and lets the user search, open, create,
 * delete and print them. The constructor builds the filter panel through InitDictItem and wires
 * the grid events; FormOnLoad then either runs the first query or shows an empty grid, depending
 * on the user's SType. Every search path ends in BindData. BindData gets its WHERE text from
 * GetConditionSql, which reads either the panel fields or a stored advanced condition, and then
 * runs one grouped query with a row per truck record. Before a row's editor opens, or before a
 * delete, CheckBillUsed compares the record's MAC column with this machine's MAC.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.SilverUI;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using System.Data;
using DevExpress.Utils;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity.MetaData;
namespace Zendator.LMS.UI
{
    public partial class FrmStationLoadTruck : BaseDock
    {

        /// <summary>
        /// Set only by the advanced-search dialog's ConditionChanged event. Nothing in this form
        /// clears it, so once it is set, GetConditionSql uses it in place of the panel fields and
        /// only the state filter still comes from the panel.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Advanced-search dialog, created on first use and then reused, so its settings carry over
        /// between openings.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Stays true except while btnSearch_Click runs. While it is false, an empty result shows a
        /// "no records" message; reloads from refresh, dialogs and printing stay silent.
        /// </summary>
        private bool isload = true;
        public FrmStationLoadTruck()
        {
            // The designer controls must exist before InitDictItem binds the station control and
            // the lookups.
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport); //分页控件的导出前
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            //添加绑定后事件
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowStyle += new RowStyleEventHandler(gridView1_RowStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            //添加回车查询事件
            foreach (Control con in layoutControl1.Controls)
            {
                // Every editor in the filter panel gets the same KeyUp handler, so pressing Enter
                // in any of them runs a search.
                con.KeyUp += new KeyEventHandler( SearchControl_KeyUp);
            }

        }

        /// <summary>
        /// 设置未发车行的颜色
        /// </summary>
        void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {

            // Negative handles belong to group or special rows, which have no DataRow, so they are
            // skipped.
            int row = e.RowHandle;
            if (row < 0)
                return;

            int arrangeid = 0;
            DataRow dr = winGridView1.gridView1.GetDataRow(row);
            int.TryParse(dr["ArrangeID"].ToString(), out arrangeid);
            string IsSend = dr["IsSend"].ToString();
            // Only rows that are not yet dispatched (IsSend "0") get a colour: red when ArrangeID
            // parses to a non-zero value, purple when it is zero or cannot be parsed. Dispatched
            // rows keep the default style.
            if (arrangeid != 0)
            {
                if (IsSend == "0")
                {
                    e.Appearance.ForeColor = Color.Red;
                    Font totalFont = new Font("Tahoma", 12); ;
                    e.Appearance.Font = totalFont;
                }


            }
            else
            {
                if (IsSend == "0")
                {
                    e.Appearance.ForeColor = Color.Purple;
                    Font totalFont = new Font("Tahoma", 12); ;
                    e.Appearance.Font = totalFont;
                }
            }
        }

        /// <summary>
        /// 表格展示内容时的处理 
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string ColumnName = "";
            // Dates on or before 1900-01-01, and DBNull, show as blank. Other dates show to the
            // minute; for example, a value of 9:05 in the morning shows as "yyyy-MM-dd 09:05".
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                ColumnName = e.Column.FieldName;


                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || System.Convert.ToDateTime(e.Value) <= System.Convert.ToDateTime("1900-1-1"))
                        e.DisplayText = "";
                    else
                    {
                        e.DisplayText = System.Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }

            }
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(System.Decimal?))
            {
                ColumnName = e.Column.FieldName;

                if (e.Value != null)
                {

                    // A decimal of zero or DBNull shows as blank. Other decimals keep the default
                    // text, except SUMWEIGHT, which is rounded to a whole number: 12.6 shows as
                    // "13".
                    if (e.Value == DBNull.Value || System.Convert.ToDecimal(e.Value) == 0)
                        e.DisplayText = "";
                    else
                    {
                        if (e.Column.FieldName == "SumWeight".ToUpper())
                        {
                            e.DisplayText = e.Value.ToString().ToDecimal().ToString("f0");
                        }
                    }
                }
            }
            // IsSend codes 0, 1 and 2 show as the not-dispatched, dispatched and signed-back
            // labels. Any other value keeps its raw text.
            if (e.Column.FieldName == "IsSend".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未发车";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已发车";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "已回签";
                    }
            }
        }

        /// <summary>
        /// 设置Grid中的列宽度
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gc in winGridView1.gridView1.Columns)
                {
                    // Every column first gets width 80. The named columns below then get their own
                    // widths, and a name that is not in the current table is skipped by
                    // SetGridColumWidth.
                    gc.Width = 80;

                }

                SetGridColumWidth("Ldate".ToUpper(), 150);
                SetGridColumWidth("BillCount".ToUpper(), 50);
                SetGridColumWidth("QuestionCount".ToUpper(), 50);
                SetGridColumWidth("Signff".ToUpper(), 50);
                SetGridColumWidth("Signdk".ToUpper(), 50);
                SetGridColumWidth("Signyj".ToUpper(), 50);
                SetGridColumWidth("Signcz".ToUpper(), 50);
                SetGridColumWidth("Signtf".ToUpper(), 50);
                SetGridColumWidth("Signhdf".ToUpper(), 50);
                SetGridColumWidth("SignCarriage".ToUpper(), 50); //这个是实际的签收的运费
                SetGridColumWidth("Signshfvalue".ToUpper(), 50);
                SetGridColumWidth("SignDate".ToUpper(), 110);
                SetGridColumWidth("TruckNum".ToUpper(), 100);

            }
        }

        /// <summary>
        /// 设置表格中的某一列的宽度
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="width">宽度</param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // Field names are looked up in upper case here, as in the other grid handlers. If no
            // column matches, the call does nothing.
            GridColumn gc = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gc != null)
            {
                gc.Width = width;
            }
        }


        public override void FormOnLoad()
        {

            // Users whose SType is neither -1 nor 2 are tied to one station, so their grid is
            // queried at once. Users with SType -1 or 2 start with an empty grid and must search.
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)

                BindData(false);
            else
                BindData(true);
        }




        /// <summary>
        /// 绑定用户控件及Grid中的从表数据
        /// </summary>
        private void InitDictItem()
        {
            DataTable dt = CityListDataTable;
            if (LoginUserInfo.SType == -1)
            {
                // SType -1 may pick stations of the types "0,1,3", while SType 2 is limited to
                // "1". The station control is bound with that filter.
                txtSaddress.CustomSType = "0,1,3";//全部


            }
            if (LoginUserInfo.SType == 2)
            {
                txtSaddress.CustomSType = "1";

            }
            txtSaddress.CustomWidth = txtSaddress.Width;
            txtSaddress.BindData();

            // For users tied to one station, the control is bound again under their HQ and set to
            // their own station. Both the station control and the type lookup are then disabled,
            // so every query is filtered to that station.
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
            {
                txtSaddress.CustomBelongHQ = LoginUserInfo.BelongHQ;
                txtSaddress.BindData();
                txtSaddress.CustomStationValue = LoginUserInfo.StationID;
                txtSaddress.Enabled = false;
                txtCityType.Enabled = false;

            }
            else
            {

                CListItem[] lstServiceType = new CListItem[4];
                lstServiceType[0] = new CListItem("分理处", "0");
                lstServiceType[1] = new CListItem("分公司", "1");
                lstServiceType[2] = new CListItem("落货开发", "3");
                // The last item has an empty value; the type-change handler sends any value other
                // than "0" and "1" to the full "0,1,3" station list.
                lstServiceType[3] = new CListItem("全部", "");
                txtCityType.BindLookUpEdit(
                        ExtensionMethod.DataSourceType.CListItem,
                        lstServiceType,
                        null,
                        "",
                        "",
                        "",
                        false,
                        "",
                        true,
                        ""
                        );
            }
            // The date range starts ten days back and ends today. The range is sent as the LDate
            // condition unless the state filter is the not-dispatched option.
            txtSendDate1.Text = DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtCarState.EditValue = "全部";
            // Users flagged IsOnlyFillBill "1" get their own full name as a read-only operator
            // filter, which GetConditionSql applies as a Contain match on OperName.
            if (LoginUserInfo.IsOnlyFillBill == "1")
            {
                txtOperName.Properties.ReadOnly = true;
                txtOperName.Text = LoginUserInfo.FullName;
            }
            CListItem[] lst = new CListItem[3] {
                new CListItem("网点付", "网点付"),
                new CListItem("扣网点", "扣网点"),
                new CListItem("全部", "") 
            };

            txtBalanceType.BindLookUpEdit(
                          ExtensionMethod.DataSourceType.CListItem,
                          lst,
                          null,
                          "",
                          "",
                          "",
                          false,
                          "",
                          true,
                          ""
                          );
        }
        /// <summary>
        /// The grid's refresh reloads with the current filters and shows no message when the result
        /// is empty.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }



        /// <summary>
        /// 删除事件
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            #region 删除

            // Answering No stops the delete before any call is made.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] rowHandles = winGridView1.GridView1.GetSelectedRows();
            //循环已经选择的行
            foreach (int rowHandle in rowHandles)
            {
                // Each selected row's ID cell text is passed to the delete call one row at a time.
                // The grid is reloaded only once, after the loop.
                string ID = winGridView1.GridView1.GetRowCellDisplayText(rowHandle, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(ID);
            }
            BindData();
            #endregion
        }

        /// <summary>
        /// 修改事件
        /// </summary>
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 数据保存后事件
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            // Reload after a dialog reports saved data.
            BindData();
        }


        /// <summary>
        /// 添加事件
        /// </summary>
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The export is handed the whole bound DataTable rather than only the rows on screen.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 查询面板设置查询条件
        /// </summary>
        private String GetConditionSql()
        {
            // A stored advanced condition takes priority. Only when none exists is a condition
            // built from the panel fields.
            SearchCondition sc = advanceCondition;

            if (sc == null)
            {

                sc = new SearchCondition();

                // When the not-dispatched state is chosen, no date range is added, so every
                // undispatched record is listed whatever its date.
                if (txtCarState.EditValue.ToString() != "未发车")
                {
                    sc.AddDateCondition("LDate", txtSendDate1, txtSendDate2);
                }

                // A selected station filters on its code; otherwise the filter falls back to the
                // station type from the lookup.
                if (txtSaddress.CustomStationValue.ToString() != "")
                {

                    sc.AddCondition("SendStation", txtSaddress.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    if (txtCityType.Enabled.ToString() != "")
                    {
                        sc.AddCondition("b.Stype", ((LookUpEdit)txtCityType).EditValue.ToString(), SqlOperator.Equal);
                    }
                }

                // Plate number is always matched with Equal, unlike operator name, which is only
                // added when non-blank and then matched as Contain.
                sc.AddCondition("TruckCard", txtCarCode.Text, SqlOperator.Equal);

                if (txtOperName.Text.Trim() != "")
                {

                    sc.AddCondition("OperName", txtOperName.Text.Trim(), SqlOperator.Contain);
                }
                if (txtBalanceType.Enabled.ToString() != "")
                {

                    sc.AddCondition("BalanceType", txtBalanceType.EditValue.ToString(), SqlOperator.Equal);
                }
            }

            // The "Where" keyword is cut out because BindData writes its own where before this
            // text. The state filter is then appended as an IsSend list: not dispatched gives '0',
            // dispatched gives '1','2', not signed back gives '1', signed back gives '2', and the
            // all option adds nothing.
            string tablename = sc.BuildConditionSql().Replace("Where", "");
            if (txtCarState.EditValue.ToString() == "未发车") tablename += " and IsSend in('0')";
            else if (txtCarState.EditValue.ToString() == "已发车") tablename += " and IsSend in('1','2')";
            else if (txtCarState.EditValue.ToString() == "未回签") tablename += " and IsSend in('1')";
            else if (txtCarState.EditValue.ToString() == "已回签") tablename += " and IsSend in('2')";
            return tablename;
        }

        /// <summary>
        /// FormLoad true binds an empty grid without querying, and false runs the full query.
        /// Column list and aliases are set up each time first.
        /// </summary>
        private void BindData(bool FormLoad = false)
        {

            // The order of this comma list sets the visible columns. ID and ArrangeID are selected
            // by the query but not listed, so they stay hidden while row code can still read them.
            winGridView1.DisplayColumns = "Ldate,SendStation,StationName,TruckNum,Signdate,IsSend,TruckCard,TruckType,SignCarriage,SumCarriage,SumSNCarriage,SumSWCarriage, BillCount,QuestionCount,WRKCount,SumWeight,SumBulk, BalanceType,BalanceTruckFee,DriverRoyalty,OperName,SumSFee,SumSWXXF,Signer,Signff,Signdk,Signyj,Signtf,Signhdf,Signshfvalue";
            winGridView1.AddColumnAlias("Ldate", "发车日期");
            winGridView1.AddColumnAlias("SendStation", "网点编码");
            winGridView1.AddColumnAlias("StationName", "网点");
            winGridView1.AddColumnAlias("TruckNum", "车次");
            winGridView1.AddColumnAlias("IsSend", "车辆状态");
            winGridView1.AddColumnAlias("TruckCard", "车牌号");
            winGridView1.AddColumnAlias("TruckType", "车辆类型");
            winGridView1.AddColumnAlias("BalanceType", "车费方式");
            winGridView1.AddColumnAlias("TruckFee", "车费");

            winGridView1.AddColumnAlias("BalanceTruckFee", "车费");
            winGridView1.AddColumnAlias("DriverRoyalty", "司机提成");
            winGridView1.AddColumnAlias("BillCount", "运单数");
            winGridView1.AddColumnAlias("QuestionCount", "货差单数");
            winGridView1.AddColumnAlias("WRKCount", "未入库单数");
            winGridView1.AddColumnAlias("Signff", "发付");
            winGridView1.AddColumnAlias("Signdk", "代扣");
            winGridView1.AddColumnAlias("Signyj", "月结");
            winGridView1.AddColumnAlias("Signcz", "储值");
            winGridView1.AddColumnAlias("Signtf", "提付");
            winGridView1.AddColumnAlias("Signhdf", "回单付");
            winGridView1.AddColumnAlias("SignCarriage", "运费合计");
            winGridView1.AddColumnAlias("SignSHFValue", "送货费");

            winGridView1.AddColumnAlias("OperName", "制单人");
            winGridView1.AddColumnAlias("Signdate", "回签日期");
            winGridView1.AddColumnAlias("Signer", "回签人");
            winGridView1.AddColumnAlias("SignCarriage", "签收运费");

            winGridView1.AddColumnAlias("SumCarriage", "运费合计");
            winGridView1.AddColumnAlias("SumSNCarriage", "省内运费");
            winGridView1.AddColumnAlias("SumSWCarriage", "省外运费");
            winGridView1.AddColumnAlias("SumWeight", "重量");
            winGridView1.AddColumnAlias("SumBulk", "体积");
            winGridView1.AddColumnAlias("SumSFee", "发车毛利");
            winGridView1.AddColumnAlias("SumSWXXF", "省外佣金");
            if (FormLoad)
            {
                ExtensionMethod.BindEmptyData(winGridView1);


            }
            else
            {
                string txtCondition = GetConditionSql();

                // One row per truck record. Detail rows are left-joined, so a record with no bills
                // still appears, with a BillCount of 0. SumSNCarriage counts carriage where
                // FP_Type is '1' or empty, and SumSWCarriage counts the rest. For example, bills
                // of 100 with type '1' and 50 with type '2' give 150, 100 and 50. QuestionCount
                // counts ReciveState 'C', WRKCount counts 'N', and SUMSFEE leaves out 'C' bills.
                string cmdText = @"select a.ID,Ldate,SendStation,StationName,TruckNum,Signdate,IsSend,TruckCard,TruckType,SignCarriage,
                    Sum(d.Carriage) SumCarriage,SUM(case when e.FP_Type='1' or isnull(e.FP_Type,'')='' then d.Carriage else 0 end) SumSNCarriage,SUM(case when isnull(e.FP_Type,'1')<>'1' then d.Carriage else 0 end) SumSWCarriage,
                    count(d.id) AS  BillCount,sum(case ReciveState when 'C' then 1 else 0 end) as QuestionCount,sum(case ReciveState when 'N' then 1 else 0 end) as WRKCount,
                    SUM(ISNULL(d.LoadWeight,0)) SumWeight,SUM(isnull(d.[LoadBulk],0)) SumBulk, BalanceType,BalanceTruckFee, 
                    DriverRoyalty,OperName,Signer,Signff,Signdk,Signyj,Signtf,Signhdf,Signshfvalue,SUM(f.SFee+isnull(f.BackSFee,0)) SumSFee2
                    ,CAST(SUM(case when D.ReciveState<>'C' then F.SFEE+ISNULL(F.BACKSFEE,0) else 0 end) AS DECIMAL(18,2)) SUMSFEE
                    ,SUM(isnull(f.SWXXF,0)) SumSWXXF,ArrangeID,TruckFee,Signcz,SignCarriage
                    from tf_Stationtruck a left join TM_Citylist b on a.SendStation=b.StationID  
                    left join tt_truckinfo c on a.truckcard=c.TruckCode 
                    left join TF_StationTruckDetail d on d.mpkid=a.id 
                    left join TF_FreightBill e on d.BillPkid=e.ID
                    left join TFin_PreAllocationData f on d.BillPkid=f.BillPkid and f.IsValid='1'
                     where " + txtCondition + @" group by a.id,Ldate,SendStation,StationName,TruckNum,IsSend,TruckCard,TruckType,TruckFee,BalanceType,BalanceTruckFee,DriverRoyalty,Signff,Signdk,Signyj,Signcz,Signtf,Signhdf,SignCarriage,Signshfvalue,OperName,Signdate,Signer,ArrangeID order by ldate desc";
                // The grid lists the newest LDate first because of the query's order by.
                DataTable dt = CallerFactory<IStationTruckService>.Instance.SqlTable(cmdText);
                if (dt.Rows.Count > 0)
                {

                    winGridView1.DataSource = dt;
                    // BestFit runs after DataSourceChanged has set the fixed widths, so with data
                    // present the columns end up sized to their content.
                    for (int i = 0; i < winGridView1.gridView1.Columns.Count; i++)
                    {
                        winGridView1.gridView1.Columns[i].BestFit();
                    }
                    winGridView1.gridView1.OptionsView.ShowFooter = true;
                    // Footer totals cover the whole gross-margin and commission columns. Columns
                    // are looked up in upper case.
                    this.winGridView1.gridView1.Columns["SumSFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["SumSWXXF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                else
                {
                    ExtensionMethod.BindEmptyData(winGridView1);
                    // The "no records" tip appears only for a search started by the button or by
                    // Enter.
                    if (!isload)
                    {
                        MessageDxUtil.ShowTips("无查询记录！");
                    }
                }

            }
            winGridView1.PrintTitle = "网点装车";
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // isload is cleared just for this call so that an empty result is reported, then set
            // back to keep other reloads silent.
            isload = false;
            BindData();
            isload = true;
        }


        ///********************绑定后操作*********************///

        /// <summary>
        /// 查询事件
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Other keys are ignored. Sender and args are unused by btnSearch_Click, so null is
            // passed.
            if (e.KeyCode == Keys.Enter)
            {

                this.btnSearch_Click(null, null);


            }
        }


        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {

            // Reload with the current filters.
            BindData();
        }


        /// <summary>
        /// 高级搜索按钮
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The dialog offers freight-bill fields and aliases from the freight-bill service,
                // and its result replaces the panel filters through dlg_ConditionChanged.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = @"BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,EndCityID,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,DeliverType,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,HaveBalance,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Storing the condition makes it the filter source for this search and for all later
            // reloads.
            advanceCondition = condition;
            BindData();
        }


        /// <summary>
        /// 新建装车单
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The new record is created in FrmStationLoad with no record passed in.
            FrmStationLoad dlg = new FrmStationLoad(null, (int)EnumFrom.NEW);
            dlg.ShowDialog();
            // Only users whose SType is not -1 get the state filter changed and the grid reloaded
            // after the dialog closes.
            if (!(LoginUserInfo.SType == -1))
            {
                txtCarState.EditValue = "0";
                BindData();
            }

        }
        /// <summary>
        /// 删除空装车单
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            StationTruckInfo o = new StationTruckInfo();
            // The truck number is read from the focused row's TRUCKNUM cell. An empty value, such
            // as when no row is focused, ends the handler without a message.
            o.TruckNum = winGridView1.gridView1

                    .GetFocusedRowCellDisplayText("TRUCKNUM");
            if (!string.IsNullOrEmpty(o.TruckNum))
            {
                if (CheckBillUsed(o.TruckNum))
                {
                    MessageDxUtil.ShowTips("该装车单已经被占用！");
                }
                else
                {
                    // Operation "3" is sent with the truck number only. A result above 0 means
                    // deleted and reloads the grid, -1 means the truck already has loaded records,
                    // and 0 means failure. Any other value shows nothing.
                    int result = CallerFactory<IStationTruckService>.Instance.StationLoadOperation(o, null, "3", "");
                    if (result > 0)
                    {
                        MessageDxUtil.ShowTips("删除成功！");
                        BindData();
                    }
                    else if (result == -1)
                    {
                        MessageDxUtil.ShowTips("已经装车的记录不能删除！");
                    }
                    else if (result == 0)
                    {
                        MessageDxUtil.ShowTips("删除失败！");
                    }
                }
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused.
            int Index = winGridView1.gridView1.FocusedRowHandle;
            if (Index < 0)
                return;
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi;

            // Only a double-click on a data cell opens a record; clicks on headers, the footer or
            // blank space are ignored.
            hi = winGridView1.gridView1.CalcHitInfo(pt);
            if (!hi.InRowCell) return;
            DataRow dr = winGridView1.gridView1.GetDataRow(Index);

            // The full record is loaded by the hidden ID column, and its IsSend decides which form
            // opens.
            StationTruckInfo o = CallerFactory<IStationTruckService>.Instance.FindByID(dr["ID"].ToString());
            if (o.IsSend == "0")
            {
                if (CheckBillUsed(o.TruckNum))
                {
                    MessageDxUtil.ShowTips("该装车单已经被占用！");
                }
                else
                {
                    int arrangeid = 0;
                    int.TryParse(dr["ArrangeID"].ToString(), out arrangeid);
                    // An undispatched record with a non-zero ArrangeID opens in view mode.
                    // Otherwise it opens in update mode. Either way, the grid reloads only when
                    // the dialog returns OK.
                    if (arrangeid != 0)
                    {
                        FrmStationLoad dlg = new FrmStationLoad(o, (int)EnumFrom.VIEW);
                        if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
                        {
                            BindData();
                        }
                    }
                    else
                    {
                        FrmStationLoad dlg = new FrmStationLoad(o, (int)EnumFrom.UPDATE);
                        if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
                        {
                            BindData();
                        }
                    }
                }
            }
            else
            {
                // Dispatched or signed-back records open in the separate view form.
                FrmStationLoadView dlg = new FrmStationLoadView(o, (int)EnumFrom.VIEW);
                if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
                {
                    BindData();
                }
            }
        }

        private bool CheckBillUsed(string TruckNum)
        {
            bool result = false;
            // Null becomes an empty string and each single quote is doubled before the number is
            // placed inside the quoted literal.
            string safeTruckNum = (TruckNum ?? "").Replace("'", "''");
            DataTable dt = CallerFactory<IStationTruckService>.Instance.SqlTable("select MAC,LastUpdateDate,getdate() as dtime from TF_StationTruck where TruckNum='" + safeTruckNum + "'");
            if (dt.Rows.Count > 0)
            {
                // A record counts as in use only when its MAC column is filled and differs from
                // this machine's MAC address. No row, or an empty MAC, returns false.
                if (!string.IsNullOrEmpty(dt.Rows[0]["MAC"].ToString()))
                {
                    if (HardwareInfoHelper.GetMacAddress() != dt.Rows[0]["MAC"].ToString())
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        private void txtCityType_EditValueChanged(object sender, EventArgs e)
        {
            // Station type "0" or "1" limits the station list to that type; the all item, "3", or
            // any other value rebinds it with "0,1,3".
            if (((LookUpEdit)txtCityType).EditValue.ToString() == "0")
            {
                txtSaddress.CustomSType = "0";
                txtSaddress.BindData();
            }
            else if (((LookUpEdit)txtCityType).EditValue.ToString() == "1")
            {
                txtSaddress.CustomSType = "1";
                txtSaddress.BindData();
            }
            else
            {
                txtSaddress.CustomSType = "0,1,3";
                txtSaddress.BindData();
            }
        }

        private void btnPrintLable_Click(object sender, EventArgs e)
        {
            int Index = winGridView1.gridView1.FocusedRowHandle;
            if (Index < 0)
                return;
            DataRow dr = winGridView1.gridView1.GetDataRow(Index);
            
                // The focused row's truck number is handed to the print form, and the grid reloads
                // only when printing returns OK.
                string trucknum = dr["trucknum"].ToString();
                FrmStationLoadprint frm = new FrmStationLoadprint();
                frm.TRUCKNUM = trucknum;
                if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                {
                    BindData();
                }

            
        }
    }
}
