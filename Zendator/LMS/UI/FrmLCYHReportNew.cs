/*
 * Builds a remaining-goods report for loading platforms by composing SQL from the filter boxes,
 * running it through a service, and showing the result in a paged grid with footer totals. The
 * constructor wires grid events, then InitDictItem fills the station-type, user and inspector
 * lookups. A search calls BindData, which combines GetConditionSql with user-station and inspector
 * filters and picks a per-day pivot ("明细查询") or a totals-and-averages query ("汇总查询"). The last
 * result is cached in dt and its query type in searchType, and both the grid export and btnExport
 * read that cache. Import and advanced-search handlers write rows through the freight bill service
 * or replace the filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 货台余货统计
    /// </summary>
    public partial class FrmLCYHReportNew : BaseDock
	{
		#region 构造函数

		
		/// <summary>
		/// 货台余货统计
		/// </summary>
		public FrmLCYHReportNew()
		{
			// InitDictItem must run after InitializeComponent, because it binds data into the
			// lookups and date boxes that InitializeComponent creates.
			InitializeComponent();
            InitDictItem();
            //在此处做一些控件的初始化操作
            winGridView1.OnStartExport +=new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // DataSourceChanged sets every column to width 100, but BindData calls BestFitColumns
            // right after assigning the data source, so the fitted widths are what the user
            // finally sees.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Date columns show only the day part; a DBNull value or any value on or before
            // 1900-1-1 is shown blank, and a null value keeps the grid's default text.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                }
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.winGridView1.gridView1.Columns)
                {
                    c.Width = 100;
                }
            }
        }

        /// <summary>
        /// Looks the column up by field name and does nothing when no such column exists, so it is
        /// harmless to call before data is bound.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn c = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (c != null)
            {
                c.Width = width;
            }
        }
		#endregion

        #region 基类重写


        /// <summary>
        /// 重写窗体装载处理方法
        /// </summary>
        public override void FormOnLoad()
        {
          
        }

        #endregion
        /// <summary>
        /// userdt caches the selectable users together with their comma-separated station list;
        /// BindData reads it to limit the query to the chosen user's stations.
        /// </summary>
        private DataTable userdt = new DataTable();
        /// <summary>
        /// dt holds the result of the last BindData; both export paths read it instead of querying
        /// again.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// searchType records which query type produced dt, so export builds columns that match dt
        /// even if the combo was changed afterwards.
        /// </summary>
        string searchType = "";
        string moduleName = "货台余货统计";
        /// <summary>
        /// 初始化字典项
        /// </summary>
        private void InitDictItem()
        {
            //状态字典   
            CListItem[] allItems = new CListItem[5];
            // The codes 9, 5, 7 and 8 are turned by GetConditionSql into SType/IsOutSide pairs,
            // and the empty code for "所有" adds no type condition.
            allItems[0] = new CListItem("省内分理处", "9");
            allItems[1] = new CListItem("省内分公司", "5");
            allItems[2] = new CListItem("省外分理处", "7");
            allItems[3] = new CListItem("省外分公司", "8");
            allItems[4] = new CListItem("所有", "");
            this.txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, allItems, (DataTable)null, "", "", "状态", false, "", true, "5");  

            // Both date boxes start at yesterday, which passes the check in btnSearch_Click that
            // the end date be before today.
            txtSenddate1.Text = txtSenddate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            // Lists users whose department handno begins with the first seven characters of the
            // current department's handno; the left join with isnull gives an empty stationlist to
            // users without a TM_UserPower row.
            string str = "select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId + ")+'%') ";
            userdt = CallerFactory<ICityListService>.Instance.SqlTable(str);
            List<CListItem> items = new List<CListItem>();
            for (int i = 0; i < userdt.Rows.Count; i++)
            {
                items.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
            }
            this.txtUser.BindDictItems(items);
            // Preselecting the logged-in user means the first search is already restricted to that
            // user's station list, if the user has one.
            this.txtUser.EditValue = LoginUserInfo.Name;

            // Only users in the "监察部" department see the inspector filter, and BindData uses this
            // layout visibility as the flag that enables the inspector condition.
            if (LoginUserInfo.DeptName == "监察部")
            {
                this.layoutJCY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                str = "select distinct JCYName from TM_CityList where isnull(JCYName,'')<>'' and IsValid='1'";
                DataTable idt= CallerFactory<ICityListService>.Instance.SqlTable(str);
                // An empty row is added so the lookup offers a blank choice; the blank EditValue
                // set below selects it and means no inspector filter.
                DataRow dr= idt.NewRow();
                dr["JCYName"] = "";
                idt.Rows.Add(dr); 

                items = new List<CListItem>();
                for (int i = 0; i < idt.Rows.Count; i++)
                {
                    items.Add(new CListItem(idt.Rows[i]["JCYName"].ToString(), idt.Rows[i]["JCYName"].ToString()));
                }
                this.txtJCYUser.BindDictItems(items);
                this.txtJCYUser.EditValue = "";
            }
        }
        #region 事件处理程序

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// 删除模块信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
          
        }


        /// <summary>
        /// 编辑运费单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
           
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
      
        /// <summary>
        /// 新增运费单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The grid's own export uses the whole cached dt from the last query rather than only the
        /// rows on screen.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string strWhere = GetConditionSql();
            winGridView1.AllToExport = dt;
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        
        #endregion

        #region 业务方法

        /// <summary>
        /// When an advanced-search condition is set, it is used unchanged and the station and type
        /// boxes are ignored. Otherwise a chosen station gives an exact EndStation match and the
        /// type is skipped; without a station the type code adds two conditions, for example code 7
        /// gives b.SType = 0 and b.IsOutSide = 1.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition dc = this.advanceCondition;
            if (dc == null)
            {
                dc = new SearchCondition();
                if (this.txtStation.CustomStationValue != "")
                {
                    dc.AddCondition("EndStation", this.txtStation.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    if (this.txtSType.EditValue.ToString() != "")
                    {
                        if (this.txtSType.EditValue.ToString() == "9")
                        {
                            dc.AddCondition("b.SType", "0", SqlOperator.Equal);
                            dc.AddCondition("b.IsOutSide", "0", SqlOperator.Equal);
                        }
                        else if (this.txtSType.EditValue.ToString() == "7")
                        {
                            dc.AddCondition("b.SType", "0", SqlOperator.Equal);
                            dc.AddCondition("b.IsOutSide", "1", SqlOperator.Equal);
                        }
                        else if (this.txtSType.EditValue.ToString() == "5")
                        {
                            dc.AddCondition("b.SType", "1", SqlOperator.Equal);
                            dc.AddCondition("b.IsOutSide", "0", SqlOperator.Equal);
                        }
                        else if (this.txtSType.EditValue.ToString() == "8")
                        {
                            dc.AddCondition("b.SType", "1", SqlOperator.Equal);
                            dc.AddCondition("b.IsOutSide", "1", SqlOperator.Equal);
                        }
                    }
                }
            }
            // The "Where" keyword is removed because BindData places this text after its own " and
            // " inside a WHERE clause it writes itself.
            string sql = dc.BuildConditionSql().Replace("Where", "");
            return sql;
        }

        private void BindData()
        {
            // These aliases give the grid captions for the raw field names, for the columns of
            // both query types.
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("endstation", "到达站编码");
            this.winGridView1.AddColumnAlias("Eaddress", "到达站");
            this.winGridView1.AddColumnAlias("platcode", "货台");
            this.winGridView1.AddColumnAlias("lineid", "线路");
            this.winGridView1.AddColumnAlias("linename", "线路名称");
            this.winGridView1.AddColumnAlias("carriage", "运费");
            this.winGridView1.AddColumnAlias("CheckCarriage", "手核");
            this.winGridView1.AddColumnAlias("commision", "货款");
            this.winGridView1.AddColumnAlias("state", "货物状态");
            this.winGridView1.AddColumnAlias("CreateTime", "日期");
            this.winGridView1.AddColumnAlias("SumCarriage", "总余运费");
            this.winGridView1.AddColumnAlias("SumCommision", "总余代收");
            this.winGridView1.AddColumnAlias("SumLeftBill", "总余票数");
            this.winGridView1.AddColumnAlias("interval", "天数");
            this.winGridView1.AddColumnAlias("avgCarriage", "平均余运费");
            this.winGridView1.AddColumnAlias("avgCommision", "平均余代收");
            this.winGridView1.AddColumnAlias("avgLeftBill", "平均余票数");

            string strWhere = GetConditionSql();

            string str = "";
            // Finds the chosen user in userdt; quotes in the name are doubled so the DataTable
            // filter expression stays well-formed.
            if (this.txtUser.EditValue != null && this.txtUser.EditValue.ToString() != "")
            {
                DataRow[] drr = userdt.Select("Name='" + this.txtUser.EditValue.ToString().Replace("'", "''") + "'");
                if (drr.Length > 0)
                {
                    str = drr[0]["stationlist"].ToString();
                }
            }
            // Turns the stored station list into a quoted IN list, for example A01,B02 becomes
            // 'A01','B02'; quotes inside the list are doubled first.
            if (str != "")
            {
                str = "'" + str.Replace("'", "''").Replace(",", "','") + "'";
                strWhere += " and endstation in(" + str + ") ";
            }
            // The inspector condition applies only when the inspector filter is visible and a
            // non-blank inspector is chosen; it keeps the destination stations that TM_Citylist
            // assigns to that inspector.
            if (this.layoutJCY.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.txtJCYUser.EditValue.ToString() != "")
                strWhere += " and endstation in (select StationID from TM_Citylist where JCYName='" + this.txtJCYUser.EditValue.ToString().Replace("'", "''") + "')";

            str = ""; 
            //判断查询类型
            if (this.txtSearchType.Text == "明细查询")
            {
                // The detail query pivots one column per day. Each column is named after a day but
                // sums carriage for rows created on the following day. For a start of day D and an
                // end of D+1 there are columns D and D+1, summing records dated D+1 and D+2. Being
                // a do-while, the loop always adds at least one column, even when the end is
                // before the start.
                string sdate = txtSenddate1.Text.ToDateTime().ToString("yyyy-MM-dd");
               
                str = "select EndStation,Eaddress,platcode,a.lineid,linename";
                this.winGridView1.DisplayColumns = "EndStation,Eaddress,platcode,lineid,linename";
                do
                {
                    str += ",sum(Case when CONVERT(varchar(10),CreateTime,121)='" + sdate.ToDateTime().AddDays(1).ToString("yyyy-MM-dd") + "' then carriage else 0 end) as '" + sdate + "'";
                    // DisplayColumns gains the same day names as the SQL aliases, and export later
                    // rebuilds its columns from this list.
                    this.winGridView1.DisplayColumns += "," + sdate;
                    sdate = sdate.ToDateTime().AddDays(1).ToString("yyyy-MM-dd");
                } while (sdate.ToDateTime() <= this.txtSenddate2.Text.ToDateTime());

                // "八点" reads TF_LeftGood; any other choice, the default "两点" included, reads
                // TF_LeftGoodMorning.
                if (txtDateType.Text == "八点")
                {
                    str += " from TF_LeftGood a left join TM_CityList b on a.EndStation=b.StationID";
                }
                else
                {
                    str += " from TF_LeftGoodMorning a left join TM_CityList b on a.EndStation=b.StationID";
                }
                // The range is shifted one day forward to match the column names: record dates
                // from start+1 to end+1 inclusive.
                str += " where convert(varchar(10),CreateTime,121)>='" + this.txtSenddate1.Text.ToDateTime().AddDays(1).ToString("yyyy-MM-dd") + "' and convert(varchar(10),CreateTime,121)<='" + this.txtSenddate2.Text.ToDateTime().AddDays(1).ToString("yyyy-MM-dd") + "' and " + strWhere;
                str += " group by EndStation,Eaddress,platcode,a.lineid,linename";
            }
            else if (this.txtSearchType.Text == "汇总查询")
            {
                // The summary query returns totals per destination and line plus a per-day average
                // over the number of days in the chosen range.
                this.winGridView1.DisplayColumns = "EndStation,Eaddress,platcode,lineid,linename,SumCarriage,SumCommision,SumLeftBill,interval,avgCarriage,avgCommision,avgLeftBill";

                // DATEDIFF from start+1 to end+2 equals the number of days in the range: for a
                // start of D and an end of D+2 it gives 3, so each average is its total divided by
                // 3.
                string sdate = this.txtSenddate1.Text.ToDateTime().AddDays(1).ToString("yyyy-MM-dd");
                string ndate = this.txtSenddate2.Text.ToDateTime().AddDays(2).ToString("yyyy-MM-dd");
                str = "select EndStation,Eaddress,platcode,a.lineid,linename,sum(Carriage) SumCarriage,sum(Commision) SumCommision,sum(LeftBill) SumLeftBill,DATEDIFF(d,'" + sdate + "','" + ndate + "') interval,cast(Sum(Carriage)/DATEDIFF(d,'" + sdate + "','" + ndate + "') as decimal(18,2)) avgCarriage,cast(Sum(Commision)/DATEDIFF(d,'" + sdate + "','" + ndate + "') as decimal(18,2)) avgCommision,cast(Sum(LeftBill)/DATEDIFF(d,'" + sdate + "','" + ndate + "') as decimal(18,2)) avgLeftBill";
                if (txtDateType.Text == "八点")
                    str += " from TF_LeftGood a left join TM_CityList b on a.EndStation=b.StationID";
                else
                    str += " from TF_LeftGoodMorning a left join TM_CityList b on a.EndStation=b.StationID";
                str += " where convert(varchar(10),CreateTime,121)>='" + this.txtSenddate1.Text.ToDateTime().AddDays(1).ToString("yyyy-MM-dd") + "' and convert(varchar(10),CreateTime,121)<='" + this.txtSenddate2.Text.ToDateTime().AddDays(1).ToString("yyyy-MM-dd") + "' and " + strWhere;
                str += " group by EndStation,Eaddress,platcode,a.lineid,linename";
            }

            // dt and searchType are replaced together, so the cached table and its recorded type
            // always describe the same query.
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(str);
            searchType = this.txtSearchType.Text;
            this.winGridView1.DataSource = dt;
            // Fitting the columns here overrides the fixed width of 100 that the DataSourceChanged
            // handler has just set.
            this.winGridView1.gridView1.BestFitColumns();
            // An empty result stays bound as an empty grid; the method returns before any footer
            // sums are set up.
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }

            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            if (this.txtSearchType.Text == "明细查询")
            {
                // Walks the same dates as the SQL loop above, so each lookup should find a day
                // column built there, and that column then gets a footer sum.
                string sdate = this.txtSenddate1.Text.ToDateTime().ToString("yyyy-MM-dd");
                do
                {
                    this.winGridView1.gridView1.Columns[sdate.ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    sdate = sdate.ToDateTime().AddDays(1).ToString("yyyy-MM-dd");
                } while (sdate.ToDateTime() <= this.txtSenddate2.Text.ToDateTime());
            }
            else if (this.txtSearchType.Text == "汇总查询")
            {
                this.winGridView1.gridView1.Columns["SumCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SumCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SumLeftBill".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // The footer also sums the average columns, giving the total of the per-row
                // averages.
                this.winGridView1.gridView1.Columns["avgCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["avgCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["avgLeftBill".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            this.winGridView1.PrintTitle = "货台余货统计";
            this.winGridView1.gridView1.OptionsBehavior.Editable = false;
        }

        #endregion

        //查询数据
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing advanceCondition makes a normal search use the filter boxes again instead
            // of the last advanced-search condition.
            this.advanceCondition = null;
            // The end date must be earlier than today; otherwise a warning is shown, the end box
            // is set to today, and no query runs.
            if(this.txtSenddate2.Text.ToDateTime() >= DateTime.Now.ToString("yyyy-MM-dd").ToDateTime())
            {
                MessageDxUtil.ShowWarning("截止日期不能大于等于今天！");
                this.txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
                return;
            }
            BindData();
        }
        /// <summary>
        /// Pressing Enter in a handled control runs the same path as the search button.
        /// </summary>
        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnSearch_Click(null,null);
            }
        }

        //导入数据
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected in the application's startup folder, named after the
            // module, for example "货台余货统计-模板.xls".
            string tplExcelName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(tplExcelName, Path.Combine(Application.StartupPath, tplExcelName));
            // The import form calls OnDataSave once for each row and OnRefreshData to reload the
            // report.
            frm.OnDataSave += ExcelData_OnDataSave;
            frm.OnRefreshData += ExcelData_OnRefreshData;
            frm.ShowDialog();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 保存数据回调方法
        /// </summary>
        /// <param name="dr">待保存的记录</param>
        /// <returns>保存是否成功</returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one imported row to a FreightBillInfo by its Chinese column headers; if a
            // header is missing from the sheet, the DataRow indexer throws for that row. The
            // Insert result is returned as the row's outcome.
            bool res = false;
            // Dates are stored only when they parse and fall after this minimum; otherwise
            // SendDate and FillDate keep the entity's defaults.
            DateTime minDate = Convert.ToDateTime("1900-01-01");
            FreightBillInfo entity = new FreightBillInfo();
            entity.BillID = dr["票号"].ToString(); //票号
            entity.BillCode = dr["货号"].ToString();   //货号
            entity.ExtBillID = dr["外联单号"].ToString(); //外联单号
            // This local dt hides the dt field, so parsing dates here never touches the cached
            // report table.
            DateTime dt;
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt) && dt > minDate)
            {
                entity.SendDate = dt;   //发货日期
            }
            entity.StartStation = dr["起运站编号"].ToString();  //起运站编号
            entity.EndStation = dr["到达站编号"].ToString();   //到达站编号
            entity.SubCity = dr["终到站"].ToString();   //终到站
            entity.TransType = dr["运输类别(普运/快运)"].ToString(); //运输类别(普运/快运)
            entity.SCardNum = dr["会员卡"].ToString();   //会员卡
            entity.ISBackTicket = dr["签回单"].ToString();   //签回单
            entity.ISWaitInform = dr["等通知放货"].ToString();    //等通知放货
            entity.SName = dr["发货人"].ToString();    //发货人
            entity.SPhone = dr["发货电话"].ToString();     //发货电话
            entity.EName = dr["收货人"].ToString();    //收货人
            entity.EPhone = dr["收货电话"].ToString();    //收货电话
            entity.FreightName = dr["货名"].ToString();    //货名
            entity.Pack = dr["包装"].ToString();    //包装
            entity.FreightNum = dr["件数"].ToString().ToInt32(0);    //件数
            entity.Weight = dr["重量"].ToString().ToDecimal(0);     //重量
            entity.Bulk = dr["体积"].ToString().ToDecimal(0);    //体积
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString(); //货物类型(取值3种:空，轻货，重货)
            entity.Memo = dr["备注"].ToString();   //备注
            entity.State = dr["货物状态"].ToString();   //货物状态
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32(0);    //打印次数
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString(); //票种:0手工1微机,2移动
            entity.RelationBillID = dr["相关联票号"].ToString();  //相关联票号
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString(); //票据属性，0正常票，1返程票，2回单票
            entity.Carriage = dr["运费"].ToString().ToDecimal(0);    //运费
            entity.Payment = dr["运费方式"].ToString();    //运费方式
            entity.SHFValue = dr["送货费"].ToString().ToDecimal(0);    //送货费
            entity.SHFPay = dr["送货费方式"].ToString();    //送货费方式
            entity.FreightValue = dr["保价"].ToString().ToDecimal(0);    //保价
            entity.BFRate = dr["保价率"].ToString().ToDecimal(0);    //保价率
            entity.BFValue = dr["保费"].ToString().ToDecimal(0);     //保费
            entity.Commision = dr["代收款"].ToString().ToDecimal(0);    //代收款
            entity.XXFValue = dr["短途费"].ToString().ToDecimal(0);    //短途费
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString(); //发票类型(取值3种: 空，普通，增值)
            entity.TaxValue = dr["税金"].ToString().ToDecimal(0);    //税金
            entity.FillName = dr["制单员"].ToString(); //制单员
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt) && dt > minDate)
            {
                entity.FillDate = dt;   //制单日期
            }
            entity.PrivateCode = dr["内部号"].ToString();   //内部号
            entity.FillCorp = dr["开票公司"].ToString();   //开票公司
            entity.FillDept = dr["开票部门"].ToString();   //开票部门
            entity.FillStation = dr["开票网点"].ToString();   //开票网点
            res = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return res;
        }

        /// <summary>
        /// The dialog is created once and reused, so the field lists and alias table are loaded
        /// only on the first opening and the dialog keeps its state between uses.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.dlg == null)
            {
                dlg=new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = @"BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// An advanced condition replaces the filter-box condition in GetConditionSql until the
        /// next normal search clears it.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }
        FrmAdvanceSearch dlg = null;
        SearchCondition advanceCondition = null;
        /// <summary>
        /// An empty type sends "0,1,3" to the station picker and a chosen code is sent as is;
        /// rebinding makes the picker list only stations of that type.
        /// </summary>
        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtSType.EditValue != null)
            {
                if (this.txtSType.EditValue.ToString() == "")
                    this.txtStation.CustomSType = "0,1,3";
                else
                    this.txtStation.CustomSType = this.txtSType.EditValue.ToString();
                this.txtStation.BindData();
            }
        }

        /// <summary>
        /// A negative focused row handle means no data row is focused, and the handler then does
        /// nothing.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int index = this.winGridView1.gridView1.FocusedRowHandle;
            if (index < 0)
            {
                return;
            }
        }

        /// <summary>
        /// The hidden start label shows the day before the start date plus the cut-off hour; for a
        /// start of D and "八点" it reads D-1 08:00.
        /// </summary>
        private void txtSenddate1_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtDateType.Text == "八点")
                this.labelControl1.Text = this.txtSenddate1.Text.ToDateTime().AddDays(-1).ToString("yyyy-MM-dd") + " 08:00";
            else
                this.labelControl1.Text = this.txtSenddate1.Text.ToDateTime().AddDays(-1).ToString("yyyy-MM-dd") + " 02:00";
        }

        /// <summary>
        /// The hidden end label shows the end date plus the cut-off hour, without the one-day shift
        /// used for the start label.
        /// </summary>
        private void txtSenddate2_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtDateType.Text == "八点")
                this.labelControl3.Text = this.txtSenddate2.Text + " 08:00";
            else
                this.labelControl3.Text = this.txtSenddate2.Text + " 02:00";
        }

        /// <summary>
        /// Switching the hour updates both labels together, because each date handler refreshes
        /// only its own label.
        /// </summary>
        private void txtDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtDateType.Text == "八点")
            {
                this.labelControl1.Text = this.txtSenddate1.Text.ToDateTime().AddDays(-1).ToString("yyyy-MM-dd") + " 08:00";
                this.labelControl3.Text = this.txtSenddate2.Text + " 08:00";
            }
            else
            {
                this.labelControl1.Text = this.txtSenddate1.Text.ToDateTime().AddDays(-1).ToString("yyyy-MM-dd") + " 02:00";
                this.labelControl3.Text = this.txtSenddate2.Text + " 02:00";
            }
        }

        /// <summary>
        /// The file name combines the module, the current query type and today's date; the chosen
        /// type only names the file, and the content follows searchType.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string saveFile = FileDialogHelper.SaveExcel(string.Format("{0}.xls", (moduleName +"("+this.txtSearchType.Text+")-"+ DateTime.Now.ToString("yyyyMMdd"))));
            if (!string.IsNullOrEmpty(saveFile))
            {
                // This generic schema is replaced for both known query types, so it is used only
                // when dt came from neither of them.
                DataTable dt1 = DataTableHelper.CreateTable("序号|int,发车月份,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费");
                if (searchType == "明细查询")
                {
                    // Removing the five fixed field names leaves a leading comma followed by the
                    // day names, so with days D and D+1 the result ends in ",D,D+1" after the
                    // Chinese fixed headers.
                    string col = "序号|int,到达站编码,到达站,货台,线路,线路名称"+this.winGridView1.DisplayColumns.Replace("EndStation,Eaddress,platcode,lineid,linename","");
                    dt1 = DataTableHelper.CreateTable(col);
                }
                else if (searchType == "汇总查询")
                {
                    dt1 = DataTableHelper.CreateTable("序号|int,到达站编码,到达站,货台,线路,线路名称,总余运费,总余代收,总余票数,天数,平均余运费,平均余代收,平均余票数");
                }
     
                // Rows are numbered from 1 in the 序号 column, which is separate from the grid's own
                // line numbers.
                int i = 1;
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    DataRow dr = dt1.NewRow();
                    dr["序号"] = i++;
                    if (searchType == "明细查询")
                    {
                        dr["到达站编码"] = dt.Rows[j]["EndStation"].ToString();
                        dr["到达站"] = dt.Rows[j]["Eaddress"].ToString();
                        dr["货台"] = dt.Rows[j]["platcode"].ToString();
                        dr["线路"] = dt.Rows[j]["lineid"].ToString();
                        dr["线路名称"] = dt.Rows[j]["linename"].ToString();
                        // Columns from index 6 onward are the day columns; their names match the
                        // day aliases in dt, so each value is copied by name.
                        for (int k = 6; k < dt1.Columns.Count ; k++)
                        {
                            dr[k] = dt.Rows[j][dt1.Columns[k].ColumnName].ToString();
                        }
                    }
                    else
                    {
                        dr["到达站编码"] = dt.Rows[j]["EndStation"].ToString();
                        dr["到达站"] = dt.Rows[j]["Eaddress"].ToString();
                        dr["货台"] = dt.Rows[j]["platcode"].ToString();
                        dr["线路"] = dt.Rows[j]["lineid"].ToString();
                        dr["线路名称"] = dt.Rows[j]["linename"].ToString();
                        dr["总余运费"] = dt.Rows[j]["SumCarriage"].ToString();
                        dr["总余代收"] = dt.Rows[j]["SumCommision"].ToString();
                        dr["总余票数"] = dt.Rows[j]["SumLeftBill"].ToString();
                        dr["天数"] = dt.Rows[j]["interval"].ToString();
                        dr["平均余运费"] = dt.Rows[j]["avgCarriage"].ToString();
                        dr["平均余代收"] = dt.Rows[j]["avgCommision"].ToString();
                        dr["平均余票数"] = dt.Rows[j]["avgLeftBill"].ToString();
                    }
                    dt1.Rows.Add(dr); 
                }
                try
                {
                    string errMsg = string.Empty;
                    // Errors reported through errMsg and thrown exceptions are handled apart: the
                    // first are shown, the second are logged and then shown.
                    AsposeExcelTools.DataTableToExcel2(dt1, saveFile, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // The saved file is opened with the program the system associates with
                            // it, and only after the user agrees.
                            System.Diagnostics.Process.Start(saveFile);
                        }
                    }
                }
                catch (Exception err)
                {
                    LogTextHelper.Error(err);
                    MessageDxUtil.ShowError(err.Message);
                    return;
                }
            }
        }
    }
}
