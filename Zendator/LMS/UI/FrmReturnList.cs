/*
 * Shows a return-goods report: the constructor sets up the grid, and InitDictItem fills the date
 * range, station pickers and user list from the login user's rights. Search, Enter in any filter
 * box, a refresh or a changed advanced condition all lead to BindData. BindData gets its WHERE
 * text from GetConditionSql, runs the query through IFreightBillService, and keeps the result in
 * dtSelect for the grid, the footer sums and the Excel export. Double-clicking a bill-number cell
 * opens that bill in FrmFreightBillDirects. InitializeComponent must run before anything that
 * touches the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.IO;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;

namespace Zendator.LMS.UI
{
    public partial class FrmReturnList : MELNEMEX.Framework.BaseUI.BaseDock
    {        
          
        /// <summary>
        /// Result of the last BindData query; btnExport_Click writes this table as it is, without
        /// querying again.
        /// </summary>
        DataTable dtSelect = null;

        /// <summary>
        /// Users visible to the login user, with their stationlist; filled once in InitDictItem and
        /// searched by Name in GetConditionSql.
        /// </summary>
        DataTable userdt = new DataTable();
        #region 准备工作
        /// <summary>
        /// Base name for the Excel template and for the default export file name.
        /// </summary>
        private string moduleName = "退货报表";

        public FrmReturnList()
        {
            // Controls are created here, so it must come before InitDictItem, which writes into
            // them.
            InitializeComponent();
            InitDictItem();
            // Only OnRefresh and OnDeleteSelected lead to a query or a change; the export hook
            // just hands the grid's current table to the exporter.
            winGridView1.OnStartExport += new System.EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new System.EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new System.EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new System.EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new System.EventHandler(winGridView1_OnRefresh);

            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;

            winGridView1.BestFitColumnWith = false;
            // These grid events set column widths each time data is bound and rewrite the cell
            // text for dates, decimals and station codes.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            
            // These settings replace the designer's ShowCheckBox and ShowExportButton values of
            // true, because the constructor runs after InitializeComponent.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;
            winGridView1.ShowExportButton = false;
            winGridView1.Form_RegeditKey = "FrmReturnList";

            // Only the direct children of layoutControl1 get the handler, so Enter in any filter
            // box runs a search; the buttons and the grid do not.
            foreach (Control ctlControl in this.layoutControl1.Controls)
            {
                ctlControl.KeyUp += new System.Windows.Forms.KeyEventHandler(SearchControl_KeyUp);
            }
        }
 

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
           
        }

        #region 样式
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            // Dates on or before 1900-01-01, and DBNull, show as blank; any other date shows as
            // yyyy-MM-dd HH:mm, so a value of 08:30 on a given day shows with the time kept to the
            // minute.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string temp = e.Column.FieldName;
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

            // Decimal cells holding 0 or DBNull show blank, so a bill with no delivery fee shows
            // an empty SHFValue cell instead of 0.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string temp = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }

            // Station codes are turned into names by a linear scan of CityListDataTable; the first
            // row whose StationID matches wins, and a code with no match keeps its raw text.
            if (e.Column.FieldName == "EndStation" || e.Column.FieldName == "StartStation")
            {
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }

          
      

        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs after every rebind because setting DataSource rebuilds the columns; each column
            // is reset to 100 pixels, then Memo is widened to 200.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                //设置列宽
                foreach (GridColumn stringitem in winGridView1.gridView1.Columns)
                {
                    stringitem.Width = 100;                 
                }

                

                SetGridColumWidth("Memo", 200);
            }
            
        }

        /// <summary>
        /// Does nothing when no column has that field name, so it can be called for fields the
        /// current query does not return.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion

        #endregion
        #region 重载方法
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        public override void FormOnLoad()
        {
           
        }
        #endregion


        
        #region 数据绑定
        private void InitDictItem()
        {

            // The default range runs from 31 days before today to yesterday; GetConditionSql
            // compares both ends inclusively as yyyy-MM-dd text.
            this.txtSendDate1.Text = DateTime.Now.AddDays(-31).ToString("yyyy-MM-dd");
            this.txtSendDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");

            // Item value "0" means arrivals (filter on EndStation) and "1" means dispatches
            // (filter on StartStation); GetConditionSql and BindData branch on these strings.
            txtStationType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[]
            {
                new CListItem("到货","0"),
                new CListItem("发货","1")
            }, null, "", "", "", false, "", true, "0");


           
            // The sorting-center picker is set to the user's BelongHQ and then locked, so the user
            // cannot change it.
            this.txtHQStation.CustomSType = "-1";
            this.txtHQStation.BindData();
            this.txtHQStation.CustomStationValue = LoginUserInfo.BelongHQ;
            this.txtHQStation.Enabled = false;

            this.txtStation.CustomWidth = this.txtStation.Width;
            this.txtStation.BelongStationID = "自属网点";

            // SType -1 marks a head-office user, who gets their own station as the default but may
            // change it. Other users without related stations are locked to their own station.
            // Users with related stations may pick from those stations and their own.
            if (this.LoginUserInfo.SType != -1)
            {
                if (this.LoginUserInfo.RelationStationIDs == "")
                {
                    this.txtStation.BindData();
                    this.txtStation.CustomStationValue = LoginUserInfo.StationID;
                    this.txtStation.Enabled = false;
                }
                else//自属网点权限是总分网点时
                {
                    // The comma-separated list gets the user's own station appended, so with
                    // related stations "A1,A2" and own station "A0" the picker offers A1, A2 and
                    // A0.
                    this.txtStation.RelationStationIDs = this.LoginUserInfo.RelationStationIDs + "," + LoginUserInfo.StationID;
                    this.txtStation.BindData();

                }
            }
            else//自属网点权限是总公司时：
            {
                this.txtStation.BindData();
                this.txtStation.CustomStationValue = LoginUserInfo.StationID;
            }


            // Selects users whose department handno starts with the same first 7 characters as the
            // login user's department. isnull turns a missing TM_UserPower row into an empty
            // stationlist, which GetConditionSql treats as no extra filter.
            string sql = "select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id="+LoginUserInfo.DeptId+")+'%') ";
            userdt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
            List<CListItem> listItem = new List<CListItem>();
            for (int i = 0; i < userdt.Rows.Count; i++)
            {
                listItem.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
            }
            // Shows FullName and stores Name; the default is the login user, so the user's own
            // stationlist filter is in effect unless it is cleared.
            ExtensionMethod.BindDictItems(this.txtUser, listItem);
            this.txtUser.EditValue = LoginUserInfo.Name;

        }
    

        #endregion

        #region 界面上的事件
        /// <summary>
        /// 刷新数据事件
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            //刷新界面
            BindData();
        }

        /// <summary>
        /// 删除数据事件
        /// </summary>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Any answer other than No goes on to delete every selected row, one service call per
            // ID, and then rebinds once.
            DialogResult dr = MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？");
            if (dr == DialogResult.No)
                return;


            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int i in rows)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }

            BindData();
        }

        /// <summary>
        /// 列表点击事件
        /// </summary>
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
           
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 新增按钮点击事件
        /// </summary>
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }


        /// <summary>
        /// 打开导出列表对话框
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            
            // If DataSource is not a DataTable, the as cast gives null.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 切换分页事件
        /// </summary>
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// 转义Sql字符串中的单引号
        /// </summary>
        private static string SqlSafe(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil; null comes back as null. All
            // user text placed inside quoted SQL literals below passes through here.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据制定条件获取查询Sql
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }
            string strSql = condition.BuildConditionSql().Replace("Where", "");
            strSql = "";

            //判断到货发货状态
            strSql += " ((convert(varchar(10),a.HQInDate,121)>='" + SqlSafe(this.txtSendDate1.Text) + "' and convert(varchar(10),a.HQInDate,121)<='" + SqlSafe(this.txtSendDate2.Text) + "' and a.SortingDate is null) "
                + " or (convert(varchar(10),a.SortingDate,121)>='" + SqlSafe(this.txtSendDate1.Text) + "' and convert(varchar(10),a.SortingDate,121)<='" + SqlSafe(this.txtSendDate2.Text) + "'))";
            // The clause above keeps a bill when HQInDate is in range and SortingDate is null, or
            // when SortingDate is in range. Style 121 cut to 10 characters gives yyyy-MM-dd, so
            // comparing it as text against the date boxes matches date order. Every later clause
            // starts with " and ", because BindData adds the leading " and " before this text.
            if (this.txtStationType.EditValue.ToString() == "0")
            {
                
                //权限判断
                if (this.LoginUserInfo.RelationStationIDs != "")
                {
                    // With related stations, a chosen station narrows to that one station; an
                    // empty choice falls back to all related stations plus the user's own.
                    if (this.txtStation.CustomStationValue != "")
                    {
                        strSql = strSql + " and b.EndStation='" + SqlSafe(this.txtStation.CustomStationValue) + "'";
                    }
                    else
                    {
                        // "A1,A2" becomes ('A1','A2','A0') once the commas become
                        // quote-comma-quote and the own station "A0" is appended.
                        strSql = strSql + " and b.EndStation in ('" + SqlSafe(this.LoginUserInfo.RelationStationIDs).Replace(",", "','") + "','" + SqlSafe(this.LoginUserInfo.StationID) + "')";
                    }
                }
                else
                {
                    // Without related stations, an empty station choice adds no station filter at
                    // all.
                    if (this.txtStation.CustomStationValue.ToString() != "")
                    {
                        strSql = strSql + " and b.EndStation='" + SqlSafe(this.txtStation.CustomStationValue) + "'";
                    }
                }
            }
            else if (this.txtStationType.EditValue.ToString() == "1")
            {
                //权限判断
                if (this.LoginUserInfo.RelationStationIDs != "")
                {
                    // Same permission rules as the arrival branch, applied to StartStation instead
                    // of EndStation.
                    if (this.txtStation.CustomStationValue != "")
                    {
                        strSql = strSql + " and  b.StartStation='" + SqlSafe(this.txtStation.CustomStationValue) + "'";
                    }
                    else
                    {
                        strSql = strSql + " and b.StartStation in ('" + SqlSafe(this.LoginUserInfo.RelationStationIDs).Replace(",", "','") + "','" + SqlSafe(this.LoginUserInfo.StationID) + "')";
                    }
                }
                else
                {
                    if (this.txtStation.CustomStationValue.ToString() != "")
                    {
                        strSql = strSql + " and  b.StartStation='" + SqlSafe(this.txtStation.CustomStationValue) + "'";
                    }
                }

                // Dispatch mode also keeps only bills paid by 回单付 or 代扣; arrival mode has no
                // payment filter.
                strSql += "   and b.payment in('回单付','代扣') ";
                
            }


            // The chosen user's stationlist is a further filter on top of the station filter; an
            // empty list, an empty user or a user not in userdt adds nothing.
            string stationlist = "";
            if (this.txtUser.EditValue != null && this.txtUser.EditValue.ToString() != "")
            {
                // DataTable.Select uses the same doubled-quote escape inside its filter
                // expression.
                DataRow[] row = this.userdt.Select("Name='" + SqlSafe(this.txtUser.EditValue.ToString()) + "'");
                if (row.Length > 0)
                {
                    stationlist = row[0]["stationlist"].ToString();
                }
            }
            // The list applies to EndStation or StartStation depending on the type, like the
            // filters above; any other type value adds nothing here.
            if (stationlist != "")
            {
                if (this.txtStationType.EditValue.ToString() == "0")
                {
                    strSql = strSql + " and b.EndStation in('" + SqlSafe(stationlist).Replace(",", "','") + "') ";
                }
                else if (this.txtStationType.EditValue.ToString() == "1")
                {
                    strSql = strSql + " and b.StartStation in('" + SqlSafe(stationlist).Replace(",", "','") + "') ";
                }
            }
            
            // This text has no leading WHERE or AND; callers add the joining " and " themselves.
            return strSql;
        }

        /// <summary>
        /// 根据界面查询条件，重新绑定界面数据
        /// </summary>
        private void BindData()
        {
            // Field names and the aliases set below decide which columns the grid shows and the
            // captions that the double-click handler compares against.
            winGridView1.DisplayColumns = "SendDate,BillID,BillCode,StartStation,StartStationName,EndStation,EndStationName,FreightName,Payment,FFCarriage,Carriage,Commision,SHFValue,RelationBillID,HQInDate";

            // The service's alias table is loaded first, and the AddColumnAlias calls then
            // override or add the captions for this report.
            winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("StartStation", "起运站编码");
            winGridView1.AddColumnAlias("StartStationName", "起运站名称");
            winGridView1.AddColumnAlias("EndStation", "到达站编码");
            winGridView1.AddColumnAlias("EndStationName", "到达站名称");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("FFCarriage", "发付类运费");
            winGridView1.AddColumnAlias("Carriage", "提付运费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("SHFValue", "送货费");
            winGridView1.AddColumnAlias("RelationBillID", "返程票号");
            winGridView1.AddColumnAlias("HQInDate", "原返日期");


            //生成where 语句
            string condition = GetConditionSql();

            string varSelect = "";
            // Both branches split Carriage into two columns by payment type. For example, Payment
            // 提付 with Carriage 50 gives FFCarriage 0 and Carriage 50, and any other payment with
            // Carriage 50 gives FFCarriage 50 and Carriage 0.
            if (this.txtStationType.EditValue.ToString() == "0")
            {
                varSelect = " Convert(varchar(10),b.SendDate,121) as SendDate,b.BillID,b.BillCode,b.StartStation,d.StationName as StartStationName,b.EndStation,e.StationName as EndStationName,b.FreightName,b.Payment,case when b.Payment!='提付' then b.Carriage else 0 end as FFCarriage,b.Payment," +
                                      "case when b.Payment='提付' then b.Carriage else 0 end as Carriage,b.Commision,b.SHFValue,b.RelationBillID,HQInDate";
            }
            else
            {
                varSelect = " Convert(varchar(10),b.SendDate,121) as SendDate,b.BillID,b.BillCode,b.StartStation,d.StationName as StartStationName,b.EndStation,e.StationName as EndStationName,b.FreightName,b.Payment,case when b.Payment!='提付' then b.Carriage else 0 end as FFCarriage," +
                                      "case when b.Payment='提付' then b.Carriage else 0 end as Carriage,b.Commision,b.SHFValue,b.RelationBillID,HQInDate";
            }
            // Row b is a bill whose RelationBillID equals the BillID of a bill c with BillProperty
            // '1' that has a TF_FreightTransfer row a. Tables d and e turn b's start and end
            // station codes into names.
            string strSql = "select " + varSelect + " from TF_FreightTransfer a with (nolock), TF_FreightBill b with(nolock),tf_freightbill c with(nolock),tm_citylist d with(nolock),tm_citylist e with(nolock) where a.billpkid=c.id and b.RelationBillID=c.BillID  and b.startstation=d.stationid and b.endstation=e.stationid and c.BillProperty='1' ";

            


            // The HQInDate and SortingDate tests in the condition refer to the transfer table a.
            strSql += " and " + condition;

            // The table is kept in dtSelect, so an export right after this writes exactly these
            // rows.
            dtSelect = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);


            winGridView1.DataSource = dtSelect;

           

            // On an empty result the grid is left bound to the empty table, and the footer sums
            // below are not set up.
            if (!(dtSelect.Rows.Count > 0))
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            else
            {
                winGridView1.gridView1.OptionsView.ShowFooter = true;

                // The four money columns get footer sums, looked up by upper-cased field name, so
                // they total the rows now bound.
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["FFCarriage".ToUpper()].SummaryItem.SummaryType =  DevExpress.Data.SummaryItemType.Sum;
                  
                // Title used when the pager control prints the grid.
                winGridView1.PrintTitle = "原返清单";
            }

        }
        #endregion


        #region 按键控制
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced-search condition before rebinding.
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// 添加按钮事件
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 键盘事件
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            //回车，触发查询按钮点击事件
            if (e.KeyCode == Keys.Return)
                this.btnSearch_Click(null, null);
        }

        /// <summary>
        /// 导入Excel数据
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Template name and path come from moduleName, with the file expected in the
            // application's startup folder.
            string templateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            // The import form calls ExcelData_OnDataSave once for each sheet row and raises
            // OnRefreshData so this form can rebind.
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }


        /// <summary>
        /// 刷新界面数据
        /// </summary>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// 保存方法，保存Excel Sheet中的每行数据到数据库，如果出现错误，返回false
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool status = false;
            bool isValid = false;           //是否通过了验证
            // Only dates later than this are stored, so a blank or 1900-01-01 cell leaves the
            // model's date unset.
            DateTime defaultDate = Convert.ToDateTime("1900-01-01");    //时间的默认值，用于验证数据的合法性
            DateTime tempDate;


            #region 解析参数，赋值
            // Each model field is read from the template column with the matching Chinese header,
            // so renaming a header in the template makes the lookup of that column fail.
            Zendator.LMS.Entity.FreightBillInfo model = new Zendator.LMS.Entity.FreightBillInfo();
            model.BillID = dr["票号"].ToString();   //票号
            model.BillCode = dr["货号"].ToString();   //货号
            model.ExtBillID = dr["外联单号"].ToString();   //外联单号
            // SendDate is set only when the cell parses as a date and is after 1900-01-01;
            // otherwise it keeps the model's default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tempDate) && tempDate > defaultDate)
            {
                model.SendDate = tempDate;  //发货日期
            }
            model.StartStation = dr["起运站编号"].ToString();   //起运站
            model.EndStation = dr["到达站编号"].ToString();   //到达站
            model.SubCity = dr["终到站"].ToString();   //其他到达站
            model.TransType = dr["运输类别(普运/快运)"].ToString();   //运输类别
            model.SCardNum = dr["会员卡"].ToString();   //会员卡
            model.ISBackTicket = dr["签回单"].ToString();   //是否回单标志
            model.ISWaitInform = dr["等通知放货"].ToString();   //等通知放货
            model.SName = dr["发货人"].ToString();   //发货人
            model.SPhone = dr["发货电话"].ToString();   //发货电话
            model.EName = dr["收货人"].ToString();   //到货人
            model.EPhone = dr["收货电话"].ToString();   //收货电话
            model.FreightName = dr["货名"].ToString();   //货物名称
            model.Pack = dr["包装"].ToString();   //包装
            // Numbers pass through ToInt32 and ToDecimal with 0 as the fallback argument.
            model.FreightNum = dr["件数"].ToString().ToInt32(0);   //货物数量
            model.Weight = dr["重量"].ToString().ToDecimal(0);   //重量
            model.Bulk = dr["体积"].ToString().ToDecimal(0);   //体积
            model.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();   //货物类别(3种:空，轻货，重货)
            model.Memo = dr["备注"].ToString();   //备注
            model.State = dr["货物状态"].ToString();   //货物状态:记录货物送达情况
            model.PrintTimes = dr["打印次数"].ToString().ToInt32(0);   //打印次数
            model.BillType = dr["票种:0手工1微机,2移动"].ToString();   //票种:0手工1微机,2移动
            model.RelationBillID = dr["相关联票号"].ToString();   //相关联的票号（例如:出库中转时的中转票号，对应单票）
            model.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();   //票据属性，1返单票，2回单票（区分前台正常开单数据库）接送货中，因为此表未按日期进行分区，故按票据属性进行归类
            model.Carriage = dr["运费"].ToString().ToDecimal(0);   //运费
            model.Payment = dr["运费方式"].ToString();   //支付方式(包括:提付，发付，回单付，对方付,爱心卡付等)
            model.SHFValue = dr["送货费"].ToString().ToDecimal(0);   //送货费
            model.SHFPay = dr["送货费方式"].ToString();   //送货费方式
            model.FreightValue = dr["保价"].ToString().ToDecimal(0);   //保价
            model.BFRate = dr["保价率"].ToString().ToDecimal(0);   //保价费率
            model.BFValue = dr["保费"].ToString().ToDecimal(0);   //保费

            model.Commision = dr["代收款"].ToString().ToDecimal(0);   //代收款
            model.XXFValue = dr["短途费"].ToString().ToDecimal(0);   //短途费
            model.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();   //发票类型(取值3种:空，普通，增值)
            model.TaxValue = dr["税金"].ToString().ToDecimal(0);   //税金
            model.FillName = dr["制单员"].ToString();   //制单员
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tempDate) && tempDate > defaultDate)
            {
                model.FillDate = tempDate;  //制单日期
            }
            model.PrivateCode = dr["内部号"].ToString();   //内部号
            model.FillCorp = dr["开票公司"].ToString();   //开票公司(隶属关系，网点)
            model.FillDept = dr["开票部门"].ToString();   //开票部门(隶属关系，网点)
            model.FillStation = dr["开票网点"].ToString();   //开票网点(隶属关系，网点)
            #endregion

            // The service's insert result is returned as the row's save status to the import form.
            status = CallerFactory<IFreightBillService>.Instance.Insert(model);
            return status;
        }
        #endregion

 
        /// <summary>
        /// 导出excel
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            //打开文件保存对话框
            string saveFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            // An empty name means the save dialog was cancelled, and nothing is exported.
            if (!string.IsNullOrEmpty(saveFileName))
            {
                string condition = GetConditionSql();
                //生成DataTable
                DataTable dt = DataTableHelper.CreateTable("序号|int,发货日期,票号,货号,起运站编号,起运站,到达站编号,到达站,货物名称,运费方式,发付类运费,提付类运费,代收款,送货费,返程票号,原返日期");
                //inttype是string时可以不用输入类型

                DataRow dr;
                int i = 1;
                // Copies dtSelect as it is; when no query has run, dtSelect is null and the file
                // gets only the header row.
                for (int n = 0; dtSelect != null && n < dtSelect.Rows.Count; n++)
                {
                    dr = dt.NewRow();
                    // 序号 counts from 1 in row order, so the third data row gets 3.
                    dr["序号"] = i++;
                    dr["发货日期"] = dtSelect.Rows[n]["SendDate"].ToString();
                    dr["票号"] = dtSelect.Rows[n]["BillID"].ToString();
                    dr["货号"] = dtSelect.Rows[n]["BillCode"].ToString();
                    dr["起运站编号"] = dtSelect.Rows[n]["StartStation"].ToString();
                    dr["起运站"] = dtSelect.Rows[n]["StartStationName"].ToString();
                    dr["到达站编号"] = dtSelect.Rows[n]["EndStation"].ToString();
                    dr["到达站"] = dtSelect.Rows[n]["EndStationName"].ToString();
                    dr["货物名称"] = dtSelect.Rows[n]["FreightName"].ToString();
                    dr["运费方式"] = dtSelect.Rows[n]["Payment"].ToString();
                    dr["发付类运费"] = dtSelect.Rows[n]["FFCarriage"].ToString();
                    dr["提付类运费"] = dtSelect.Rows[n]["Carriage"].ToString();
                    dr["送货费"] = dtSelect.Rows[n]["SHFValue"].ToString();
                    dr["代收款"] = dtSelect.Rows[n]["Commision"].ToString();
                    dr["返程票号"] = dtSelect.Rows[n]["RelationBillID"].ToString();
                    dr["原返日期"] = dtSelect.Rows[n]["HQInDate"].ToString();
                    dt.Rows.Add(dr);

                }


                try
                {
                    string msg = "";
                
                    // Errors from the writer come back in msg rather than as exceptions; a
                    // non-empty msg is shown and ends the export.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dt, saveFileName, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                        return;
                    }

                    // Process.Start opens the saved file with whatever program the shell has
                    // registered for it.
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(saveFileName);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from writing or opening the file are logged, then shown to the
                    // user.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        #region 方法
        /// <summary>
        /// Created once on first use and reused, so the dialog keeps its last settings between
        /// openings.
        /// </summary>
        private FrmAdvanceSearch dlg;

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The handler is attached only when the dialog is created, so opening it several times
            // does not add duplicate ConditionChanged handlers.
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

        /// <summary>
        /// Set by the advanced-search dialog and cleared by btnSearch_Click; GetConditionSql reads
        /// it.
        /// </summary>
        SearchCondition advanceCondition = null;
        /// <summary>
        /// 查询条件变化事件
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Each change from the dialog is stored and then applied right away by rebinding.
            advanceCondition = condition;
            BindData();
        }
        #endregion
        
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid's current rows and columns under the report title.
            MELNEMEX.Pager.WinControl.PrintDGV.Print_GridView(winGridView1.gridView1, "退货报表");
        }

        

        private void txtHQStation_OnEditValueChanged(object sender, EventArgs e)
        {
            // A chosen sorting center limits the station picker to stations under it; when it is
            // cleared, the picker is rebound with CustomIsValid "2" instead.
            if (this.txtHQStation.CustomStationValue != "")
            {
                this.txtStation.CustomBelongHQ = this.txtHQStation.CustomStationValue;
                this.txtStation.BindData();
            }
            else
            {
                this.txtStation.CustomIsValid = "2";
                this.txtStation.BindData();
            }
        }

 

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowIndex = winGridView1.gridView1.FocusedRowHandle;

            if (rowIndex < 0) return;

            string billid;

            System.Drawing.Point gridviewPointFromScreen = winGridView1.PointToClient(Control.MousePosition);//获取用户选择的单元格   
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(gridviewPointFromScreen);

            //取得双击行的指定列的数据

            if (!info.InRowCell) return; //非cell，结束；

            billid = winGridView1.gridView1.GetRowCellValue(rowIndex, "BillID").ToString();

            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "原票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();

                    frm.billid = billid;
                    frm.ShowDialog();
                }
            }
        }

        private void txtStationType_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void winGridView1_OnGridViewMouseDoubleClick_1(object sender, EventArgs e)
        {
            // A negative row handle means no data row is focused, so there is nothing to open.
            int rowIndex = winGridView1.gridView1.FocusedRowHandle;

            if (rowIndex < 0) return;

            string billid;

            // The mouse position is turned into control coordinates so the hit test can tell
            // whether a data cell, and not a header or empty area, was double-clicked.
            System.Drawing.Point gridviewPointFromScreen = winGridView1.PointToClient(Control.MousePosition);//获取用户选择的单元格   
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(gridviewPointFromScreen);

            //取得双击行的指定列的数据

            if (!info.InRowCell) return; //非cell，结束；

            // Reads the underlying DataRow, which gives the raw BillID and RelationBillID values
            // and not their display text.
            DataRow dr = winGridView1.gridView1.GetDataRow(rowIndex); 

            billid = dr["BillID"].ToString();

            // Captions come from the aliases set in BindData: 票号 is BillID, and 返程票号 below is
            // RelationBillID.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();

                    frm.billid = billid;
                    frm.ShowDialog();
                }
            }

            dr = winGridView1.gridView1.GetDataRow(rowIndex);

            string billid1 = dr["RelationBillID"].ToString();

            // Checked independently of the 票号 test above, using the same row; an empty
            // RelationBillID opens nothing.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "返程票号")
            {
                if (billid1 != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();

                    frm.billid = billid1;
                    frm.ShowDialog();
                }
            }
        }
    }

}
