/*
 * Lists transfer stations in a filterable grid and offers create and edit dialogs, Excel export
 * and an import dialog. The constructor binds the filter dropdowns through InitDictItem, which
 * limits the branch and station pickers to the logged-in user's scope, then hooks grid events that
 * set column widths, turn stored codes into labels and colour disabled rows red. Search, refresh
 * and any add, edit or import dialog closed with OK all go through BindData. BindData calls
 * GetDisplayData, which gets its WHERE text from GetConditionSql; that text comes from
 * advanceCondition when it is set and from the filter controls otherwise. Export runs the same
 * query again rather than reading the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors;
using System.Data;
using System.Diagnostics;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 中转站管理
    /// </summary>
    public partial class FrmSubCity : BaseDock
    {
        /// <summary>
        /// 区域城市
        /// </summary>
        DataTable Areadt = new DataTable();
        /// <summary>
        /// 省份
        /// </summary>
        DataTable dtProvince = new DataTable();

        /// <summary>
        /// Last result set handed to the grid by BindData; btnExport_Click uses its own local of
        /// the same name and queries again instead of reading this field.
        /// </summary>
        DataTable dt = new DataTable();

        private string moduleName = "下属中转站";
        public FrmSubCity()
        {
            InitializeComponent();
            // InitDictItem reads and writes the editors built by InitializeComponent, so it must
            // run after it.
            InitDictItem();


            // The export hook supplies the whole query result through AllToExport, not only the
            // rows the grid shows.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            // Refresh reruns the query, so it repeats the last search with the current filter
            // values.
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;

            // The wrapper's own best fit is off; widths come from gridView1_DataSourceChanged and
            // the BestFitColumns call in BindData.
            winGridView1.BestFitColumnWith = false;

            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            // Only the shown text changes here; the bound DataTable keeps the raw codes such as 1,
            // 0 and 2.
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            // Colours the ISVALID cell red for disabled rows.
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            //显示快捷键
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();
            //是否显示菜单-新建
            winGridView1.ShowAddMenu = false;
            //是否显示编辑菜单
            winGridView1.ShowEditMenu = false;
            //是否显示删除菜单
            winGridView1.ShowDeleteMenu = false;
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // GetConditionSql uses advanceCondition when it is set and the filter controls
            // otherwise.
            BindData();
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string strSql = GetConditionSql();
            // GetDisplayData builds the condition again itself.
            winGridView1.AllToExport = GetDisplayData();
        }

        /// <summary>
        /// 删除选择项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] rows = winGridView1.GridView1.GetSelectedRows();


        }


        /// <summary>
        /// 网格数据源改变，改变每一列的宽度为指定宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // With no columns, because nothing is bound yet, no widths are touched.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    // Every column starts at 100 pixels, and the calls below then override a few
                    // of them.
                    col.Width = 100;//调整所有栏位额宽度为100
                }

                // Code columns are made narrower and the two free-text columns wider;
                // SetGridColumWidth skips any name the grid does not have.
                SetGridColumWidth("ISVALID", 50);
                SetGridColumWidth("ISDHDS", 60);
                SetGridColumWidth("SUBCITYTYPE", 60);
                SetGridColumWidth("STATIONMEMO", 140);
                SetGridColumWidth("TIPINFO", 140);
            }
        }
        private void SetGridColumWidth(string columnName, int width)
        {
            // Returns null when no column is bound to that field, and the width change is then
            // skipped.
            var column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string filedName;
            // Both DateTime and nullable DateTime columns are formatted the same way.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))//判断是否日期类型，把日期格式化，去掉时分秒
            {
                filedName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test must come first because Convert.ToDateTime cannot convert
                    // DBNull; thanks to the short-circuit, DBNull and values at or before the
                    // cutoff parsed from the literal both show blank.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Any other date is shown with both date and time of day.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
            // The name is compared in upper case, so it matches a field named LIMITCOMMISION.
            if (e.Column.FieldName == "LimitCommision".ToUpper() && e.Value != null && e.Value != DBNull.Value)
            {
                // Rounds to a whole number with f0 and hides zero: 0.4 gives "0" and shows blank,
                // while 1500.6 shows "1501".
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("f0") == "0" ? "" : Convert.ToDecimal(e.Value).ToString("f0");
            }

            if (e.Column.FieldName == "Saddress" || e.Column.FieldName == "Eaddress")
            {
                // Finds the row in CityListDataTable whose stationid equals the cell value and
                // shows its StationName; when no row matches, the text is left unchanged.
                DataRow[] drs = CityListDataTable.Select("stationid='" + e.Value.ToString() + "'");
                if (drs.Length > 0)
                {
                    e.DisplayText = drs[0]["StationName"].ToString();
                }
            }
            // Code 1 shows 一次中转 and code 2 shows 二次中转; any other value keeps the grid's default
            // text.
            if (e.Column.FieldName == "SUBCITYTYPE")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "一次中转";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "二次中转";
                    }
            }
            // 1 shows 启用 and 0 shows 停用; the red colour for 0 is set in gridView1_RowCellStyle.
            if (e.Column.FieldName == "ISVALID")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "启用";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "停用";
                    }
            }
            // For these yes/no flags only "1" shows 是; 0 and every other value show blank.
            if (e.Column.FieldName == "ISDHDS" || e.Column.FieldName == "IsAllowBackTicket".ToUpper() || e.Column.FieldName == "AllowWaitInform".ToUpper())
            {
                if (e.Value != null)
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
            }
            // This flag is inverted: the stored field marks payment as disabled while the column
            // header asks whether it is supported, so 0 shows 是.
            if (e.Column.FieldName == "ISDISABLETFPAY")
            {
                if (e.Value != null)
                    e.DisplayText = e.Value.ToString() == "0" ? "是" : "";
            }
        }
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "ISVALID".ToUpper())
            {
                // Reads the raw ISVALID value of the row being painted; only that one cell turns
                // red, not the whole row.
                string isvalid = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "ISVALID").ToString();
                if (isvalid == "0")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }



        /// <summary>
        /// Nothing runs on load, so the grid stays empty until the user searches or refreshes.
        /// </summary>
        public override void FormOnLoad()
        {

        }

        /// <summary>
        /// 初始化下拉项
        /// </summary>
        private void InitDictItem()
        {
            //所属分拨中心
            DataTable dtbelonghq = new DataTable();
            // Only branches whose SType is -1 fill the branch picker, and the user's own BelongHQ
            // is passed as the default value.
            dtbelonghq = CallerFactory<ICityListService>.Instance.SqlTable(@"select StationID,StationName from dbo.TM_CityList where SType=-1");
            txtBelongHQ.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtbelonghq, "STATIONNAME", "STATIONID", "所属分拨中心", false, "", true, LoginUserInfo.BelongHQ);
            // Users whose SType is -1 keep the pickers free. Everyone else is locked to their own
            // branch and loses the station-type filter row. The branch item is hidden in the
            // designer, but its value still feeds the BelongHQ condition.
            if (LoginUserInfo.SType != -1)
            {
                layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                txtBelongHQ.EditValue = LoginUserInfo.BelongHQ;
                txtBelongHQ.Enabled = false;
                // A user with no related stations is fixed to their own station, and the station
                // picker is disabled.
                if (LoginUserInfo.RelationStationIDs == "")
                {
                    txtStationID.CustomBelongHQ = txtBelongHQ.EditValue.ToString();
                    txtStationID.IsNoIncludeLeafStation = "1";
                    txtStationID.CustomIsValid = "1";
                    txtStationID.BindData();
                    txtStationID.CustomStationValue = LoginUserInfo.StationID;
                    txtStationID.Enabled = false;
                }
                else
                {
                    // Related stations plus the user's own station, joined by commas: "S2,S3" and
                    // "S1" give "S2,S3,S1".
                    txtStationID.RelationStationIDs = LoginUserInfo.RelationStationIDs + "," + LoginUserInfo.StationID;
                    txtStationID.BindData();
                }
            }
            else
            {
                // Shows all valid stations of the default branch; the empty CustomStationValue
                // means no station filter.
                txtStationID.CustomBelongHQ = txtBelongHQ.EditValue.ToString();
                txtStationID.IsNoIncludeLeafStation = "1";

                txtStationID.CustomIsValid = "1";
                txtStationID.BindData();
                txtStationID.CustomStationValue = "";
            }
            //状态
            txtIsValid.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[]{ new CListItem("启用","1"),
                                                                                                 new CListItem("停用","0"),
                                                                                                 new CListItem("所有","")}, null, "", "", "", false, "", true, "1");
            //中转类型
            txtSubCityType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[]{ new CListItem("一次中转","1"),
                                                                                                     new CListItem("二次中转","2"),
                new CListItem("全部","")}, null, "", "", "", false, "", true, "");
            //支持代收
            txtDHDS.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,  new CListItem[]{ new CListItem("是","1"),
                                                                                               new CListItem("否","0"),
                                                                                                new CListItem("全部","")}  , null, "", "", "", false, "", true, "");
            //外发类型
            txtSSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[]{ new CListItem("省外分公司","1"),
                                                                                                 new CListItem("省内分公司","0"),
                                                                                                new CListItem("全部","")}, null, "", "", "", false, "", true, "");
            //中转省份
            dtProvince = CallerFactory<IProvinceService>.Instance.GetSpecialFieldsData("provinceID as 省份编码,province as 名称", "");
            // Picking a province fires txtprovinceID_EditValueChanged, which loads the city list
            // for it.
            txtprovinceID.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtProvince, "名称", "省份编码", "省份名称", false, "", true, null);
            //中转站 
            string sql = @"select StationID,SubCityName from TM_SubCity  ";
            // Every TM_SubCity row is loaded, with SubCityName as the shown text and StationID as
            // the value.
            DataTable dtcity = CallerFactory<ISubCityService>.Instance.SqlTable(sql);
            var cityitem = new List<CListItem>();
            for (int i = 0; i < dtcity.Rows.Count; i++)
            {
                cityitem.Add(new CListItem(dtcity.Rows[i]["SubCityName"].ToString(), dtcity.Rows[i]["StationID"].ToString()));
            }
            txtSubCityName.BindDictItems(cityitem);
            // An empty value means GetConditionSql adds no station-name condition.
            txtSubCityName.EditValue = "";



            // Only users whose SType is -1 or 2 may add, import or export.
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
            {
                btnAddNew.Enabled = false;
                btnImport.Enabled = false;
                btnExport.Enabled = false;
            }
            // New records are further limited to three fixed login names; either check alone is
            // enough to disable the button.
            if (LoginUserInfo.Name != "0107" && LoginUserInfo.Name != "0003" && LoginUserInfo.Name != "admin")
            {
                btnAddNew.Enabled = false;
            }


        }

        /// <summary>
        /// When this is non-null, GetConditionSql uses it as it is and ignores every filter
        /// control; btnSearch_Click sets it back to null.
        /// </summary>
        SearchCondition advanceCondition = null;
     
        /// <summary>
        /// 根据查询条件的条件，返回条件Sql
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            SearchCondition item = advanceCondition;
            if (item == null)
            {

                item = new SearchCondition();
                // Added on every query, even when the picker is empty, so the condition is never
                // empty on this path.
                item.AddCondition("a.BelongHQ", txtBelongHQ.EditValue, SqlOperator.Equal);
                if (LoginUserInfo.RelationStationIDs != "")
                {
                    if (txtStationID.CustomStationValue != "")
                    {
                        item.AddCondition("a.BelongStationID", txtStationID.CustomStationValue, SqlOperator.Equal);
                    }
                    else
                    {
                        // The value is quoted here item by item: RelationStationIDs "S2,S3" with
                        // StationID "S1" becomes 'S2','S3','S1'.
                        item.AddCondition("a.BelongStationID", "'" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "'", SqlOperator.In);
                    }
                }
                else
                {
                    // Without related stations, only a picked station filters; an empty value lets
                    // all stations of the branch through.
                    if (txtStationID.CustomStationValue != "")
                    {
                        item.AddCondition("a.BelongStationID", txtStationID.CustomStationValue, SqlOperator.Equal);
                    }
                }


                if (txtprovinceID.EditValue != null && txtprovinceID.EditValue.ToString() != "")
                {
                    item.AddCondition("a.provinceID", txtprovinceID.EditValue.ToString(), SqlOperator.Equal);
                }
                if (txtAreaName.EditValue != null && txtAreaName.EditValue.ToString() != "")
                {
                    // The test uses EditValue, which holds the cityID, but the condition uses
                    // Text, which is the city name shown in the editor.
                    item.AddCondition("a.AreaName", txtAreaName.Text, SqlOperator.Equal);
                }
                if (txtSubCityName.EditValue != null && txtSubCityName.EditValue.ToString() != "")
                {
                    item.AddCondition("a.StationID", txtSubCityName.EditValue.ToString().Trim(), SqlOperator.Equal);
                }
                // 所有 has the value "" and adds no filter; the default "1" lists only enabled
                // stations.
                if (txtIsValid.EditValue.ToString() != "")
                {
                    item.AddCondition("a.IsValid", txtIsValid.EditValue, SqlOperator.Equal);
                }
                if (txtSubCityType.EditValue != null && txtSubCityType.EditValue.ToString() != "")
                {
                    item.AddCondition("a.SubCityType", txtSubCityType.EditValue.ToString(), SqlOperator.Equal);
                }
                if (txtDHDS.EditValue != null && txtDHDS.EditValue.ToString() != "")
                {
                    item.AddCondition("a.IsDHDS", txtDHDS.EditValue.ToString(), SqlOperator.Equal);
                }
                if (txtSSType.EditValue.ToString() != "")
                {
                    // Alias c is the owning station from TM_CityList; a type pick filters on its
                    // IsOutSide flag and also requires its SType to be 1.
                    item.AddCondition("c.IsOutSide", txtSSType.EditValue.ToString(), SqlOperator.Equal);
                    item.AddCondition("c.SType", "1", SqlOperator.Equal);
                }
            }
            // Every exact "Where" is removed, so GetDisplayData can write its own " where " in
            // front.
            string strSql = item.BuildConditionSql().Replace("Where", "");
            // Keeps only rows whose owning station has no PStationID. The leading "and" needs a
            // condition before it, and the BelongHQ condition always supplies one when the
            // controls are used.
            strSql += @" and isnull(c.PStationID,'')=''"; //1.网点集合 2.所属网点搜索
            return strSql;
        }

        /// <summary>
        /// 加载到显示界面的数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetDisplayData()
        {

            string strSql = GetConditionSql();
            // The province name is given the alias provinceID and the code the alias provinceCode,
            // so the grid's PROVINCEID column shows the name.
            string fileds =
                 "a.ID,b.StationName 'BelongHQName' ," +
                  "c.StationName 'StationName',a.StationID,a.provinceID provinceCode,province provinceID,a.AreaName,a.CityAreaName,SubCityName,a.IsValid,SubCityType,a.IsDHDS,a.IsDisableTFPay," +
                  "a.IsAllowBackTicket,a.AllowWaitInform,a.LimitCommision,a.TimeLimitTransTake,a.ZZFBaseline,TipInfo,a.StationMemo,CXPSRatio,CXPSStartPrice";
            // Alias b gives the branch name, c the owning station and d the province; the left
            // joins keep sub-cities even when a lookup row is missing.
            string tablename = @" TM_SubCity as a left join dbo.TM_CityList as b on a.BelongHQ=b.StationID left join TM_CityList as c on a.BelongStationID=c.StationID left join TM_Province d on a.provinceID=d.provinceID";
            DataTable tb = CallerFactory<ISubCityService>.Instance.SqlTable("select " + fileds + " from " + tablename + " where " +
                                                                  strSql + " order by a.id");
            return tb;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(bool FormLoad = false)
        {

            // Runs the full query again every time; rows are ordered by a.id.
            dt = GetDisplayData();
            // Only these columns are shown; ID, BelongHQName and provinceCode stay hidden.
            winGridView1.DisplayColumns = "STATIONNAME,PROVINCEID,AREANAME,CITYAREANAME,STATIONID,SUBCITYNAME,ISVALID,SUBCITYTYPE,ISDHDS,ISDISABLETFPAY,IsAllowBackTicket,AllowWaitInform,LimitCommision,TIMELIMITTRANSTAKE,ZZFBaseline,TIPINFO,STATIONMEMO,CXPSRatio,CXPSStartPrice";
            winGridView1.AddColumnAlias("STATIONNAME", "所属网点");
            winGridView1.AddColumnAlias("PROVINCEID", "中转省份");
            winGridView1.AddColumnAlias("AREANAME", "中转城市");
            winGridView1.AddColumnAlias("CITYAREANAME", "中转站区域");
            winGridView1.AddColumnAlias("STATIONID", "中转站编码");
            winGridView1.AddColumnAlias("SUBCITYNAME", "中转站名称");
            winGridView1.AddColumnAlias("ISVALID", "状态");
            winGridView1.AddColumnAlias("SUBCITYTYPE", "中转类型");
            winGridView1.AddColumnAlias("ISDHDS", "支持代收");
            winGridView1.AddColumnAlias("ISDISABLETFPAY", "支持提付运费");
            winGridView1.AddColumnAlias("IsAllowBackTicket", "支持回单");
            winGridView1.AddColumnAlias("AllowWaitInform", "支持控货");
            winGridView1.AddColumnAlias("LimitCommision", "代收限额");
            winGridView1.AddColumnAlias("TIMELIMITTRANSTAKE", "代收时效(天)");
            winGridView1.AddColumnAlias("ZZFBaseline", "中转费比例红线");
            winGridView1.AddColumnAlias("TIPINFO", "开单提示信息");
            winGridView1.AddColumnAlias("STATIONMEMO", "备注");
            winGridView1.AddColumnAlias("CXPSRatio", "城乡配送费率");
            winGridView1.AddColumnAlias("CXPSStartPrice", "城乡配送费起步价");
            winGridView1.DataSource = dt;
            // Best fit runs after the data source is set, so widths follow the loaded text.
            winGridView1.gridView1.BestFitColumns();
            if (dt.Rows.Count <= 0)
            {
                // An empty result still replaces the grid's data before this tip is shown.
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }

        /// <summary>
        /// 设置网格的rowIndicator显示自增数值，类似序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bandedGridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles belong to non-data rows and are skipped; row handle 0 shows as 1.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }


        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the stored condition makes GetConditionSql read the filter controls.
            advanceCondition = null;//使用查询面板，查询条件取查询界面的值
            BindData();
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {

            // A dialog with no ID creates a record, and the grid reloads only when it returns OK.
            FrmEditSubCity t = new FrmEditSubCity();
            if (DialogResult.OK == t.ShowDialog())
            {
                BindData();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int focusdRow = winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row has focus.
            if (focusdRow < 0)
                return;
            // Passes the shown STATIONID text to DeleteCity, and the grid reloads only when
            // DeleteCity returns true.
            string stationid = winGridView1.gridView1.GetFocusedRowCellDisplayText("stationid".ToUpper());
            bool result = CallerFactory<ISubCityService>.Instance.DeleteCity(stationid);
            if (result)
            {
                BindData();
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnEdit_Click(object sender, EventArgs e)
        {
            int focusdRow = winGridView1.gridView1.FocusedRowHandle;
            if (focusdRow < 0)
                return;
            //"主键id"
            string stationid = winGridView1.gridView1.GetFocusedRowCellDisplayText("stationid".ToUpper());
            // Looks up the record id by station code, with single quotes doubled inside the
            // literal; when nothing is found, no dialog opens.
            var ot = CallerFactory<ISubCityService>.Instance.SqlTable("select id from TM_SubCity where stationid='" + stationid.Replace("'", "''") + "'");
            if (ot.Rows.Count > 0)
            {
                FrmEditSubCity t = new FrmEditSubCity();
                // Setting ID puts the dialog into edit mode for that record.
                t.ID = ot.Rows[0][0].ToString();
                if (DialogResult.OK == t.ShowDialog())
                {
                    BindData();
                }
            }
        }
        /// <summary>
        /// 所属网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBelongHQ_EditValueChanged(object sender, EventArgs e)
        {
            // A new branch rebinds the station picker to that branch with SType "1" and clears the
            // picked station.
            txtStationID.CustomBelongHQ = txtBelongHQ.EditValue.ToString();
            txtStationID.IsNoIncludeLeafStation = "1";
            txtStationID.CustomSType = "1";
            txtStationID.BindData();
            txtStationID.CustomStationValue = "";
        }

        /// <summary>
        /// 选择省份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtprovinceID_EditValueChanged(object sender, EventArgs e)
        {
            if (txtprovinceID.EditValue != null)
            {
                // Loads the cities whose Father is the picked province, with single quotes
                // doubled; a null value leaves the old city list in place.
                Areadt = CallerFactory<IAreaService>.Instance.FindToDataTable("Father='" + txtprovinceID.EditValue.ToString().Replace("'", "''") + "'");
                // Cities show their city name and use cityID as the value, and GetConditionSql
                // filters on that shown name.
                txtAreaName.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, Areadt, "city", "cityID", "", false, "", true, "");
            }
        }

        /// <summary>
        /// 功能：导出中转站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default file name carries today's date as yyyyMMdd; an empty result means the
            // dialog was cancelled and nothing is exported.
            string filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "中转站导出-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filename))
            {
                var dt = GetDisplayData();
                DataTable tb = DataTableHelper.CreateTable("序号|int,所属网点,中转省份,中转城市,中转站区域,中转站编码,中转站名称,状态,中转类型,支持代收,支持提付运费,支持回单,支持控货,代收限额,代收时效（天）,中转费比例红线,开单提示信息,备注,城乡配送费率,城乡配送费起步价");

                int index = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = tb.NewRow();
                    // The serial number starts at 1 for the first exported row.
                    row["序号"] = index++;
                    row["所属网点"] = dt.Rows[i]["StationName"].ToString();
                    row["中转省份"] = dt.Rows[i]["provinceID"].ToString();
                    row["中转城市"] = dt.Rows[i]["AreaName"].ToString();
                    row["中转站区域"] = dt.Rows[i]["CityAreaName"].ToString();
                    row["中转站编码"] = dt.Rows[i]["StationID"].ToString();
                    row["中转站名称"] = dt.Rows[i]["SubCityName"].ToString();
                    // Export labels differ from the grid for some codes: any status other than "1"
                    // is blank, and any type other than "1" exports as 二次中转.
                    row["状态"] = dt.Rows[i]["IsValid"].ToString() == "1" ? "启用" : "";
                    row["中转类型"] = dt.Rows[i]["SubCityType"].ToString() == "1" ? "一次中转" : "二次中转";
                    row["支持代收"] = dt.Rows[i]["IsDHDS"].ToString() == "1" ? "是" : "";
                    // Inverted just as in the grid: every value except "1" exports as 是.
                    row["支持提付运费"] = dt.Rows[i]["ISDISABLETFPAY"].ToString() == "1" ? "" : "是";
                    row["支持回单"] = dt.Rows[i]["IsAllowBackTicket"].ToString() == "1" ? "是" : "";
                    row["支持控货"] = dt.Rows[i]["AllowWaitInform"].ToString() == "1" ? "是" : "";
                    row["代收限额"] = dt.Rows[i]["LimitCommision"].ToString();
                    // The query returns TimeLimitTransTake; DataTable column lookup falls back to
                    // a case-insensitive match, so this name still resolves.
                    row["代收时效（天）"] = dt.Rows[i]["TIMELIMITTRANSTAKE"].ToString();
                    row["中转费比例红线"] = dt.Rows[i]["ZZFBaseline"].ToString();
                    row["开单提示信息"] = dt.Rows[i]["TipInfo"].ToString();
                    row["备注"] = dt.Rows[i]["StationMemo"].ToString();
                    row["城乡配送费率"] = dt.Rows[i]["CXPSRatio"].ToString();
                    row["城乡配送费起步价"] = dt.Rows[i]["CXPSStartPrice"].ToString();
                    tb.Rows.Add(row);
                }
                try
                {
                    string resultExport = "";
                    // The helper reports problems through resultExport; any non-empty text is
                    // shown as an error, and the user is not offered the file.
                    AsposeExcelTools.DataTableToExcel2(tb, filename, out resultExport);
                    if (!string.IsNullOrEmpty(resultExport))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", resultExport));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            Process.Start(filename);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and shown but not thrown again, so the form stays
                    // usable.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 导入中转站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The import button is hidden in the designer; when the import dialog returns OK, the
            // grid reloads.
            MELNEMEX.WareHouseMis.UI.FrmImportSubCity subCity = new MELNEMEX.WareHouseMis.UI.FrmImportSubCity();
            if (subCity.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        private void txtSSType_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the type back to 全部 leaves the station picker as it is.
            if (txtSSType.EditValue.ToString() != "")
            {
                txtStationID.CustomBelongHQ = txtBelongHQ.EditValue.ToString();
                txtStationID.IsNoIncludeLeafStation = "1";
                txtStationID.CustomIsValid = "1";
                // Type "1" (省外分公司) maps to station SType "6", and every other value maps to "5".
                txtStationID.CustomSType = txtSSType.EditValue.ToString() == "1" ? "6" : "5";
                txtStationID.BindData();
            }
        }
    }
}
