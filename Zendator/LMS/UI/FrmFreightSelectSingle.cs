/*
 * Looks up a single freight bill by bill number or external number into the userBill1 panel, and
 * offers tabs with three history lists for that bill plus a quick-send list and a
 * cancelled-shipment list, each filterable and exportable to Excel. A search decides from the
 * bill's state which action buttons (flag quick send, cancel shipment) are enabled, and the
 * history tabs reload for whichever bill the panel holds when they are opened. The list queries
 * build SQL conditions from the filter boxes, bind the result and cache it in static tables that
 * the export handlers read. Every write action first checks that the database combo still shows
 * the login database. Picking another database repoints the print helper and clears all views, and
 * closing the form points the helper back.
 */
using CrystalDecisions.Shared;
using DevExpress.XtraEditors;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
namespace Zendator.LMS.UI
{
    public partial class FrmFreightSelectSingle : BaseEditFormMY
    {
        /// <summary>
        /// Rows of the last cancelled-shipment query, kept for btnOutQXFH_Click; being static, the
        /// field is shared by every instance of this form and keeps its value after the form
        /// closes.
        /// </summary>
        private static DataTable dbImportQXFH;
        /// <summary>
        /// Same role for the quick-send list: written by BindJFData and read by btnOut_Click, so an
        /// export writes the last queried rows in query order rather than what the grid shows after
        /// user sorting.
        /// </summary>
        private static DataTable dbImportJF;
        /// <summary>
        /// Its database setting follows the txtDB selection and is set back to the login database
        /// in FrmFreightSelectSingle_FormClosing.
        /// </summary>
        PrintFreightBill print = new PrintFreightBill();
        MemberPointListInfo memberPoint = new MemberPointListInfo();

        /// <summary>
        /// Hooks handlers onto the inner gridView1 of each WinGridView and fills the database
        /// combo; InitializeComponent has to run first because the grids and txtDB are created
        /// there.
        /// </summary>
        public FrmFreightSelectSingle()
        {
            InitializeComponent();
            // The width rules run whenever a new data source is bound to either list grid.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView2.gridView1.DataSourceChanged += new EventHandler(this.gridView2_DataSourceChanged);
            // The three history grids share one date rule and translate OperStation; the two list
            // grids translate start, end and HQ station columns.
            wgvLX1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(wgvLX1_CustomColumnDisplayText);
            wgvLX2.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(wgvLX2_CustomColumnDisplayText);
            wgvLX3.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(wgvLX3_CustomColumnDisplayText);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView2.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView2_CustomColumnDisplayText);

            // Each config row with ConName 'DataBase' adds one choice; its Memo text is what the
            // combo shows and what the write actions later compare with LoginUserInfo.DataBase.
            DataTable dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName = 'DataBase'");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    txtDB.Properties.Items.Add(dt.Rows[i]["Memo"].ToString());
                }
            }
            // Starting on the login database means the write actions pass their database check
            // until the user picks another entry.
            txtDB.Text = LoginUserInfo.DataBase;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null becomes
        /// an empty string. Example: A'B becomes A''B, so the condition reads BillID='A''B'.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 自定义事件
        /// <summary>
        /// Display formatting for the quick-send list grid; it changes only the shown text, never
        /// the bound value.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Date columns: DBNull and any value on or before 1900-01-01 are shown blank, others
            // as yyyy-MM-dd HH:mm; a null value keeps the grid's default text.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string _ColumnName = e.Column.FieldName;
                if (e.Value != null)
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

            // Station columns are matched by lower-cased field name, then the stored StationID is
            // replaced by the StationName from CityListDataTable; with no match the raw ID stays
            // visible.
            if (e.Column.FieldName.ToLower() == "startstation" || e.Column.FieldName.ToLower() == "endstation" || e.Column.FieldName.ToLower() == "hqstationid")
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    // Linear scan that stops at the first matching row, run for every station cell
                    // painted, so its cost grows with the size of CityListDataTable.
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }

        }
        /// <summary>
        /// Same rules as gridView1_CustomColumnDisplayText, applied to the cancelled-shipment grid.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string _ColumnName = e.Column.FieldName;
                if (e.Value != null)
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

            if (e.Column.FieldName.ToLower() == "startstation" || e.Column.FieldName.ToLower() == "endstation" || e.Column.FieldName.ToLower() == "hqstationid")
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

        }
        /// <summary>
        /// Date handling as in the list grids; only the OperStation column is mapped from StationID
        /// to StationName, with the field name matched exactly.
        /// </summary>
        private void wgvLX1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string _ColumnName = e.Column.FieldName;
                if (e.Value != null)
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

            if (e.Column.FieldName == "OperStation")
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
        }
        /// <summary>
        /// Identical to wgvLX1_CustomColumnDisplayText, hooked to the bill-event history grid.
        /// </summary>
        private void wgvLX2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string _ColumnName = e.Column.FieldName;
                if (e.Value != null)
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

            if (e.Column.FieldName == "OperStation")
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
        }
        /// <summary>
        /// Identical to wgvLX1_CustomColumnDisplayText, hooked to the claim history grid.
        /// </summary>
        private void wgvLX3_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string _ColumnName = e.Column.FieldName;
                if (e.Value != null)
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

            if (e.Column.FieldName == "OperStation")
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
        }
        #endregion

        #region 列表相关方法
        /// <summary>
        /// Runs on each rebind of winGridView1: every column is set to 200 and then BillID is set
        /// on its own, so changing only the loop width still leaves BillID at 200.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                //统一宽度
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in winGridView1.gridView1.Columns)
                {
                    c.Width = 200;
                }
                //定制列宽
                SetGridColumWidth("BillID", 200);
            }
        }
        /// <summary>
        /// Columns default to 180 here while BillID is widened to 200.
        /// </summary>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView2.gridView1.Columns.Count > 0)
            {
                //统一宽度
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in winGridView2.gridView1.Columns)
                {
                    c.Width = 180;
                }
                //定制列宽
                SetGridColumWidth2("BillID", 200);
            }
        }
        /// <summary>
        /// A missing column is skipped, so the call does nothing when the bound table lacks the
        /// field.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        private void SetGridColumWidth2(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = this.winGridView2.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Loads one bill into userBill1 and decides which action buttons are usable; the bill
        /// number box wins when both boxes are filled, and the external number is used only when
        /// the bill number box is blank.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Buttons are disabled first so a failed or empty search leaves no action enabled for
            // a previously shown bill.
            btnQuick.Enabled = false;
            btnCX.Enabled = false;
            if (txtBillID.Text.Trim() != "")
            {
                userBill1.BindData(txtBillID.Text);
                // An empty ID after BindData is read as not found; the typed text is kept so it
                // can be corrected.
                if (userBill1.ID == "")
                {
                    MessageDxUtil.ShowTips("查询不到记录");
                    txtBillID.Focus();
                    return;
                }
                else
                {
                    // The box is cleared only on success, ready for the next entry.
                    txtBillID.Text = "";
                    #region 按钮控制权限
                    //根据票的状态来控制按钮权限
                    if (userBill1.State == "在" + LoginUserInfo.BelongHQName)
                    {
                        // Cancelling shipment is allowed only for a bill whose state is at the
                        // user's own HQ. Example: with BelongHQName X, state "在X" enables btnCX,
                        // "发往X" does not.
                        btnCX.Enabled = true;
                    }
                    if (userBill1.State == "在" + LoginUserInfo.BelongHQName || userBill1.State == "发往" + LoginUserInfo.BelongHQName || userBill1.State == FreightState.GetDescription(FreightState.States.录入未发出) || userBill1.State == FreightState.GetDescription(FreightState.States.已签收归档))
                    {
                        // Quick send is also allowed for bills heading to the user's HQ, entered
                        // but not sent, or signed and archived; these four states are the same set
                        // BindJFData filters on.
                        btnQuick.Enabled = true;
                    }
                    #endregion
                }
            }            
            else if (txtExtBillID.Text.Trim() != "")
            {
                // Switches the lookup field to the external number for this bind only.
                var _Field = userBill1.Field;
                userBill1.Field = "ExtBillID";
                userBill1.BindData(txtExtBillID.Text);
                // The default field is restored straight after the bind so later BindData calls,
                // such as those from grid double-clicks or after a cancellation, look up by bill
                // number again.
                userBill1.Field = _Field;
                // From here the branch repeats the bill-number branch, clearing and refocusing the
                // external number box instead.
                if (userBill1.ID == "")
                {
                    MessageDxUtil.ShowTips("查询不到记录");
                    txtExtBillID.Focus();
                    return;
                }
                else
                {
                    txtExtBillID.Text = "";
                    #region 按钮控制权限
                    //根据票的状态来控制按钮权限
                    if (userBill1.State == "在" + LoginUserInfo.BelongHQName)
                    {
                        btnCX.Enabled = true;
                    }
                    if (userBill1.State == "在" + LoginUserInfo.BelongHQName || userBill1.State == "发往" + LoginUserInfo.BelongHQName || userBill1.State == FreightState.GetDescription(FreightState.States.录入未发出) || userBill1.State == FreightState.GetDescription(FreightState.States.已签收归档))
                    {
                        btnQuick.Enabled = true;
                    }
                    #endregion
                }
            }
            else
            {
                // Reached only when both boxes are empty or whitespace.
                MessageDxUtil.ShowTips("请输入票号或者外联单号");
                txtBillID.Focus(); 
                return;
            }
        }
        //急发
        private void btnQuick_Click(object sender, EventArgs e)
        {
            //检查数据库是否正确
            if (txtDB.Text != LoginUserInfo.DataBase)
            {
                // Writes go only to the login database; when the combo shows another one, the user
                // must switch back first.
                MessageDxUtil.ShowTips("请切换至原登录数据库进行操作");
                return;
            }
            #region
            // userBill1.BillID stays empty until a search or double-click has bound a bill.
            if (userBill1.BillID != "")
            {
                if (MessageDxUtil.ShowYesNoAndTips("确定将票号" + userBill1.BillID + "标识为急发吗?") == DialogResult.No)
                {
                    return;
                };
            }
            else
            {
                MessageDxUtil.ShowTips("请输入票号");
                txtBillID.Focus();
                return;
            }
            // Event record passed to BillQuick with the update; OperFullName joins company,
            // department, station and user name with hyphens.
            FreightEventInfo newEventInfo = new FreightEventInfo();
            newEventInfo.BillID = userBill1.BillID;
            newEventInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
            newEventInfo.OperStation = this.LoginUserInfo.StationID;
            newEventInfo.DirectName = "申报急发";
            newEventInfo.Description = "";
            // The IsQuickSend='0' guard makes the update touch nothing for a bill already flagged,
            // so a repeat click reports failure instead of writing twice.
            string sql1 = @"update TF_FreightBill set IsQuickSend='1' where BillID='" + EscapeSql(userBill1.BillID) + "' and IsQuickSend='0'";
            // A positive result counts as success; the button is then disabled so the same bill is
            // not flagged again from this view, and the quick-send list is requeried.
            if (CallerFactory<ICommonFunctionService>.Instance.BillQuick(sql1, newEventInfo) > 0)
               
            {
                MessageDxUtil.ShowTips("标识急发成功");
                btnQuick.Enabled = false;
                // 刷新数据
                BindJFData();
            }
            else
            {
                // On failure the bill is read again so that a bill whose IsQuickSend is '2' gets
                // its own message; any other case, including a bill already at '1', gets the
                // generic failure.
                string IsQuickSend = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + EscapeSql(userBill1.BillID) + "'").IsQuickSend;
                if (IsQuickSend == "2")
                {
                    MessageDxUtil.ShowTips("当前票已经是特快！");
                }
                else
                {
                    MessageDxUtil.ShowTips("标识急发失败");
                }
            }
            #endregion
        }
        //取消发货
        private void btnCX_Click(object sender, EventArgs e)
        {
            //检查数据库是否正确
            if (txtDB.Text != LoginUserInfo.DataBase)
            {
                // Same database guard as btnQuick_Click.
                MessageDxUtil.ShowTips("请切换至原登录数据库进行操作");
                return;
            }
            if (userBill1.BillID == "")
            {
                MessageDxUtil.ShowTips("票号不允许为空");
                return;
            }

            // Declining the confirmation ends the action without opening the state dialog.
            if (MessageDxUtil.ShowYesNoAndTips("确定将票号" + userBill1.BillID + "取消发货吗?") == DialogResult.No)
            {
                return;
            };
            string _BillID = userBill1.BillID;
            if (!string.IsNullOrEmpty(_BillID))
            {
                // The state change itself is done by FrmBillModifyState with operation "qxfh";
                // this form only reacts to its result.
                FrmBillModifyState frm = new FrmBillModifyState();
                frm.billid = _BillID;
                frm.operation = "qxfh";
                // Only an OK result refreshes the panel and both lists; any other result leaves
                // the view and buttons unchanged.
                if (DialogResult.OK == frm.ShowDialog())
                {
                    // Rebinding by the saved number shows the new state, and both action buttons
                    // stay off until the next search.
                    userBill1.BindData(_BillID);
                    btnCX.Enabled = false;
                    btnQuick.Enabled = false;
                    // 刷新数据
                    BindJFData();
                    BindQUData();
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnSearchJF_Click(object sender, EventArgs e)
        {
            BindJFData();
        }
        private void btnSearchQX_Click(object sender, EventArgs e)
        {
            BindQUData();
        }
        /// <summary>
        /// Tab indexes follow the designer order: 0 bill info, 1 cargo history, 2 bill-event
        /// history, 3 claim history, 4 quick-send list, 5 cancelled-shipment list.
        /// </summary>
        private void tabpage_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // History tabs load only while a bill is shown, and they reload on each visit, so they
            // follow whichever bill userBill1 currently holds.
            if (userBill1.BillID != "")
            {
                if (tabpage.SelectedTabPageIndex.ToString() == "1")                    //货物状态流向
                {
                    BindLX1Data();
                }
                else if (tabpage.SelectedTabPageIndex.ToString() == "2")               //票据流向
                {
                    BindLX2Data();
                }
                else if (tabpage.SelectedTabPageIndex.ToString() == "3")               //理赔流向
                {
                    BindLX3Data();
                }
            }   
            // List tabs run no query here; they refill their station picker with CustomSType "1"
            // each time they are opened, and rows load only on 查询.
            if (tabpage.SelectedTabPageIndex.ToString() == "4")               //急发货清单
            {
                txtEndStation.CustomSType = "1";
                txtEndStation.BindData();
            }
            else if (tabpage.SelectedTabPageIndex.ToString() == "5")               //取消发货清单
            {
                txtEndStationQX.CustomSType = "1";
                txtEndStationQX.BindData();
            }
        }
        /// <summary>
        /// Lists bills flagged for quick send, filtered by the tab's station, platform and line
        /// boxes, sorted by platform then line name.
        /// </summary>
        private void BindJFData()
        {
            // Only these columns are displayed; aliases given for other fields add no columns.
            winGridView1.DisplayColumns = "PlatCode,LineName,SendDate,BillID,BillCode,StartStation,EndStation,FreightName,Carriage,Memo";
            winGridView1.AddColumnAlias("PlatCode", "货台号");
            winGridView1.AddColumnAlias("LineName", "线路");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("StartStation", "起运站");
            winGridView1.AddColumnAlias("EndStation", "到达站");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("XXFValue", "短途费");
            winGridView1.AddColumnAlias("BFValue", "保费");
            winGridView1.AddColumnAlias("SHFValue", "送货费");
            winGridView1.AddColumnAlias("Memo", "备注");

            // The base condition keeps every bill whose IsQuickSend is '1' or above, so '2' bills
            // appear too, while btnCanQuick_Click only reverts '1'.
            string sql = "where IsQuickSend>='1'";
            if (txtEndStation.CustomStationValue != "")
            {
                sql = sql + " and EndStation='" + EscapeSql(txtEndStation.CustomStationValue) + "'";
            }
            if (txtPlatCode.EditValue != null && txtPlatCode.EditValue.ToString() != "")
            {
                sql = sql + " and PlatCode='" + EscapeSql(txtPlatCode.EditValue.ToString()) + "'";
            }
            if (txtLineName.EditValue != null && txtLineName.EditValue.ToString() != "")
            {
                // The line box's value is the ID of a TT_LineMain row, as bound in the Load
                // handler, so it is compared with LineID rather than LineName.
                sql = sql + " and LineID='" + EscapeSql(txtLineName.EditValue.ToString()) + "'";
            }
            // The state list matches the states that enable btnQuick after a search; the HQ name
            // is escaped, the two state descriptions are inserted as they are.
            sql = sql + " and State in ('" + FreightState.GetDescription(FreightState.States.录入未发出) + "','" + FreightState.GetDescription(FreightState.States.已签收归档) + "','发往" + EscapeSql(LoginUserInfo.BelongHQName) + "','在" + EscapeSql(LoginUserInfo.BelongHQName) + "')";
            // StartStation and EndStation come back as IDs; names are mapped at display and export
            // time from CityListDataTable.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(@"select PlatCode,d.LineName,BillID,BillCode,SendDate,StartStation,EndStation,Payment,FreightName,Carriage,Commision,XXFValue,BFValue,SHFValue,Memo from   TF_FreightBill b left join TM_CityList c on c.StationID=b.EndStation left join TT_LineMain d on c.LineID=d.ID " + sql + " order by PlatCode,d.LineName");
            // Cached before binding, so an export matches this query.
            dbImportJF = dt;
            winGridView1.DataSource = dt;
            winGridView1.PrintTitle = "急发货查询";
        }
        /// <summary>
        /// Lists bills in the waiting-to-ship state together with their cancellation date, filtered
        /// by date range, platform, line and end station.
        /// </summary>
        private void BindQUData()
        {
            winGridView2.DisplayColumns = "PlatCode,LineName,SendDate,ApplyDate,BillID,BillCode,StartStation,EndStation,FreightName,Carriage,Memo";
            winGridView2.AddColumnAlias("PlatCode", "货台号");
            winGridView2.AddColumnAlias("LineName", "线路");
            winGridView2.AddColumnAlias("ApplyDate", "取消发货日期");
            winGridView2.AddColumnAlias("SendDate", "发货日期");
            winGridView2.AddColumnAlias("BillID", "票号");
            winGridView2.AddColumnAlias("BillCode", "货号");
            winGridView2.AddColumnAlias("StartStation", "起运站");
            winGridView2.AddColumnAlias("EndStation", "到达站");
            winGridView2.AddColumnAlias("FreightName", "货物名称");
            winGridView2.AddColumnAlias("Carriage", "运费");
            winGridView2.AddColumnAlias("Memo", "备注");

            // Bills that are restored or shipped leave this state, so they drop out of the list on
            // the next query.
            string sql = "where state='" + FreightState.GetDescription(FreightState.States.待发货) + "'";
            if (txtEndStationQX.CustomStationValue != "")
            {
                sql = sql + " and EndStation='" + EscapeSql(txtEndStationQX.CustomStationValue) + "'";
            }
            if (txtPlatCodeQX.EditValue != null && txtPlatCodeQX.EditValue.ToString() != "")
            {
                sql = sql + " and PlatCode='" + EscapeSql(txtPlatCodeQX.EditValue.ToString()) + "'";
            }
            if (txtLineNameQX.EditValue != null && txtLineNameQX.EditValue.ToString() != "")
            {
                sql = sql + " and LineID='" + EscapeSql(txtLineNameQX.EditValue.ToString()) + "'";
            }
            if (txtcanceldate1.Text != "")
            {
                // The start date is inclusive, compared as a yyyy-MM-dd literal, that is from
                // midnight.
                sql = sql + " and ApplyDate>='" + txtcanceldate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "' ";
            }
            if (txtcanceldate2.Text != "")
            {
                // The end date is moved one day on and compared with '<', so the whole end day is
                // included. Example: with both boxes on the same day D the filter is ApplyDate>=D
                // and ApplyDate<D+1, covering all of D.
                sql = sql + " and ApplyDate<'" + txtcanceldate2.Text.ToDateTime().AddDays(1).ToString("yyyy-MM-dd") + "' ";
            }
            // The join to TF_HQStockCancel on the bill's ID supplies ApplyDate and ScardNum;
            // ScardNum is not displayed but btnRestore_Click reads it from the row.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(@"select PlatCode,LineName,SendDate,ApplyDate,BillID,BillCode,StartStation,EndStation,FreightName,Carriage,Memo,ScardNum from TF_FreightBill a left join TM_CityList b on b.StationID=a.EndStation left join TT_LineMain c on b.LineID=c.ID left join TF_HQStockCancel d on a.id=d.billpkid " + sql + " order by PlatCode,LineName");
            dbImportQXFH = dt;
            winGridView2.DataSource = dt;
            // btnRestore is enabled only when the last query returned rows; it acts on the focused
            // row.
            if (dt.Rows.Count > 0)
            {
                btnRestore.Enabled = true;
            }
            else
            {
                btnRestore.Enabled = false;
            }
            winGridView2.PrintTitle = "取消发货查询";
        }
        /// <summary>
        /// 获取查询过滤条件
        /// </summary>
        /// <returns></returns>
        private String GetConditionSql()
        {
            // "1=1" lets the bill clause be appended with "and"; with no bill shown the "1=2"
            // clause makes every history query return nothing. Example: bill A'B gives "1=1  and
            // BillID = 'A''B'".
            string _ConditionSql = "1=1 ";
            if (userBill1.BillID != "")
                _ConditionSql += " and BillID = '" + EscapeSql(this.userBill1.BillID) + "'";
            else
                _ConditionSql += " and 1=2 ";
            return _ConditionSql;
        }
        /// <summary>
        /// Shows the cargo movement history of the current bill; columns get their captions from
        /// the service's alias map.
        /// </summary>
        private void BindLX1Data()
        {
            wgvLX1.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";
            wgvLX1.ColumnNameAlias = CallerFactory<IFreightDirectsService>.Instance.GetColumnNameAlias();
            string _ConditionSql = GetConditionSql();
            IList<FreightDirectsInfo> _FreightDirectsInfoList = CallerFactory<IFreightDirectsService>.Instance.Find(_ConditionSql);
            // Wrapping the list in SortableBindingList lets the grid sort when a column header is
            // clicked.
            wgvLX1.DataSource = new SortableBindingList<FreightDirectsInfo>(_FreightDirectsInfoList);
            wgvLX1.PrintTitle = "货物状态流向";
        }
        /// <summary>
        /// Same pattern as BindLX1Data, reading bill events, which include the ones recorded
        /// through BillQuick.
        /// </summary>
        private void BindLX2Data()
        {
            wgvLX2.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";
            wgvLX2.ColumnNameAlias = CallerFactory<IFreightEventService>.Instance.GetColumnNameAlias();
            string _ConditionSql = GetConditionSql();
            IList<FreightEventInfo> _FreightEventInfoList = CallerFactory<IFreightEventService>.Instance.Find(_ConditionSql);
            wgvLX2.DataSource = new SortableBindingList<FreightEventInfo>(_FreightEventInfoList);
            wgvLX2.PrintTitle = "货物操作流向";
        }
        /// <summary>
        /// Same pattern for claim history, without the OperType column.
        /// </summary>
        private void BindLX3Data()
        {
            wgvLX3.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperFullName";
            wgvLX3.ColumnNameAlias = CallerFactory<IFreightClaimDirectsService>.Instance.GetColumnNameAlias();
            string _ConditionSql = GetConditionSql();
            IList<FreightClaimDirectsInfo> _FreightClaimDirectsInfoList = CallerFactory<IFreightClaimDirectsService>.Instance.Find(_ConditionSql);
            wgvLX3.DataSource = new SortableBindingList<FreightClaimDirectsInfo>(_FreightClaimDirectsInfoList);
            wgvLX3.PrintTitle = "理赔流向";
        }
        #endregion 方法

        /// <summary>
        /// Locks the window size, resets the bill panel and fills the lookup lists of both list
        /// tabs.
        /// </summary>
        private void FrmFreightSelectSingle_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;                      //禁用窗体最大化按钮
            this.MinimizeBox = false;                      //禁用窗体最小化按钮
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.userBill1.Clear();
            //加载货台
            DataTable ptDT = CallerFactory<ILineMainService>.Instance.SqlTable("select distinct PlatCode code from TT_LineMain");
            // Only lines with IsValid='1' are offered, while platform codes come from every
            // TT_LineMain row.
            DataTable lnDT = CallerFactory<ILineMainService>.Instance.FindToDataTable("IsValid='1'");
            // Both platform lookups share one table and both line lookups another; the line
            // lookups show LineName but return ID, which BindJFData and BindQUData compare with
            // LineID.
            this.txtPlatCode.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, ptDT, "CODE", "CODE", "", false);
            this.txtLineName.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, lnDT, "LineName", "ID", "", false);
            this.txtPlatCodeQX.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, ptDT, "CODE", "CODE", "", false);
            this.txtLineNameQX.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, lnDT, "LineName", "ID", "", false);
            // Both date boxes start on today, so the first cancelled-shipment query covers today
            // only.
            txtcanceldate1.Text = txtcanceldate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// Enter in either number box runs the same search as the button; btnSearch_Click does not
        /// use its arguments, so null is passed.
        /// </summary>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }
        private void txtExtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }
        #region 双击单元格跳转到相应选项卡
        /// <summary>
        /// Double-clicking a cell in the 票号 column opens the bill info tab and loads that bill.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row.
            int rowIndex = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowIndex < 0)
            {
                return;
            }
            Point pt = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(pt);
            // Clicks on headers or empty grid space are ignored; only a hit inside a row cell
            // continues.
            if (!hitInfo.InRowCell)
            {
                return;
            }
            DataRow dRow = this.winGridView1.gridView1.GetDataRow(rowIndex);
            string _BillID = dRow["BillID"].ToString();
            // The check uses the column caption, so it depends on the alias "票号" given to BillID
            // in BindJFData.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (_BillID != "")
                {
                    // The bill is bound without rerunning the search logic, so btnQuick and btnCX
                    // keep the state they had.
                    this.tabpage.SelectedTabPageIndex = 0;
                    userBill1.BindData(_BillID);
                }
            }
        }
        /// <summary>
        /// Same behaviour for the cancelled-shipment list; the caption comes from BindQUData's
        /// alias.
        /// </summary>
        private void winGridView2_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowIndex = this.winGridView2.gridView1.FocusedRowHandle;
            if (rowIndex < 0)
            {
                return;
            }
            Point pt = this.winGridView2.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = winGridView2.gridView1.CalcHitInfo(pt);
            if (!hitInfo.InRowCell)
            {
                return;
            }
            DataRow dRow = this.winGridView2.gridView1.GetDataRow(rowIndex);
            string _BillID = dRow["BillID"].ToString();
            if (this.winGridView2.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (_BillID != "")
                {
                    this.tabpage.SelectedTabPageIndex = 0;
                    userBill1.BindData(_BillID);
                }
            }
        }
        #endregion

        #region 取消发货查询相关方法
        /// <summary>
        /// Restores shipping for the bill in the focused row of the cancelled-shipment list, after
        /// the database check and a fresh state read.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            //检查数据库是否正确
            if (txtDB.Text != LoginUserInfo.DataBase)
            {
                MessageDxUtil.ShowTips("请切换至原登录数据库进行操作");
                return;
            }
            int rowIndex = this.winGridView2.gridView1.FocusedRowHandle;
            if (rowIndex < 0)
            {
                return;
            }
            DataRow dRow = this.winGridView2.gridView1.GetDataRow(rowIndex);
            // These values come from the cached row, which can be older than the database; the
            // state is therefore read again below.
            string _BillID = dRow["BillID"].ToString();   //运单号
            string _ScardNum = dRow["ScardNum"].ToString();     //积分卡号
            decimal _Carriage = Convert.ToDecimal(dRow["Carriage"].ToString());     //卡支付的金额
            //取消发货前检查票据状态
            string sql = @"select state,ID from tf_freightbill where BillId='" + EscapeSql(_BillID) + "'";
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            // Only a bill still in the waiting-to-ship state may be restored; any other state
            // means it changed after the list was loaded.
            if (dt.Rows[0]["State"].ToString() != FreightState.GetDescription(FreightState.States.待发货))
            {
                MessageDxUtil.ShowTips("票据状态变化，不能恢复发货");
                return;
            }
            if (_BillID != "")
            {
                string _FreightBillPKID = dt.Rows[0]["ID"].ToString();
                // FrmHFFHAddMemo is opened in "HFFH" mode with the bill number and primary key;
                // the list is requeried after it closes, whatever its result.
                FrmHFFHAddMemo frm = new FrmHFFHAddMemo("HFFH");
                frm.billid = _BillID;
                frm.billpkid = _FreightBillPKID;
                frm.ShowDialog();
                BindQUData();
            }

        }
        #endregion

        #region 急发清单
        /// <summary>
        /// Removes the quick-send flag from the bill in the focused row of the quick-send list.
        /// </summary>
        private void btnCanQuick_Click(object sender, EventArgs e)
        {
            //检查数据库是否正确
            if (txtDB.Text != LoginUserInfo.DataBase)
            {
                MessageDxUtil.ShowTips("请切换至原登录数据库进行操作");
                return;
            }
            int rowIndex = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowIndex < 0)
            {
                return;
            }
            DataRow dRow = this.winGridView1.gridView1.GetDataRow(rowIndex);
            string _BillID = dRow["BillID"].ToString();   //运单号
            // The event record is built before the confirmation; declining discards it without any
            // write.
            FreightEventInfo newEventInfo = new FreightEventInfo();
            newEventInfo.BillID = _BillID;
            newEventInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
            newEventInfo.OperStation = this.LoginUserInfo.StationID;
            newEventInfo.DirectName = "取消急发";
            newEventInfo.Description = "";
            if (_BillID != "")
            {
                if (MessageDxUtil.ShowYesNoAndTips("确定将票号" + _BillID + "取消急发吗?") == DialogResult.No)
                {
                    return;
                };
                // Only bills with IsQuickSend '1' are changed; a bill at '2' is left as is and the
                // user sees the failure message.
                string sql1 = @"update TF_FreightBill set IsQuickSend='0' where BillID='" + EscapeSql(_BillID) + "' and IsQuickSend='1'";
                if (CallerFactory<ICommonFunctionService>.Instance.BillQuick(sql1, newEventInfo) > 0)
                
                {
                    MessageDxUtil.ShowTips("取消急发成功");
                    // Requerying with the current filters drops the reverted bill from the list.
                    BindJFData();
                }
                else
                {
                    MessageDxUtil.ShowTips("取消急发失败");
                }
                
            }
        }
        #endregion

        #region 导出相关
        /// <summary>
        /// Writes the cached quick-send rows to an .xls file chosen by the user; cancelling the
        /// save dialog gives an empty path and nothing is written.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            // The suggested file name carries today's date as yyyyMMdd.
            string _FileAll = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "急发货清单-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(_FileAll))
            {
                // Column spec for the export table; each data row gets a running number in 序号
                // starting at 1.
                DataTable dt = DataTableHelper.CreateTable("序号|int,货台号,线路,发货日期,票号,货号,起运站,到达站,货物名称,运费,备注");
                int j = 1;
                // Before the first query dbImportJF is null and no rows are exported.
                for (int i = 0; dbImportJF != null && i < dbImportJF.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["序号"] = j++;
                    dr["货台号"] = dbImportJF.Rows[i]["PlatCode"].ToString();
                    dr["线路"] = dbImportJF.Rows[i]["LineName"].ToString();
                    dr["发货日期"] = dbImportJF.Rows[i]["SendDate"].ToString();
                    dr["票号"] = dbImportJF.Rows[i]["BillID"].ToString();
                    dr["货号"] = dbImportJF.Rows[i]["BillCode"].ToString();
                    // Station IDs are turned into names by scanning all of CityListDataTable
                    // without stopping, so the last matching row wins and an unmatched ID leaves
                    // the cell empty.
                    for (int k = 0; k < CityListDataTable.Rows.Count; k++)
                    {
                        if (dbImportJF.Rows[i]["StartStation"].ToString() == CityListDataTable.Rows[k]["StationID"].ToString())
                        {
                            dr["起运站"] = CityListDataTable.Rows[k]["StationName"].ToString();
                        }
                        if (dbImportJF.Rows[i]["EndStation"].ToString() == CityListDataTable.Rows[k]["StationID"].ToString())
                        {
                            dr["到达站"] = CityListDataTable.Rows[k]["StationName"].ToString();
                        }
                    }
                    dr["货物名称"] = dbImportJF.Rows[i]["FreightName"].ToString();
                    // Carriage is written as text, like every other copied value.
                    dr["运费"] = dbImportJF.Rows[i]["Carriage"].ToString();
                    dr["备注"] = dbImportJF.Rows[i]["Memo"].ToString();
                    dt.Rows.Add(dr);
                }
                try
                {
                    string msg = "";
                    // Errors come back through msg as well as by exception; a non-empty msg is
                    // shown and the file is not offered for opening.
                    AsposeExcelTools.DataTableToExcel2(dt, _FileAll, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                        return;
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the file with the program registered for its extension.
                            System.Diagnostics.Process.Start(_FileAll);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the export are logged and shown rather than passed up, so
                    // the form stays open.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
        /// <summary>
        /// Same export as btnOut_Click for the cached cancelled-shipment rows, with an extra 取消发货日期
        /// column filled from ApplyDate.
        /// </summary>
        private void btnOutQXFH_Click(object sender, EventArgs e)
        {
            string _FileAll = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "取消发货清单-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(_FileAll))
            {
                DataTable dt = DataTableHelper.CreateTable("序号|int,货台号,线路,发货日期,取消发货日期,票号,货号,起运站,到达站,货物名称,运费,备注");
                int j = 1;
                // Before the first query dbImportQXFH is null and no rows are exported.
                for (int i = 0; dbImportQXFH != null && i < dbImportQXFH.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["序号"] = j++;
                    dr["货台号"] = dbImportQXFH.Rows[i]["PlatCode"].ToString();
                    dr["线路"] = dbImportQXFH.Rows[i]["LineName"].ToString();
                    dr["发货日期"] = dbImportQXFH.Rows[i]["SendDate"].ToString();
                    dr["取消发货日期"] = dbImportQXFH.Rows[i]["ApplyDate"].ToString();
                    dr["票号"] = dbImportQXFH.Rows[i]["BillID"].ToString();
                    dr["货号"] = dbImportQXFH.Rows[i]["BillCode"].ToString();
                    for (int k = 0; k < CityListDataTable.Rows.Count; k++)
                    {
                        if (dbImportQXFH.Rows[i]["StartStation"].ToString() == CityListDataTable.Rows[k]["StationID"].ToString())
                        {
                            dr["起运站"] = CityListDataTable.Rows[k]["StationName"].ToString();
                        }
                        if (dbImportQXFH.Rows[i]["EndStation"].ToString() == CityListDataTable.Rows[k]["StationID"].ToString())
                        {
                            dr["到达站"] = CityListDataTable.Rows[k]["StationName"].ToString();
                        }
                    }
                    dr["货物名称"] = dbImportQXFH.Rows[i]["FreightName"].ToString();
                    dr["运费"] = dbImportQXFH.Rows[i]["Carriage"].ToString();
                    dr["备注"] = dbImportQXFH.Rows[i]["Memo"].ToString();
                    dt.Rows.Add(dr);
                }
                try
                {
                    string msg = "";
                    AsposeExcelTools.DataTableToExcel2(dt, _FileAll, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                        return;
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(_FileAll);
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
        /// <summary>
        /// Pointing printing at the chosen database and clearing every grid and the bill panel
        /// keeps rows from the previous database off screen; the action buttons stay off until the
        /// next search.
        /// </summary>
        private void txtDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            print.SetDataBase(this.txtDB.Text);
            this.userBill1.Clear();
            this.wgvLX1.DataSource = null;
            this.wgvLX2.DataSource = null;
            this.wgvLX3.DataSource = null;
            this.winGridView1.DataSource = null;
            this.winGridView2.DataSource = null;
            this.btnQuick.Enabled = false;
            this.btnCX.Enabled = false;
        }
        private void FrmFreightSelectSingle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sets the print helper back to the login database when the form closes, undoing any
            // selection made in txtDB.
            print.SetDataBase(this.LoginUserInfo.DataBase);
        }
    }
}
