/*
 * Lists truck-loading sheets in a grid, filtered by a send-date range, a start station, a plate
 * number and a send state, and lets the user create a sheet, delete an empty one or print labels
 * for the focused row. The constructor runs InitializeComponent, fills the lookup editors through
 * InitDictItem and attaches the grid handlers; FormOnLoad then binds either an empty grid or a
 * first query, depending on the login SType. Each refresh goes through BindData, which asks
 * GetConditionSql for a WHERE body and sends the assembled SQL to the station-truck service. The
 * isload flag is cleared only around a search, so the "no records" tip appears only for user
 * searches.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

using MELNEMEX.Framework.BaseUI;

using DevExpress.XtraBars;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
	/// <summary>
	/// 装车管理
	/// </summary>
	public partial class FrmZBLoadTruck : BaseDock
	{
        /// <summary>
        /// Stays null until dlg_ConditionChanged sets it. While it is null, GetConditionSql builds
        /// its filter from the form's search editors. Once it is set, it replaces those filters for
        /// every later bind, and only the send-state clause is still added.
        /// </summary>
        MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced search and reused afterwards, so its field lists and its
        /// single ConditionChanged handler are set up only once.
        /// </summary>
        MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LookUpEdit txtCarState;
        private UserStation txtSaddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.TextEdit txtCarCode;
        private DevExpress.XtraEditors.LookUpEdit txtCityType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private SimpleButton btnPrintLable;
        /// <summary>
        /// Stays true except while btnSearch_Click runs; BindData shows the empty-result tip only
        /// while it is false.
        /// </summary>
        bool isload = true;
        private System.ComponentModel.IContainer components = null;

		public FrmZBLoadTruck() 
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // Must run after InitializeComponent, because it configures txtSaddress, txtCityType
            // and the date and state editors that InitializeComponent creates.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);  
            this.winGridView1.OnEditSelected +=new EventHandler(winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew +=new EventHandler(winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh +=new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.ShowLineNumber = true; 
            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
             this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
             this.winGridView1.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Only the direct children of layoutControl1 get the handler, so Enter in any search
            // editor starts a search, while the buttons and the grid, which sit outside it, do
            // not.
            foreach (Control ctrl in layoutControl1.Controls)
            {
                ctrl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
		}

        /// <summary>
        /// Colours unsent rows (IsSend "0") and sets their font to 12pt Tahoma: red when ArrangeID
        /// is non-zero, purple when it is zero. Rows with any other IsSend value keep the default
        /// appearance.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var rowIndex = e.RowHandle;
            // Negative handles mark group or special rows, which have no DataRow to read.
            if (rowIndex < 0) return;
            int ArrangeID = 0;
            DataRow dr = winGridView1.gridView1.GetDataRow(rowIndex);
            // TryParse leaves ArrangeID at 0 when the cell is DBNull (its text is empty) or not an
            // integer, so such rows fall into the purple branch.
            int.TryParse(dr["ArrangeID"].ToString(), out ArrangeID);
            string IsSend= dr["IsSend"].ToString();
            if (ArrangeID != 0)
            {
                if (IsSend == "0")
                {
                    e.Appearance.ForeColor =System.Drawing.Color.Red;
                    Font boldFont = new Font("Tahoma", 12);
                    e.Appearance.Font = boldFont;
                }
            }
            else
            {
                 if (IsSend == "0")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Purple;
                    Font boldFont = new Font("Tahoma", 12);
                    e.Appearance.Font = boldFont;
                }
            }
        }

        /// <summary>
        /// 设置gridcolumn的格式
        /// </summary>     
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {    string columnName;
            // Date columns show as "yyyy-MM-dd HH:mm". DBNull and any date on or before 1900-01-01
            // show blank; for example, 1900-01-01 00:00 becomes empty, while 2014-06-23 08:30
            // shows as "2014-06-23 08:30".
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                columnName = e.Column.FieldName;
                if ((e.Value != null))
                {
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

            //数字格式化
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                columnName = e.Column.FieldName;
                if ((e.Value != null))
                {
                    // In decimal columns, DBNull and zero values show blank, so a fee of 0.00
                    // leaves the cell empty; every other value keeps the grid's default text.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }

            //string字典
            if (e.Column.FieldName == "IsSend".ToUpper())
            {
                // Turns the stored send-state codes into text: "0" becomes not sent, "1" sent, and
                // "2" signed back; any other code keeps its raw text.
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                        e.DisplayText = "未发车" ;
                    else if (e.Value.ToString() == "1")
                        e.DisplayText = "已发车";
                     else if (e.Value.ToString() =="2")
                         e.DisplayText = "已回签"; 
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //设置所有事物属性的宽度
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    // Each column first gets 80 px, and the listed fields are then narrowed or
                    // widened. A field missing from the current table is skipped by
                    // SetGridColumWidth.
                    col.Width = 80;
                }

                //对个别column进行宽度调整 
                SetGridColumWidth("Ldate".ToUpper(), 150);
                SetGridColumWidth("BillCount".ToUpper(),50);
                SetGridColumWidth("QuestionCount".ToUpper(), 50);
                SetGridColumWidth("Signff".ToUpper(), 50);
                SetGridColumWidth("Signdk".ToUpper(), 50);
                SetGridColumWidth("Signyj".ToUpper(), 50);
                SetGridColumWidth("Signcz".ToUpper(), 50);
                SetGridColumWidth("Signtf".ToUpper(), 50);
                SetGridColumWidth("Signhdf".ToUpper(), 50);
                SetGridColumWidth("SignCarriage".ToUpper(), 50);
                SetGridColumWidth("Signshfvalue".ToUpper(), 50);
                SetGridColumWidth("SignDate".ToUpper(), 110);
                SetGridColumWidth("TruckNum".ToUpper(), 100);
            }
        }

        /// <summary>
        /// Looks the column up by field name and changes nothing when none matches, so the width
        /// list may name fields the bound table lacks.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col =
                this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #region 窗体初始化
        public override void FormOnLoad()
        {
            // Users with SType -1 or 2 open with an empty grid and must search; every other SType
            // gets an immediate query using the default filters.
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
            {
                BindData();  
            }
            else
            {
                BindData(true);
            }
           
        }
        #endregion

        #region 初始化数据字典项
        void InitDictItem()
        {
            DataTable dt = CityListDataTable;
            // SType -1 may choose stations of types 0, 1 and 3, and SType 2 only type 1. Any other
            // SType leaves CustomSType as InitializeComponent set it.
            if (LoginUserInfo.SType == -1)
            {
                txtSaddress.CustomSType = "0,1,3";
                   
            }
            if (LoginUserInfo.SType == 2)
            {
                txtSaddress.CustomSType = "1";
            }
            // The station control is given its own width before its first BindData.
            txtSaddress.CustomWidth = txtSaddress.Width;
            txtSaddress.BindData();
            // Users other than SType -1 and 2 are locked to their own station: BelongHQ is set and
            // the list rebound before StationID is assigned, and both station and city-type
            // editors are disabled.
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
                // SType -1 and 2 get a one-item city-type list preset to "0", and the start
                // station is fixed to a constant code; both editors are then disabled, so these
                // users cannot change either filter on the form.
                CListItem[] cityTypeItems = new CListItem[1];
                cityTypeItems[0] = new CListItem("分理处", "0");
                txtCityType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, cityTypeItems, null, "", "", "", false, "", true, "0", null);
                
                txtSaddress.CustomBelongHQ = LoginUserInfo.BelongHQ;
                txtSaddress.BindData();
                txtSaddress.CustomStationValue = "371092";
                txtSaddress.Enabled = false;
                txtCityType.Enabled = false;
            }
            // The default range runs from yesterday to today; for example, opened on the 10th, it
            // covers the 9th to the 10th.
            txtSendDate1.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // Each item's value equals its text, because GetConditionSql compares EditValue with
            // these same strings. The editor is preset to signed back and disabled, so only code
            // such as btnLoad_Click changes it.
            CListItem[] carStateItems = new CListItem[5];
            carStateItems[0] = new CListItem("未发车", "未发车");
            carStateItems[1] = new CListItem("已发车", "已发车"); 
            carStateItems[2] = new CListItem("未回签", "未回签"); 
            carStateItems[3] = new CListItem("已回签", "已回签"); 
            carStateItems[4] =new CListItem("全部","全部"); 
            txtCarState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, carStateItems, null, "", "", "状态", false, "", true, "已回签", null);
            txtCarState.Enabled = false;
        }
        #endregion
        #region 刷新
        /// <summary>
        /// Reruns the query with the current filters; isload is true here, so an empty result shows
        /// no tip.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }
        #endregion

        #region 删除
        /// <summary>
        /// After confirmation, deletes each selected row through the freight-bill service, keyed by
        /// the display text of its ID cell, and then rebinds once after the loop rather than once
        /// per row.
        /// </summary>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            //整型数组，代表选择了那几个行
            int[] selectRows = winGridView1.GridView1.GetSelectedRows();
            foreach (int rowIndex in selectRows)
            {
                string strId = winGridView1.GridView1.GetRowCellDisplayText(rowIndex, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(strId);
            }
            this.BindData();
        }
        #endregion

        #region 编辑
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Rebinds so the grid shows whatever the dialog saved.
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();

        }

        #region 新增
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }
        #endregion

        #region 数据导出事件
        //获取所有的记录
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The export takes the rows the grid shows.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;//提供给系统导出
        }

        /// <summary>
        /// Returns the filter without its leading keyword, for BindData to place after its own
        /// "where". Without an advanced condition, the LDate range is left out when the state is
        /// not sent, so unsent sheets of any date are listed. A chosen start station is matched on
        /// SendStation; otherwise the city type is matched on b.Stype.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition q = advanceCondition;
            //综合查询
            if (q == null)
            {
                q = new SearchCondition();
                if (txtCarState.EditValue.ToString() != "未发车")
                {
                    q.AddDateCondition("LDate", this.txtSendDate1, this.txtSendDate2);
                }
                if (txtSaddress.CustomStationValue.ToString() != "")//发车网点
                {
                    q.AddCondition("SendStation", txtSaddress.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    if (txtCityType.Enabled.ToString() != "")
                        q.AddCondition("b.Stype", txtCityType.EditValue.ToString(), SqlOperator.Equal);
                }
                q.AddCondition("TruckCard", this.txtCarCode.Text, SqlOperator.Equal);
            }
            // BuildConditionSql output begins with "Where", and removing it lets BindData supply
            // the keyword itself.
            string condition = q.BuildConditionSql().Replace("Where", "");
            // Appends the state as an IsSend list. Not sent adds '0', sent adds '1','2', not
            // signed back adds '1' and signed back adds '2'; "all" appends nothing, so every state
            // is returned.
            if (txtCarState.EditValue.ToString() == "未发车")
                condition += " and IsSend in('0')";
            else if (txtCarState.EditValue.ToString() == "已发车")
                condition += " and IsSend in('1','2')";
            else if (txtCarState.EditValue.ToString() == "未回签")
                condition += " and IsSend in('1')";
            else if (txtCarState.EditValue.ToString() == "已回签")
                condition += " and IsSend in('2')";
            return condition;
        }
 
        #endregion 
  

        #region 数据绑定
        /// <summary>
        /// On every call it resets the shown columns and their Chinese captions, then binds either
        /// an empty table, when FormLoad is true, or the query result.
        /// </summary>
        private void BindData(bool FormLoad=false)
        {
            winGridView1.DisplayColumns = "Ldate,StationName,TruckNum,IsSend,TruckCard,TruckType,TruckFee,BalanceType,BalanceTruckFee,BillCount,QuestionCount,Signff,"
            + "Signdk,Signyj,Signcz,Signtf,Signhdf,SignCarriage,Signshfvalue,OperName,Signdate,Signer";
            winGridView1.AddColumnAlias("Ldate", "发车日期");
            winGridView1.AddColumnAlias("StationName", "网点");
            winGridView1.AddColumnAlias("TruckNum", "车次");
            winGridView1.AddColumnAlias("IsSend", "车辆状态");
            winGridView1.AddColumnAlias("TruckCard", "车牌号");
            winGridView1.AddColumnAlias("TruckType", "车辆类型");
            winGridView1.AddColumnAlias("BalanceType", "结算方式");
            winGridView1.AddColumnAlias("TruckFee", "车费");
            winGridView1.AddColumnAlias("BalanceTruckFee", "结算车费");
            winGridView1.AddColumnAlias("BillCount", "运单数");
            winGridView1.AddColumnAlias("QuestionCount", "货差单数"); 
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

            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                string condition = GetConditionSql();
                // Sheets are grouped one row per truck record. BillCount counts the joined detail
                // rows, and QuestionCount counts those whose ReciveState is 'C'; for example, a
                // sheet with three detail rows, one of them 'C', shows 3 and 1. The left join
                // gives a sheet with no detail rows a BillCount of 0.
                string sq1 = "select a.ID,Ldate,SendStation,StationName,TruckNum,IsSend,TruckCard,TruckType,"
                + "TruckFee,BalanceType,BalanceTruckFee,count(d.id) AS  BillCount,sum(case ReciveState when 'C' then 1 else 0 end) "
                + "as QuestionCount,Signff,Signdk,Signyj,Signcz,Signtf,Signhdf"
                + ",SignCarriage,Signshfvalue,OperName,Signdate,Signer,ArrangeID from tf_Stationtruck a left join TM_Citylist b on a.SendStation=b.StationID "
                + " left join tt_truckinfo c on a.truckcard=c.TruckCode left join TF_StationTruckDetail d on d.mpkid=a.id where "
                + condition + " group by a.id,Ldate,SendStation,StationName,TruckNum,IsSend,TruckCard,TruckType,"
                + "TruckFee,BalanceType,BalanceTruckFee "
                + ", Signff,Signdk,Signyj,Signcz,Signtf,Signhdf"
                + ",SignCarriage,Signshfvalue,OperName,Signdate,Signer,ArrangeID order by ldate desc";
                DataTable dt = CallerFactory<IStationTruckService>.Instance.SqlTable(sq1);

                //绑定数据
                if (dt.Rows.Count > 0)
                {
                    // After the table is bound, each column is best-fitted to its content.
                    winGridView1.DataSource = dt;
                    for (int i = 0; i < winGridView1.gridView1.Columns.Count; i++)
                    {
                        winGridView1.gridView1.Columns[i].BestFit();
                    }
                }
                else
                {
                    winGridView1.BindEmptyData();
                    // The tip is shown only for searches, because btnSearch_Click is the only code
                    // that clears isload.
                    if (!isload)
                    {
                        //提示
                        MessageDxUtil.ShowTips( "无查询记录！");
                    }
                }
            }
            // The print title is set again after every bind, whichever branch ran.
            winGridView1.PrintTitle = "网点装车";
        }

        #endregion

        #region 综合查询
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // Clearing the flag lets an empty search result show the tip. Restoring it afterwards
            // keeps other refreshes silent.
            isload = false;
            this.BindData();
            isload = true;
        }

        #endregion

        #region 回车查询
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the search-button handler with a null sender and null arguments,
                // which that handler never reads.
                this.btnSearch_Click(null, null);
            }
        }
        #endregion

        #region 数据导入后，更新表格
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        #endregion

        #region 高级查询
       

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {

            // The dialog's field types, captions and columns come from the freight-bill service,
            // and its ConditionChanged event feeds dlg_ConditionChanged.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,EndCityID,TransType,SCardNum,ISBackTicket,ISWaitInform,"
                       + "SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,DeliverType,State,PrintTimes,BillType,"
                       + "RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,"
                       + "XXFValue,TaxType,TaxValue,HaveBalance,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);

            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// 这里只处理简单的条件查询，如果条件太复杂了，可以自定义，不利用高级查询类
        /// </summary>
        /// <param name="condition"></param>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Storing the condition makes it override the form's editor filters in this bind and
            // in every later one.
            advanceCondition = condition;
            this.BindData();
        }
        #endregion

        #region 新建装车单
        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            // Opens an empty new-sheet dialog. Afterwards, users other than SType -1 get the state
            // switched to not sent and the grid rebound. Since GetConditionSql drops the date
            // range for not sent, the new sheet appears whatever its date.
            FrmZBLoad dlg = new FrmZBLoad(null, 0);
            dlg.ShowDialog();
            if (LoginUserInfo.SType != -1)
            {
                txtCarState.EditValue = "未发车";
                this.BindData();
            } 
        }
        #endregion

        #region 删除空装车单
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }           
            StationTruckInfo model = new StationTruckInfo();
            // Works on the focused row's TRUCKNUM and does nothing when that cell is empty.
            model.TruckNum = winGridView1.gridView1.GetFocusedRowCellDisplayText("TRUCKNUM");
            if (!string.IsNullOrEmpty(model.TruckNum))
            {
                if (CheckBillUsed(model.TruckNum))
                {
                    MessageDxUtil.ShowTips("该装车单已经被占用！");
                }
                else
                {
                    // Operation code "3" is sent with no detail list. A positive result means
                    // deleted and rebinds; -1 means the sheet already has loads; 0 means failure.
                    // Any other result shows no message.
                    int loadResult = CallerFactory<IStationTruckService>.Instance.StationLoadOperation(model, null, "3", "");
                     
                    if (loadResult > 0)
                    {
                        MessageDxUtil.ShowTips("删除成功！");
                        this.BindData();
                    }
                    else if (loadResult == -1)
                    {
                        MessageDxUtil.ShowTips("已经装车的记录不能删除！");
                    }
                    else if (loadResult == 0)
                        MessageDxUtil.ShowTips("删除失败！");
                }
            }

        }

        #endregion

        #region 双击
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Returns when no row is focused, or when the click did not land in a row cell, as
            // computed from the mouse position in grid client coordinates.
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0) return;

            Point eventPonit = winGridView1.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(eventPonit);
            if (!hitInfo.InRowCell) return;
        }
        #endregion

        //检查当前单号
        private bool CheckBillUsed(string TruckNum)
        { 
           // A sheet is in use only when its row has both MAC and LastUpdateDate, the MAC differs
           // from this machine's, an enabled TruckTime config exists, and fewer than ConValue+1
           // minutes have passed. For example, with ConValue 5, an update 5.5 minutes old from
           // another machine still blocks deletion, but one 6 minutes old does not.
           bool inUse = false;
            // A null TruckNum becomes empty, and single quotes are doubled so the value stays
            // inside the SQL literal. getdate() takes the elapsed time from the database clock,
            // not the client's.
            DataTable dt = CallerFactory<IStationTruckService>.Instance.SqlTable("select MAC,LastUpdateDate,getdate() as dtime from TF_StationTruck where TruckNum='" + (TruckNum ?? "").Replace("'", "''") + "'"); 
            if (dt.Rows.Count > 0)
            { 
                if (!string.IsNullOrEmpty(dt.Rows[0]["LastUpdateDate"].ToString()) && !string.IsNullOrEmpty(dt.Rows[0]["MAC"].ToString()))
                {
                    if (HardwareInfoHelper.GetMacAddress() != dt.Rows[0]["MAC"].ToString())
                    {
                        DateTime lastdate = Convert.ToDateTime(dt.Rows[0]["LastUpdateDate"]);
                        DateTime cdate = Convert.ToDateTime(dt.Rows[0]["dtime"]);
                        // When no enabled TruckTime row exists, the sheet is never reported as in
                        // use.
                        SysConfigInfo syc = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckTime' and IsUse='1'");
                        if (syc != null)
                        {
                            if ((cdate - lastdate).TotalMinutes < syc.ConValue.ToInt32() + 1)
                            {
                                inUse = true; 
                            }
                        }
                    }
                }
            }
            return inUse;
        }

        private void txtCityType_EditValueChanged(object sender, EventArgs e)
        {
            // Rebinds the station list for the chosen city type: "0" keeps type 0, "1" keeps type
            // 1, and any other value allows types 0, 1 and 3.
            if (txtCityType.EditValue.ToString() == "0")//分理处
            {
                txtSaddress.CustomSType = "0";
                txtSaddress.BindData();
            }
            else if (txtCityType.EditValue.ToString() == "1")//网点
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
            // Does nothing without a focused data row. Otherwise it passes that row's trucknum to
            // the label-print dialog and rebinds only when the dialog returns OK.
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0) return;
            var row = winGridView1.gridView1.GetDataRow(rowHandle);
            var mpkid = row["trucknum"].ToString();
            FrmStationLoadprint frm = new FrmStationLoadprint();
            frm.TRUCKNUM = mpkid;
            if (DialogResult.OK == frm.ShowDialog())
            {
                this.BindData();
            }
        }

          
	}
}
