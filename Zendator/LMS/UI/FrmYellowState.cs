/*
 * Shows unreturned yellow slips per station, read from the card download detail table, either per
 * station and day or as one total per station. The constructor loads the user list, fills the
 * filter controls and hooks the grid events. Each search ends in BindData, which takes a filter
 * from GetConditionSql, narrows it to the chosen user's station list, runs one of two grouped
 * queries and records which one ran in searchtype. A double-click reads searchtype back to open
 * the detail form for the clicked station. An Excel import and an advanced search work on
 * freight-bill data.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;

using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmYellowState : BaseDock
    {
        /// <summary>
        /// Set only by the advanced search dialog. While it is not null it replaces the quick
        /// filter fields; the search button clears it again.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on the first advanced search and reused, so the dialog keeps its last state
        /// between openings.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Filled once by InitDictItem with Name, FullName and stationlist for each user in reach.
        /// BindData looks up the chosen user's station list here.
        /// </summary>
        DataTable userdt = new DataTable();
        /// <summary>
        /// 查询类型
        /// </summary>
        private string searchtype = "";
        /// <summary>
        /// Also names the Excel import template, as the module name followed by "-模板.xls".
        /// </summary>
        string moduleName = "未回收黄票统计";
        public FrmYellowState()
        {
            // Controls must exist before InitDictItem binds them and before grid events are hooked
            // below.
            InitializeComponent();
            InitDictItem();

            winGridView1.OnRefresh += winGridView1_OnRefresh;

            winGridView1.AppendedMenu = contextMenuStrip1;

            winGridView1.ShowLineNumber = true;
            // Keeps the grid from best-fitting columns, so the fixed widths set in
            // gridView1_DataSourceChanged stay in place.
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// gridconrtol 格式
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Applies only to DateTime and nullable DateTime columns. A null value keeps the
            // grid's own text, DBNull or any date up to 1900-1-1 shows blank, and every other date
            // shows to the minute.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(System.Nullable<DateTime>))
            {
                string value = e.Column.FieldName;
                if (e.Value != null)
                {
                    if ((e.Value is DBNull) || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
        }
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {

            // Runs each time a new DataSource is set, so every column falls back to 120 pixels
            // after each search.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in winGridView1.gridView1.Columns)
                {

                    item.Width = 120;
                }
            }
        }
        private void SetGridColumWidth(string columnName, int width)
        {
            // A field name with no matching column is ignored.
            GridColumn gridColumn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }
        public override void FormOnLoad()
        {
        }

        private void InitDictItem()
        {
            // Lists the users whose department handno starts with the first seven characters of
            // the login user's department handno. The left join keeps users with no power record,
            // and their stationlist comes back as an empty string.
            string sql = "select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId + ")+'%') ";
            userdt = CallerFactory<ICityListService>.Instance.SqlTable(sql);

            List<CListItem> dictItemList = new List<CListItem>();
            for (int i = 0; i < userdt.Rows.Count; i++)
            {
                dictItemList.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
            }
            // Each item shows FullName and carries Name, so EditValue holds the account name that
            // BindData looks up.
            txtUser.BindDictItems(dictItemList);//绑定查询区域内的字典项
            txtUser.EditValue = LoginUserInfo.Name;
            TxtBind();
        }
        private void TxtBind()
        {
            // Offers two station types, with the values "1" and "0". txtSType_EditValueChanged
            // rebinds the station list from this value.
            txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[2] { new CListItem("分公司", "1"), new CListItem("分理处", "0") }, null, "", "", "网点类型", false, "", true, "1", null);
            // Any SType other than -1 ties the user to one station, so type and station are locked
            // to the login values and the title changes. With -1 the user can filter across
            // stations.
            if (LoginUserInfo.SType != -1)
            {
                txtSType.EditValue = LoginUserInfo.SType;
                txtSType.Enabled = false;
                txtStation.CustomStationValue = LoginUserInfo.StationID;
                txtStation.Enabled = false;
                this.Text = "未交黄票";
            }
            else
            {
                this.Text = "未回收黄票统计";
            }
            // Sets the default range from one month and one day ago through yesterday. Run on the
            // 15th, it covers the 14th of the previous month through the 14th.
            txtSendDate1.Text = DateTime.Now.AddMonths(-1).AddDays(-1).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
        }
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Deletes one freight bill for each selected row, by the display text of its ID cell,
            // then reloads the grid.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;
            int[] RowIndexs = winGridView1.GridView1.GetSelectedRows();
            foreach (int i in RowIndexs)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }

            BindData();
        }


        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        //获取查询条件
        private string GetConditionSql()
        {
            SearchCondition querySection = advanceCondition;

            // The quick filter is built only when no advanced condition is active. A chosen
            // station takes priority; otherwise all stations of the chosen type match.
            if (querySection == null)
            {
                querySection = new SearchCondition();

                //发放日期
                querySection.AddDateCondition("DownDate", txtSendDate1, txtSendDate2);

                if (txtStation.CustomStationValue != "")
                {
                    querySection.AddCondition("StartStation", txtStation.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    querySection.AddCondition("Stype", (txtSType.EditValue).ToString(), SqlOperator.Equal);
                }
            }

            // Removes the "Where" keyword so that callers can put the condition after their own
            // where clause and join more terms with "and".
            string condition = querySection.BuildConditionSql().Replace("Where", "");
            if (advanceCondition != null)
            {
                // The advanced search offers freight-bill fields, so its condition picks the slips of those bills.
                condition = "a.BillPkid in (select ID from TF_FreightBill where " + condition + ")";
            }

            return condition;
        }
        private void BindData()
        {
            winGridView1.DisplayColumns = "DownDate,StartStation,StationName,count,OldCommision";
            winGridView1.AddColumnAlias("StartStation", "网点编码");
            winGridView1.AddColumnAlias("StationName", "网点名称");
            winGridView1.AddColumnAlias("DownDate", "日期");
            winGridView1.AddColumnAlias("count", "未回收单数");
            winGridView1.AddColumnAlias("OldCommision", "未回收金额");
            string condition = GetConditionSql();
            string wheresql = "";
            // An empty user choice, or a user with no stationlist, leaves the station filter out.
            if (txtUser.EditValue != null && txtUser.EditValue.ToString() != "")
            {
                // Doubles any quote so the name fits inside a DataTable.Select string literal.
                DataRow[] DRS = userdt.Select("Name='" + txtUser.EditValue.ToString().Replace("'", "''") + "'");
                if (DRS.Length > 0)
                {
                    wheresql = DRS[0]["stationlist"].ToString();
                }
            }
            if (wheresql != "")
            {
                // Turns the comma list into a quoted IN list, for example A01,B02 becomes
                // 'A01','B02'.
                wheresql = "'" + wheresql.Replace("'", "''").Replace(",", "','") + "'";

                condition = condition + " and StartStation in(" + wheresql + ") ";
            }
            //查询未返单黄票网点名称、编号、当日交单数、当日交单金额
            string sql = "select convert(varchar(10),DownDate,121) DownDate,StartStation,StationName,count(1) as count,sum(OldCommision) as OldCommision from TFin_SCardDownloadDetail a left join tm_citylist b on a.StartStation=b.StationID where " + condition + " and isnull(HPState,'')='N' group by StartStation,StationName,convert(varchar(10),DownDate,121) having count(1)>0 order by convert(varchar(10),DownDate,121)";
            // searchtype records which query ran, so a later double-click knows whether rows carry
            // a DownDate.
            searchtype = "网点单日汇总";
            // The total mode drops the date grouping, so each station gets one row over the whole
            // range and the DownDate column is missing.
            if (txtSearchType.Text == "网点总和汇总")
            {
                sql = "select StartStation,StationName,count(1) as count,sum(OldCommision) as OldCommision from TFin_SCardDownloadDetail a left join tm_citylist b on a.StartStation=b.StationID where " + condition + " and isnull(HPState,'')='N' group by StartStation,StationName having count(1)>0";
                searchtype = "网点总和汇总";
            }
            DataTable dt = CallerFactory<IStateReportService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dt;
            // When the query returns no rows, the grid shows the empty table and only a tip
            // appears, so no footer sums are set.
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Footer totals add up the slip count and amount columns over all rows shown.
                winGridView1.gridView1.Columns["count".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["OldCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.PrintTitle = "未回收黄票统计";
            }
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search always falls back to the quick filter fields, even after an advanced
            // search.
            advanceCondition = null;
            BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search control runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }


        private void btnImport_Click(object sender, EventArgs e)
        {
            string title = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            // Expects the template file in the application's startup folder.
            dlg.SetTemplate(title, System.IO.Path.Combine(Application.StartupPath, title));
            dlg.OnDataSave += ExcelData_OnDataSave;
            dlg.OnRefreshData += ExcelData_OnRefreshData;
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported row to a FreightBillInfo by its Chinese column headers and inserts it,
        /// returning the service's result. The dates are set only when they parse and fall after
        /// 1900-01-01, so any other value leaves the entity's default. Numeric cells are converted
        /// with 0 as the fallback argument.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool auditResult = false;
            DateTime minDate = Convert.ToDateTime("1900-01-01");
            DateTime dtTime;
            FreightBillInfo entity = new FreightBillInfo();
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dtTime) && dtTime > minDate)
            {
                entity.SendDate = dtTime;
            }
            entity.StartStation = dr["起运站编号"].ToString();
            entity.EndStation = dr["到达站编号"].ToString();
            entity.SubCity = dr["终到站"].ToString();
            entity.TransType = dr["运输类别(普运/快运)"].ToString();
            entity.SCardNum = dr["会员卡"].ToString();
            entity.ISBackTicket = dr["签回单"].ToString();
            entity.ISWaitInform = dr["等通知放货"].ToString();
            entity.SName = dr["发货人"].ToString();
            entity.SPhone = dr["发货电话"].ToString();
            entity.EName = dr["收货人"].ToString();
            entity.EPhone = dr["收货电话"].ToString();
            entity.FreightName = dr["货名"].ToString();
            entity.Pack = dr["包装"].ToString();
            entity.FreightNum = dr["件数"].ToString().ToInt32(0);
            entity.Weight = dr["重量"].ToString().ToDecimal(0);
            entity.Bulk = dr["体积"].ToString().ToDecimal(0);
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            entity.Memo = dr["备注"].ToString();
            entity.State = dr["货物状态"].ToString();
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString();
            entity.RelationBillID = dr["相关联票号"].ToString();
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            entity.Carriage = dr["运费"].ToString().ToDecimal(0);
            entity.Payment = dr["运费方式"].ToString();
            entity.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            entity.SHFPay = dr["送货费方式"].ToString();
            entity.FreightValue = dr["保价"].ToString().ToDecimal(0);
            entity.BFRate = dr["保价率"].ToString().ToDecimal(0);
            entity.BFValue = dr["保费"].ToString().ToDecimal(0);
            entity.Commision = dr["代收款"].ToString().ToDecimal(0);
            entity.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            entity.TaxValue = dr["税金"].ToString().ToDecimal(0);
            entity.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dtTime) && dtTime > minDate)
            {
                entity.FillDate = dtTime;
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();

            result = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return result;
        }


        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Field types, aliases and the offered columns come from the freight-bill service, so
            // the condition it builds names freight-bill fields. GetConditionSql wraps it into a
            // BillPkid subquery for that reason.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Storing the condition before BindData makes GetConditionSql use it in place of the
            // quick fields.
            advanceCondition = condition;
            BindData();
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtSType.EditValue != null)
            {

                // An empty type makes the station picker list types 0, 1 and 3 together. The
                // picker is rebound at once so its choices follow the type.
                if (txtSType.EditValue.ToString() != "")
                    txtStation.CustomSType = (txtSType.EditValue).ToString();
                else
                    txtStation.CustomSType = "0,1,3";
                txtStation.BindData();
            }
        }

        /// <summary>
        /// 双击能查看到详细页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row or nothing
            // selected.
            int row = winGridView1.gridView1.FocusedRowHandle;
            if (row < 0)
                return;
            Point srvPoint = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(srvPoint);

            // The hit test rejects double-clicks on headers, the footer or empty space, even when
            // a row is focused.
            if (!hitInfo.InRowCell)     //判断坐标是不是数据格数值区
            {
                return;
            }

            DataRow dr = winGridView1.gridView1.GetDataRow(row);
            string wd = dr["StartStation"].ToString();    //网点编码

            string downdate = "";
            // Only the daily query returns DownDate, so in total mode the date stays empty and the
            // detail form gets only the date range.
            if (searchtype == "网点单日汇总")
            {
                downdate = dr["DownDate"].ToString().ToDateTime().ToString("yyyy-MM-dd");    //日期

            }
            if (wd != "")
            {
                // Passes the station code, the date range text, the last query mode and the day,
                // if any, to the detail form.
                FrmYellowStateDetail dlg = new FrmYellowStateDetail(wd, txtSendDate1.Text, txtSendDate2.Text, searchtype, downdate);
                dlg.ShowDialog();
            }
        }
    }
}
