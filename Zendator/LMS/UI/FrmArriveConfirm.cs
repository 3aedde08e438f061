/*
 * Lists the freight bills on one truck, or on all dispatched trucks, arriving at a station, and
 * lets the user filter them, tick rows and sign for the ticked ones. The constructor stores the
 * truck number, sign state, send flag and optional arrival station. InitDictItem then fills and
 * locks the search controls, and BindData loads the grid using the WHERE text from
 * GetConditionSql. A row's tick lives in the grid's last column: SetCheck writes true into it, and
 * the confirm, print and export handlers read it back as "True". Signing hands a table of ticked
 * rows to a separate dialog, while printing and export look each bill up again by BillID or
 * BillPkid.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.WareHouseMis.ClientDx.Client.StateReport;

namespace Zendator.LMS.UI
{
    public partial class FrmArriveConfirm : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Sign state passed in by the caller; GetConditionSql compares it with "已签收" (signed) to
        /// choose between IsSign = 1 and IsSign in ('0','B') when a truck number is present.
        /// </summary>
        private string truckissign;
        /// <summary>
        /// When non-null, GetConditionSql uses this condition as-is and ignores every panel
        /// control; btnSearch_Click resets it to null, but the query button and refresh do not.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Starts as the caller's truck number; BindData overwrites it with the txtNum text, or ""
        /// when that is empty. It feeds the TruckNum filter of the IsSend = "1" query and is passed
        /// to the sign dialog.
        /// </summary>
        private string truckNum = "";

        /// <summary>
        /// Send flag from the caller: "1" disables signing and switches BindData to its alternate
        /// query, while "2" lets the receive-state radio group toggle the confirm button.
        /// </summary>
        private string _isSend = "";


        /// <summary>
        /// Stays "" when the caller passes null, so InitDictItem can test it against "" to decide
        /// whether to lock the station picker.
        /// </summary>
        private string _arriveStation = "";//界面传来的车辆到车站

        /// <summary>
        /// The fields are assigned before InitializeComponent and InitDictItem because InitDictItem
        /// reads all of them. InitDictItem may already bind the grid through
        /// txtNum_EditValueChanged, and the final BindData binds it again.
        /// </summary>
        public FrmArriveConfirm(string TruckNum, string TruckIsSign, string IsSend, string ArriveStation=null)
        {
            truckNum = TruckNum;
            truckissign = TruckIsSign;
            _isSend = IsSend;

            // Keeping "" rather than null means the `!= ""` test in InitDictItem treats "not
            // supplied" and "empty" the same way.
            if (ArriveStation != null)
            {
                _arriveStation = ArriveStation;
            }

            InitializeComponent();
            // Must run after InitializeComponent, because it writes into txtNum and txtEndstation
            // and runs a first truck lookup.
            InitDictItem();
            // Only direct children of the top panel get this handler, so pressing Enter in any of
            // them runs btnSearch_Click, which clears advanceCondition before rebinding.
            foreach (Control ctrl in panelControl1.Controls)
            {
                ctrl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Fires whenever DataSource is assigned. BindData calls BestFitColumns after
            // assigning, so the flat 200-pixel width set here runs first.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
            // These override the designer's true values, so the grid never offers add, edit or
            // delete menu items on this form.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // When a truck number is given and found, the grid is bound twice, once inside
            // InitDictItem and once here. When the number is given but not found, this call is the
            // first bind.
            BindData();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes "".
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Ticks need no immediate handling; each button handler reads the tick column itself when
        /// pressed.
        /// </summary>
        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Formats grid cells by column type. Dates at or before 1900-1-1 and DBNull show as blank,
        /// and other dates show as yyyy-MM-dd HH:mm. ReciveState "Y" shows as "签收". Zero or DBNull
        /// decimals show as blank.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string propertyName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test must come first because Convert.ToDateTime throws on DBNull;
                    // the || short-circuits before that conversion runs.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= (Convert.ToDateTime("1900-1-1")))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }

            // The field name is compared in upper case, matching the upper-cased names BindData
            // uses when it looks up footer columns. Any ReciveState value other than "Y",
            // including "N", shows as blank.
            if (e.Column.FieldName == "ReciveState".ToUpper())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "Y")
                    {
                        e.DisplayText = "签收";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }

            // Only the displayed text is blanked; the cell value stays 0.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string propertyName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Colours the processing-state cell red fading to light cyan when it reads "已处理". The
        /// query used with a truck number returns '' for this column, so only the other two queries
        /// can produce coloured cells.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "ISHADDOWITH")
            {
                string cellValue = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "ISHADDOWITH").ToString();
                if (cellValue == "已处理")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
                }
            }
        }

        /// <summary>
        /// Resets every column to 200 pixels each time data is bound; the check skips an empty
        /// column set.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 200;
                }
            }
        }

        /// <summary>
        /// Looks up a column by field name and sets its width; an unknown name leaves the grid
        /// unchanged.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// All loading happens in the constructor, so this load hook has nothing to do.
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Fills the search panel from the constructor's fields and the login. The order matters:
        /// the station lock for non-branch users is applied first, and a passed-in arrival station
        /// then overrides it.
        /// </summary>
        private void InitDictItem()
        {
            txtNum.Text = truckNum;
            // Calling the handler directly with nulls fills the remark, card and count labels and
            // binds the grid before the user touches anything.
            txtNum_EditValueChanged(null, null);
            txtEndstation.Width = 200;
            txtEndstation.BindData();
            // Users whose SType is neither -1 nor 2 are pinned to their own StationID and cannot
            // change the station.
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)//非分公司
            {
                txtEndstation.CustomStationValue = LoginUserInfo.StationID;
                txtEndstation.Enabled = false;

            }

            // A send flag of "1" shows bills without allowing signing.
            if (_isSend == "1")
            {
                btnConfirm.Enabled = false;
            }

            // A caller-supplied station replaces whatever the previous block set. SType -1 and 2
            // users may view it but not sign for it.
            if(_arriveStation!="")
            {
                txtEndstation.CustomStationValue = _arriveStation;
                txtEndstation.Enabled = false;

                if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
                {
                    btnConfirm.Enabled = false;
                }
            }

            // The "所有" entry maps to an empty value. GetConditionSql always adds c.DeliverType
            // with the current EditValue, whichever entry is chosen.
            CListItem[] arr1 = new CListItem[]{ new CListItem("所有", ""),
                new CListItem("自提", "自提"),
                new CListItem("送货", "送货"),
                new CListItem("运费含送货", "运费含送货")
            };
            txtDeliverType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, arr1);

            // The pickup-bill print button is shown only to users whose IsOutSide is "1".
            if (LoginUserInfo.IsOutSide == "1") btnPrintBill.Visible = true;
        }

        #region 相关事件
        /// <summary>
        /// 选择到达站发生改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEndstation_OnEditValueChanged(object sender, EventArgs e)
        {
            // TruckBind has an empty body, so a new station takes effect only at the next
            // BindData.
            TruckBind();
        }

        private void TruckBind()
        {
        }
        #endregion
        /// <summary>
        /// Looks up the truck in txtNum. If it exists, the handler binds the grid, shows the
        /// truck's remark and plate, and counts its bills as direct or transit. If it does not
        /// exist, the labels keep their old text. An empty box just rebinds.
        /// </summary>
        private void txtNum_EditValueChanged(object sender, EventArgs e)
        {
            if (txtNum.Text.Trim() != "")
            {
                // The group by can return several rows when a truck's remark, fee or sign values
                // differ across records; only row 0's Remark, TruckCard and IsSign are used.
                string sql = "select TruckNum,IsSend,Remark,sum(SignDK+SignFF+SignHDF+SignYJ) as FFTotal,sum(SignTF) as TFTotal,TruckCard,BalanceType,TruckFee,IsSign from TF_HQTruck where trucknum='" + EscapeSqlValue(txtNum.Text.Trim()) + "' group by trucknum,Remark,IsSend,TruckCard,BalanceType,TruckFee,IsSign";
                DataTable dtTruck = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtTruck.Rows.Count > 0)
                {
                    // Bound only when the truck exists, so an unknown number leaves the grid
                    // showing the previous result.
                    BindData();
                    lblRemark.Text = dtTruck.Rows[0]["Remark"].ToString();
                    txtTruckCard.Text = dtTruck.Rows[0]["TruckCard"].ToString();

                    int billCount = 0;

                    // Fetches one row per bill on the truck, joined to the freight view for each
                    // bill's network point (EAddress) and sub-city.
                    sql = "select c.BillID,c.EAddress,c.SubCity from TF_HQTruckDetail a left join TF_HQTruck b on a.mpkid=b.ID left join V_FreightInfo c on a.billpkid=c.ID where trucknum='" + EscapeSqlValue(txtNum.Text.Trim()) + "' ";
                    DataTable dtBillCount = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                    for (int i = 0; i < dtBillCount.Rows.Count; i++)
                    {
                        // A bill counts as direct when its EAddress equals its SubCity or SubCity
                        // is empty; otherwise it is transit. For example, 5 bills with 3 direct
                        // set the labels to 3 and 2.
                        if (dtBillCount.Rows[i]["Eaddress"].ToString()==dtBillCount.Rows[i]["SubCity"].ToString()||dtBillCount.Rows[i]["SubCity"].ToString()=="")
                        {
                            billCount += 1;
                        }
                    }

                    txtBillCount.Text = billCount.ToString();
                    txtZZCount.Text = (dtBillCount.Rows.Count - billCount).ToString();

                    // A truck already marked signed ("1") cannot be signed again from this form.
                    if (dtTruck.Rows[0]["IsSign"].ToString() == "1") //已签收
                    {
                        btnConfirm.Enabled = false;
                    }
                }
            }
            else
            {
                // With no truck number, GetConditionSql filters to dispatched and signed bills, so
                // the grid shows signed arrivals for the station.
                BindData();
            }
        }


        #region BaseDock载入数据

        /// <summary>
        /// The grid's own refresh re-runs the current search without clearing advanceCondition.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        #region SearchCondition
        /// <summary>
        /// Builds the WHERE text without the leading keyword. Panel filters are used only when
        /// advanceCondition is null; the bill-type filter is appended in every case.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition sc = advanceCondition;
            // A stored condition is used unchanged, and none of the panel fields below apply.
            if (sc == null)
            {
                sc = new SearchCondition();
                // Only SType -1 users filter by the picked station. Everyone else, including users
                // whose picker shows a passed-in station, is filtered by their own StationID.
                if (LoginUserInfo.SType == -1 && txtEndstation.CustomStationValue != "")
                {
                    sc.AddCondition("ArriveStation", txtEndstation.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    sc.AddCondition("ArriveStation", LoginUserInfo.StationID, SqlOperator.Equal);
                }

                // With a truck number, bills must be dispatched (IsSend 2) and match the caller's
                // sign state. Without one, the grid shows dispatched bills already signed.
                if (txtNum.Text != null && txtNum.Text.ToString() != "")
                {
                    sc.AddCondition("TruckNum", txtNum.Text.ToString().Trim(), SqlOperator.Equal);
                    sc.AddCondition("IsSend", "2", SqlOperator.Equal); //已发车
                    if (truckissign == "已签收")
                    {
                        sc.AddCondition("IsSign", "1", SqlOperator.Equal);
                    }
                    else
                    {
                        // The In operand is given as a pre-quoted list, so it matches IsSign
                        // values '0' or 'B'.
                        sc.AddCondition("IsSign", "'0','B'", SqlOperator.In);
                    }
                }
                else
                {
                    sc.AddCondition("IsSend", "2", SqlOperator.Equal); //已发车
                    sc.AddCondition("IsSign", "1", SqlOperator.Equal);
                }
                // Name and phone use Like matching and are added only when non-blank after
                // trimming.
                if (this.txtEName.Text.Trim() != "")
                {
                    sc.AddCondition("EName", this.txtEName.Text.Trim(), SqlOperator.Like);
                }
                if (this.txtEPhone.Text.Trim() != "")
                {
                    sc.AddCondition("EPhone", this.txtEPhone.Text.Trim(), SqlOperator.Like);
                }
                // The radio group starts at "N", so by default only unreceived rows are listed.
                if (this.txtReciveState.EditValue.ToString() != "")
                {
                    sc.AddCondition("ReciveState", this.txtReciveState.EditValue.ToString(), SqlOperator.Equal);
                }

                // The "c." prefix targets the freight-bill alias c in BindData's queries. The
                // condition is added even when the lookup holds the empty "所有" value.
                sc.AddCondition("c.DeliverType", this.txtDeliverType.EditValue.ToString(), SqlOperator.Equal);

            }
            // The keyword is removed so that BindData can prepend its own " where ".
            string where = sc.BuildConditionSql().Replace("Where", "");

            // "ZZ" keeps transit bills and "ZD" keeps direct ones, using the same rule as
            // txtNum_EditValueChanged. The text names alias e, so it is valid only inside
            // BindData's joins.
            if(this.txtBillType.EditValue.ToString()=="ZZ")
            {
                where += " and (e.StationName<>SubCity and SubCity<>'')";
            }
            else if (this.txtBillType.EditValue.ToString() == "ZD")
            {
                where += " and (e.StationName=SubCity or SubCity='')";
            }

            return where;
        }
        #endregion


        /// <summary>
        /// Sets the visible columns and their captions, runs one of three queries chosen by _isSend
        /// and the truck number, then locks editing, pre-ticks unsigned rows and adds footer sums.
        /// </summary>
        private void BindData()
        {
            // Only these fields appear, in this order; columns the query returns but this list
            // omits stay hidden.
            winGridView1.DisplayColumns = "ReciveState,BillId,BillCode,Saddress,EAddress,SubCity,Ename,Ephone,FreightName,FreightNum,Weight,Bulk,EndStationSignedNum,EndStationSignedType,Payment,Carriage,BFValue,Deliver,TFSHF,PSFee,Commision,IsHadDowith,Memo,LoadMemo";
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("ReciveState", "签收");
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("SendDate", "开票日期");

            winGridView1.AddColumnAlias("IsHadDowith", "处理状态");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("EAddress", "到达网点");
            winGridView1.AddColumnAlias("Ename", "收货人");
            winGridView1.AddColumnAlias("Ephone", "收货电话");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "方量");
            winGridView1.AddColumnAlias("Payment", "结算方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("BFValue", "保费");
            winGridView1.AddColumnAlias("Deliver", "发付类送货费");
            winGridView1.AddColumnAlias("TFSHF", "提付送货费");
            winGridView1.AddColumnAlias("PSFee", "派送费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.AddColumnAlias("LoadMemo", "装车备注");
            winGridView1.AddColumnAlias("EndStationSignedNum", "扫下车");
            winGridView1.AddColumnAlias("EndStationSignedType", "签收方式");

            // Built before the branch, so the IsSend = "1" path below can rewrite it.
            String where = GetConditionSql();

            string sql = "";

            // The two queries used when the send flag is not "1" differ only in the
            // processing-state column. With a truck number it is returned as '' and is never
            // coloured; without one, N and Y become "未处理" and "已处理".
            if (_isSend != "1")
            {
                if (txtNum.Text != null && txtNum.Text.ToString() != "")
                {
                    // SubCity is blanked when it equals the end station's name, so a direct bill
                    // shows an empty SubCity. BFValue is kept only for "提付" payment and is 0
                    // otherwise.
                    sql = "select c.ID,b.Mpkid,c.BillCode,c.BillId,SendDate,d.StationName Saddress,e.StationName EAddress,sname,sphone,e.StationName Eaddress,case when (select StationName from TM_CityList where StationID=c.EndStation)=SubCity then '' else SubCity end SubCity,Ename,Ephone,FreightName,b.FreightNum,Weight,[Bulk],b.Payment,b.Carriage,(case when c.Payment='提付' then c.BFValue else 0 end) BFValue,c.SHFValue Deliver,c.TFSHF,c.PSFee,b.Commision,c.Memo,b.LoadMemo,'' as IsHadDowith,b.ReciveState,c.EndStationSignedNum,c.EndStationSignedType,b.BillPkid from tf_hqtruck a with(nolock) inner join tf_hqtruckdetail b with(nolock) on a.id=b.mpkid left join TF_FreightBill c with(nolock) on b.billpkid=c.id left join TM_CityList d on c.StartStation=d.StationID left join TM_CityList e on c.EndStation=e.StationID left join TM_SubCity f on c.SubCity=f.StationID";
                    truckNum = txtNum.Text.ToString();
                }
                else
                {
                    sql = "select c.ID,b.Mpkid,c.BillCode,c.BillId,SendDate,d.StationName Saddress,e.StationName EAddress,sname,sphone,e.StationName Eaddress,case when (select StationName from TM_CityList where StationID=c.EndStation)=SubCity then '' else SubCity end SubCity,Ename,Ephone,FreightName,b.FreightNum,Weight,[Bulk],b.Payment,b.Carriage,(case when c.Payment='提付' then c.BFValue else 0 end) BFValue,c.SHFValue Deliver,c.TFSHF,c.PSFee,b.Commision,c.Memo,b.LoadMemo,case  b.IsHadDowith when 'N' then '未处理' when 'Y' then '已处理' end as IsHadDowith,b.ReciveState,c.EndStationSignedNum,c.EndStationSignedType,b.BillPkid from tf_hqtruck a with(nolock) inner join tf_hqtruckdetail b with(nolock) on a.id=b.mpkid left join TF_FreightBill c with(nolock) on b.billpkid=c.id left join TM_CityList d on c.StartStation=d.StationID left join TM_CityList e on c.EndStation=e.StationID left join TM_SubCity f on c.SubCity=f.StationID";
                    truckNum = "";
                }
                sql += " where " + where;
                // convert(...,121) keeps the yyyy-mm-dd part of ldate, so rows are grouped by load
                // day and then sorted by BillCode.
                sql += " order by convert(varchar(10),ldate,121),BillCode";
            }
            else if (_isSend == "1")
            {
                // This query keeps BFValue for every payment type. The filter text is then
                // rewritten to IsSend '1' and IsSign '0'; the replacement only matches text built
                // with exactly those spaces around the equals sign.
                sql = "select c.ID,b.Mpkid,c.BillCode,c.BillId,SendDate,d.StationName Saddress,e.StationName EAddress,sname,sphone,e.StationName Eaddress,case when (select StationName from TM_CityList where StationID=c.EndStation)=SubCity then '' else SubCity end SubCity,Ename,Ephone,FreightName,b.FreightNum,Weight,[Bulk],b.Payment,b.Carriage,c.BFValue,c.SHFValue Deliver,c.TFSHF,c.PSFee,b.Commision,c.Memo,b.LoadMemo,case  b.IsHadDowith when 'N' then '未处理' when 'Y' then '已处理' end as IsHadDowith,b.ReciveState,c.EndStationSignedNum,c.EndStationSignedType,b.BillPkid from tf_hqtruck a with(nolock) inner join tf_hqtruckdetail b with(nolock) on a.id=b.mpkid left join TF_FreightBill c with(nolock) on b.billpkid=c.id left join TM_CityList d on c.StartStation=d.StationID left join TM_CityList e on c.EndStation=e.StationID left join TM_SubCity f on c.SubCity=f.StationID ";
                where = where.Replace("IsSend  =  '2'", "IsSend  =  '1'").Replace("IsSign  =  '1'", "IsSign  =  '0'");
                sql += " where " + where;
                // The truck filter comes from the truckNum field, which this branch never updates,
                // so it still holds the constructor's value.
                sql += " and TruckNum='" + EscapeSqlValue(truckNum) + "'";
                sql += " order by convert(varchar(10),ldate,121),BillCode";
            }
            // The result replaces the grid's data source, and that triggers the column-width
            // reset.
            DataTable dt = CallerFactory<IHQTruckService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dt;
            this.winGridView1.gridView1.BestFitColumns();
            this.winGridView1.PrintTitle = "到货签收";

            // Locks grid columns 1 up to the table's column count minus 1; columns outside that
            // range keep whatever editability they already had.
            for (int i = 1; i < dt.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // Unsigned rows are pre-ticked only when viewing a single truck.
            if (txtNum.Text != null && txtNum.Text.ToString() != "")
            {
                SetCheck();
            }

            // Footer sums are set on upper-cased field names, so each of these columns must exist
            // in every query above.
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;// 是否显示合计行 
            winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//合计当前列
            winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//合计当前列
            winGridView1.gridView1.Columns["Deliver".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//合计当前列
            winGridView1.gridView1.Columns["FreightNum".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//合计当前列
            winGridView1.gridView1.Columns["EndStationSignedNum".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//合计当前列
            winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//合计当前列
            winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//合计当前列
            winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//合计当前列
            winGridView1.gridView1.Columns["TFSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//合计当前列
            winGridView1.gridView1.Columns["PSFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//合计当前列
        }

        /// <summary>
        /// Ticks every visible row whose ReciveState is "N" by writing true into the last grid
        /// column. Rows already signed keep their current tick.
        /// </summary>
        private void SetCheck()
        {
            for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
            {
                if (winGridView1.GridView1.GetRowCellValue(i, "ReciveState".ToUpper()).ToString() == "N")
                {
                    winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clears any stored condition so the panel controls drive the next query.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// Reached from the KeyUp wiring in the constructor; keys other than Enter are ignored.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Rebinds with the current filters.
        /// </summary>
        private void txtTruckNum_EditValueChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// The query button rebinds without clearing advanceCondition, unlike btnSearch_Click.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Collects every ticked row into a string-typed table for the sign dialog and counts how
        /// many of the ticked, unsigned rows are direct or transit. Nothing is signed here; the
        /// dialog's OK result closes this form with OK.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DataRow dr;
            DataColumn dc = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BillId", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("ReceiveAmount", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("MpkId", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BelongHQ", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("SName", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Saddress", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Ephone", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Eaddress", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Payment", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Commision", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Carriage", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Deliver", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("EaddressPhone", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            int curZXCount = 0;
            int curZDCount = 0;
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {

                // Convert.ToString of a boolean true gives "True", which is the text compared
                // next.
                string IsCheck = System.Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (IsCheck == "True")
                {
                    DataRow rowSel = winGridView1.gridView1.GetDataRow(i);
                    dr = dt.NewRow();
                    dr["ID"] = System.Convert.ToString(rowSel["ID"].ToString());
                    dr["BillId"] = System.Convert.ToString(rowSel["BillId"].ToString());
                    // Received quantity is taken as the full piece count of the bill line.
                    dr["ReceiveAmount"] = System.Convert.ToString(rowSel["FreightNum"].ToString());
                    dr["MpkId"] = System.Convert.ToString(rowSel["Mpkid"].ToString());
                    dr["BelongHQ"] = LoginUserInfo.BelongHQ;
                    dr["SName"] = System.Convert.ToString(rowSel["SName"].ToString());
                    dr["Saddress"] = System.Convert.ToString(rowSel["Saddress"].ToString());
                    dr["Ephone"] = System.Convert.ToString(rowSel["Ephone"].ToString());
                    dr["Eaddress"] = System.Convert.ToString(rowSel["Eaddress"].ToString());
                    dr["Payment"] = System.Convert.ToString(rowSel["Payment"].ToString());
                    // The "f0" format rounds to whole units, for example 12.60 becomes "13" and
                    // 12.40 becomes "12".
                    dr["Commision"] = Convert.ToDecimal(rowSel["Commision"].ToString()).ToString("f0");
                    dr["Carriage"] = Convert.ToDecimal(rowSel["Carriage"].ToString()).ToString("f0");
                    dr["Deliver"] = System.Convert.ToString(rowSel["Deliver"].ToString());
                    dr["EaddressPhone"] = LoginUserInfo.StationTel;
                    dt.Rows.Add(dr);

                    // Only rows still unsigned are counted. For example, 4 ticked rows, of which 2
                    // are unsigned with blank SubCity, 1 unsigned transit and 1 signed, give 2
                    // direct and 1 transit, while the table still gets 4 rows.
                    if(rowSel["ReciveState"].ToString().ToUpper()=="N")
                    {
                        if(rowSel["SubCity"].ToString()=="")
                        {
                            curZDCount += 1;
                        }
                        else
                        {
                            curZXCount += 1;
                        }
                    }
                }
            }

            // Without at least one ticked row, no dialog is opened.
            if (dt.Rows.Count <= 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("没有选择签收货物，不能进行签收操作！");
                return;
            }

            // The direct-record fields describe the arrival trace entry. BillID is left empty
            // here, and the dialog receives all bills through arriverdt.
            FrmArriverConfirmQS frm = new FrmArriverConfirmQS();
            frm.directs.BillID = "";
            frm.directs.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            frm.directs.OperStation = LoginUserInfo.StationID;
            frm.directs.DirectName = "已到达" + this.txtEndstation.Text;
            frm.directs.Description = "电脑签收";
            frm.directs.IfPublic = "1";
            frm.directs.OperType = "系统";
            frm.arriverdt = dt;
            frm.endstation = this.txtEndstation.Text;
            // count is the number of visible grid rows, not the number of ticked ones.
            frm.count = winGridView1.gridView1.RowCount;
            frm.trucknum = this.truckNum;
            frm.billCount = curZDCount;
            frm.zzCount = curZXCount;
            // Passing OK back lets the caller that opened this form react to the signing.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens the bill-tracking dialog when a cell in the "票号" column is double-clicked and the
        /// row has a bill number.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int FocuseRow = winGridView1.gridView1.FocusedRowHandle;
            if (FocuseRow < 0) return;
            // The hit test confirms that the click landed on a data cell, not a header or empty
            // space, before the focused row is used.
            Point P = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hi = winGridView1.gridView1.CalcHitInfo(P);
            if (!hi.InRowCell) return;
            DataRow rowSel = winGridView1.gridView1.GetDataRow(FocuseRow);
            string billId = rowSel["BillID"].ToString();
            // The match is on the caption set in BindData, so renaming that alias changes which
            // column opens the dialog.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billId != "")
                {
                    FrmFreightBillDirects frmBillDirects = new FrmFreightBillDirects();
                    frmBillDirects.billid = billId;
                    frmBillDirects.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 打印中转票据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the ticked bills that are transit, meaning EAddress differs from a non-empty
            // SubCity. Since the query blanks SubCity when it equals the end station, any ticked
            // row with a SubCity qualifies.
            List<string> selList = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {

                string IsCheck = System.Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (IsCheck == "True")
                {
                    DataRow rowSel = winGridView1.gridView1.GetDataRow(i);

                    if (rowSel["Eaddress"].ToString() != rowSel["SubCity"].ToString()&&rowSel["SubCity"].ToString()!="")
                    {
                        selList.Add(rowSel["BillId"].ToString());
                    }
                }
            }

            // If no ticked row is transit, the user is told and nothing is recorded.
            if (!(selList.Count > 0))
            {
                MessageDxUtil.ShowTips("没有中转票可打印");
                return;
            }

            // One record object is reused; only BillID changes per bill, and a trace entry is
            // inserted for each selected bill even when the bill lookup returns null.
            FreightDirectsInfo directsInfo = new FreightDirectsInfo();
            directsInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            directsInfo.OperStation = LoginUserInfo.StationID;
            directsInfo.DirectName = "中转单预打";//中转打印 
            directsInfo.IfPublic = "0";
            directsInfo.OperType = "系统";


            PrintFreightBill pfb = new PrintFreightBill();
            for (int i = 0; i < selList.Count; i++)
            {
                FreightBillInfo billInfo = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + EscapeSqlValue(selList[i]) + "'");
                directsInfo.BillID = selList[i];
                CallerFactory<IFreightDirectsService>.Instance.Insert(directsInfo);

                if (billInfo != null)
                {
                    // Station IDs are swapped for names from the inherited city table before
                    // printing; each ID must be present there, because the first match is indexed
                    // directly.
                    billInfo.StartStation = this.CityListDataTable.Select("StationID='" + billInfo.StartStation + "'")[0]["StationName"].ToString();
                    billInfo.EndStation = this.CityListDataTable.Select("StationID='" + billInfo.EndStation + "'")[0]["StationName"].ToString();
                    pfb.PrintBill(billInfo, "中转", LoginUserInfo);
                }
            }
        }

        /// <summary>
        /// Exports the ticked transit bills of the truck in txtNum to an Excel file the user names,
        /// with Chinese column headers and blank cells for zero fees.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            //检查1：是否有勾选的记录
            string strSelectedBillIds = "";
            List<string> selList = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string IsCheck = System.Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (IsCheck == "True")
                {
                    DataRow rowSel = winGridView1.gridView1.GetDataRow(i);
                    if (rowSel["Eaddress"].ToString() != rowSel["SubCity"].ToString() && rowSel["SubCity"].ToString() != "")
                    {
                        // Collects BillPkid values, for example "17,42," becomes "17,42" after the
                        // trim. They go unquoted into the in (...) list.
                        strSelectedBillIds += rowSel["BillPkid"].ToString() + ',';
                    }
                }
            }
            strSelectedBillIds = strSelectedBillIds.TrimEnd(',');

            // With no transit rows ticked, the handler stops before any query or file dialog.
            if (!(strSelectedBillIds.Length > 0))
            {
                MessageDxUtil.ShowTips("没有需要导出的中转票记录");
                return;
            }

            // The truck number from txtNum limits the export query to that truck's records.
            string remark = txtNum.Text.ToString();

            //检查2：获取选中货运单信息
            string strSQL = "select c.BillID,c.BillCode,d.StationName SAddress,e.StationName EAddress,c.SubCity SubCityName,\r\nc.SName,c.SPhone,c.DeliverType,(case when c.Payment='提付' then c.BFValue else 0 end) BFValue,\r\nc.EName,c.EPhone,c.SHRAddress,c.FreightName,c.Pack,c.FreightNum,c.Weight,c.[Bulk],c.Payment,c.Carriage,c.SHFValue,c.TFSHF,c.Commision, \r\n(select EFee from TFin_PreAllocationData where BillID=c.BillID and IsValid='1') EFee,ZZCostValue,\r\nc.Memo  from TF_HQTruck a LEFT JOIN TF_HQTruckDetail b ON a.ID=b.mpkid LEFT JOIN TF_FreightBill c ON b.BillPkid=c.ID left join TM_CityList d ON c.StartStation=d.StationID LEFT JOIN TM_CityList e ON c.EndStation=e.StationID  where TruckNum='" + EscapeSqlValue(remark) + "'";
            strSQL += " and b.BillPkid in (" + strSelectedBillIds + ")";
            // EFee comes from the valid pre-allocation row for each bill and fills the 到达利润
            // column.
            DataTable dtResult = CallerFactory<ICityListService>.Instance.SqlTable(strSQL);
            // An empty or null path means the save dialog was cancelled, and nothing is written.
            string filePath = FileDialogHelper.SaveExcel(String.Format("{0}.xls", "到货签收导出-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filePath))
            {
                //检查2：创建临时表
                DataTable dtNew = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号|int,票号,货号,起运站,到达站,发货人,发货电话,收货人,收货电话,货物名称,包装,件数,重量,体积,运费方式,运费,提付保费,发付类送货费,提付送货费,货款,到达利润,交货类型,收货地址,备注");
                // Serial numbers start at 1 and follow the query's row order.
                int index = 1;
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    DataRow rowNew = dtNew.NewRow();
                    rowNew["序号"] = index++;
                    rowNew["票号"] = dtResult.Rows[i]["BillID"].ToString();
                    rowNew["货号"] = dtResult.Rows[i]["BillCode"].ToString();
                    rowNew["起运站"] = dtResult.Rows[i]["SAddress"].ToString();
                    rowNew["到达站"] = dtResult.Rows[i]["SubCityName"].ToString();
                    rowNew["发货人"] = dtResult.Rows[i]["SName"].ToString();
                    rowNew["发货电话"] = dtResult.Rows[i]["SPhone"].ToString();
                    rowNew["收货人"] = dtResult.Rows[i]["EName"].ToString();
                    rowNew["收货电话"] = dtResult.Rows[i]["EPhone"].ToString();
                    rowNew["收货地址"] = dtResult.Rows[i]["SHRAddress"].ToString();
                    rowNew["货物名称"] = dtResult.Rows[i]["FreightName"].ToString();
                    rowNew["包装"] = dtResult.Rows[i]["Pack"].ToString();
                    rowNew["件数"] = dtResult.Rows[i]["FreightNum"].ToString();
                    rowNew["重量"] = dtResult.Rows[i]["Weight"].ToString();
                    rowNew["体积"] = dtResult.Rows[i]["Bulk"].ToString();
                    rowNew["运费方式"] = dtResult.Rows[i]["Payment"].ToString();
                    rowNew["运费"] = dtResult.Rows[i]["Carriage"].ToString();
                    // Zero fees and collections are written as blank cells; non-zero values keep
                    // the database text.
                    rowNew["提付保费"] = Convert.ToDecimal(dtResult.Rows[i]["BFValue"].ToString()) == 0 ? "" : dtResult.Rows[i]["BFValue"].ToString();
                    rowNew["发付类送货费"] = Convert.ToDecimal(dtResult.Rows[i]["SHFValue"].ToString()) == 0 ? "" : dtResult.Rows[i]["SHFValue"].ToString();
                    rowNew["提付送货费"] = Convert.ToDecimal(dtResult.Rows[i]["TFSHF"].ToString()) == 0 ? "" : dtResult.Rows[i]["TFSHF"].ToString();
                    rowNew["货款"] = Convert.ToDecimal(dtResult.Rows[i]["Commision"].ToString()) == 0 ? "" : dtResult.Rows[i]["Commision"].ToString();
                    rowNew["到达利润"] = dtResult.Rows[i]["EFee"].ToString();
                    rowNew["交货类型"] = dtResult.Rows[i]["DeliverType"].ToString();
                    rowNew["备注"] = dtResult.Rows[i]["Memo"].ToString();
                    dtNew.Rows.Add(rowNew);
                }
                //导出文件
                try
                {
                    string strResult = "";
                    // Failures come back through the out string; a non-empty value shows the error
                    // and stops before offering to open the file.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtNew, filePath, out strResult);
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strResult));
                        return;
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the file with whatever program the system associates with
                            // .xls.
                            System.Diagnostics.Process.Start(filePath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Unexpected failures are logged and shown, and the method returns.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the truck print dialog for the trimmed truck number; an empty box does nothing.
        /// </summary>
        private void btnPrintTruck_Click(object sender, EventArgs e)
        {
            if (txtNum.Text.Trim() != "")
            {
                string value = txtNum.Text.Trim();
                if (!string.IsNullOrEmpty(value))
                {
                    HQTruckPrint frm = new HQTruckPrint();
                    frm.TruckNum = value;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Re-runs the query with the new receive state. When the send flag is "2", signing is
        /// enabled only while viewing unsigned ("N") rows.
        /// </summary>
        private void txtReciveState_SelectedIndexChanged(object sender, EventArgs e)
        {
            simpleButton3_Click(null, null);

            if (_isSend == "2")
            {
                if (this.txtReciveState.EditValue.ToString() == "N")//查询状态为未签收
                {
                    btnConfirm.Enabled = true;
                }
                else
                {
                    btnConfirm.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Prints a pickup bill for every ticked row, transit or not, and records a "提货单预打" trace
        /// entry per bill. Unlike the transit print, IfPublic and OperType are not set here.
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            List<string> selList = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {

                string IsCheck = System.Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (IsCheck == "True")
                {
                    DataRow rowSel = winGridView1.gridView1.GetDataRow(i);
                    selList.Add(rowSel["BillId"].ToString());
                }
            }

            // With nothing ticked, the user is told and no trace entries are written.
            if (!(selList.Count > 0))
            {
                MessageDxUtil.ShowTips("没有选择要打印的票据");
                return;
            }

            FreightDirectsInfo directsInfo = new FreightDirectsInfo();
            directsInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            directsInfo.OperStation = LoginUserInfo.StationID;
            directsInfo.DirectName = "提货单预打";


            PrintFreightBill pfb = new PrintFreightBill();
            for (int i = 0; i < selList.Count; i++)
            {
                FreightBillInfo billInfo = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + EscapeSqlValue(selList[i]) + "'");
                directsInfo.BillID = selList[i];
                CallerFactory<IFreightDirectsService>.Instance.Insert(directsInfo);

                if (billInfo != null)
                {
                    // Same ID-to-name swap as the transit print; both station IDs must exist in
                    // the inherited city table.
                    billInfo.StartStation = this.CityListDataTable.Select("StationID='" + billInfo.StartStation + "'")[0]["StationName"].ToString();
                    billInfo.EndStation = this.CityListDataTable.Select("StationID='" + billInfo.EndStation + "'")[0]["StationName"].ToString();
                    pfb.PrintBill(billInfo, "提货", LoginUserInfo);
                }
            }
        }

        /// <summary>
        /// The button this handles starts hidden, and clicking it does nothing.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }
    }
}
