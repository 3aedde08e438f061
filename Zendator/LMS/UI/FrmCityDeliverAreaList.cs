/*
 * Shows stations in a paged grid filtered by province, area, sorting centre, station type, station
 * name, validity and in/out-of-province mode, and opens per-station and per-area editing dialogs.
 * The constructor binds the filter dropdowns through InitDictItem and subscribes the pager and
 * grid events; FormOnLoad then binds an empty grid. Search, page change, refresh, a saved edit and
 * an advanced-search result all end in BindData(false), which turns GetConditionSql output into a
 * paged query. Dropdown change handlers chain the pickers: a province reloads the area list, and a
 * sorting centre or station type narrows the station-name picker. While advanceCondition is set,
 * it replaces every condition the filter controls would produce.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;


namespace Zendator.LMS.UI
{
    public partial class FrmCityDeliverAreaList : BaseDock
    {
        #region 变量声明
        /// <summary>
        /// Filled once in InitDictItem; both the province dropdown and the grid's provinceID
        /// display text read its 省份编码 and 名称 columns, so those aliases must stay as queried.
        /// </summary>
        private DataTable dtProvince = null;   //省份数据，用于省份下拉和列表显示
        /// <summary>
        /// Station-type choices for txtSType; the values here are the same codes that
        /// CustomColumnDisplayText maps for the SType column.
        /// </summary>
        CListItem[] items = null;
        /// <summary>
        /// Set by dlg_ConditionChanged and cleared by btnSearch_Click; while non-null,
        /// GetConditionSql returns it unchanged and ignores the filter controls.
        /// </summary>
        SearchCondition advanceCondition = null;           //高级查询条件对象
        /// <summary>
        /// Built on the first advanced search and reused after that, so the dialog keeps its state
        /// between openings.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        #endregion

        #region 窗体构造函数、事件
        public FrmCityDeliverAreaList()
        {

            // Must run before InitDictItem, which binds data into the controls created here.
            InitializeComponent();   
            InitDictItem();          //初始化下拉数据源
            // Page change, refresh and edit all come back to BindData(false), which rebuilds the
            // query from the current filters.
            this.winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            this.winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            this.winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            this.winGridViewPager1.AppendedMenu = contextMenuStrip1;
            this.winGridViewPager1.ShowLineNumber = true;
            this.winGridViewPager1.BestFitColumnWith = false;
            this.winGridViewPager1.gridView1.DataSourceChanged+=new EventHandler(gridView1_DataSourceChanged);
            this.winGridViewPager1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;

            //自定义列颜色
           this.winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
           
            // The key is the form name and the login user's ID joined by an underscore, so it
            // differs for each logged-in user.
            this.winGridViewPager1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID.ToString();
            this.winGridViewPager1.ShowAddMenu = false;
            this.winGridViewPager1.ShowEditMenu = false;
            this.winGridViewPager1.ShowDeleteMenu = false;
            // With 1000 rows per page, a result needs a second page only after its 1000th row.
            this.winGridViewPager1.PagerInfo.PageSize = 1000;   //设置每页显示最大值
            // Cells can't be edited in place; changes go through FrmEditCityDeliverArea.
            this.winGridViewPager1.gridView1.OptionsBehavior.Editable = false;
            this.winGridViewPager1.ShowExportButton = false;

            //初始化控件绑定回车事件
            foreach (Control ctr in this.layoutControl1.Controls)
            {
                // Only the direct children of layoutControl1 get this handler; pressing Enter in
                // any of them runs the same search as the button.
                ctr.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// 窗体加载时绑定空数据
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }

        #region winGridView单元格显示转换事件 CellFormatting
        /// <summary>
        /// winGridView单元格显示转换事件 CellFormatting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            #region 处理时间格式的样式
            // Both plain and nullable DateTime columns are handled; the field-name chain below
            // still runs afterwards for every column.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string sdate = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull, and any date on or before the cutoff parsed on this line, shows as
                    // blank, so placeholder dates never appear in the grid.
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            #endregion

            #region 设置各个字段值转换为友好的值显示
            // Each branch compares e.Value.ToString(), so integer and string columns match alike;
            // a value not listed keeps the grid's default text.
            if (e.Column.FieldName == "DiscountType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "按件";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "手工";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "百分比";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "无";
                    }
            }
            else if (e.Column.FieldName == "SType")
            {
                // The codes and labels here must stay in step with the items array in
                // InitDictItem.
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "分理处";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "分公司";
                    }
                    else if (e.Value.ToString() == "-1")
                    {
                        e.DisplayText = "分拣中心";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "返货处";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "落货开发";
                    }
            }
            else if (e.Column.FieldName == "IsValid")
            {
                // Any value other than "1", including "0" or an empty string, is shown as 无效.
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "有效";
                    }
                    else
                    {
                        e.DisplayText = "无效";
                    }
            }
            else if (e.Column.FieldName == "IsAutoComplete")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else
                    {
                        e.DisplayText = "否";
                    }
            }
            else if (e.Column.FieldName == "provinceID")
            {
                // Linear scan of the province table for every cell drawn; a code with no matching
                // row keeps its raw value.
                if (dtProvince != null && e.Value != null)
                {
                    for (int i = 0; i < dtProvince.Rows.Count; i++)
                    {
                        if (dtProvince.Rows[i]["省份编码"].ToString() == e.Value.ToString())
                        {
                            e.DisplayText = dtProvince.Rows[i]["名称"].ToString();
                            break;
                        }
                    }
                }
            }
                //是、否
            else if (e.Column.FieldName == "IsDisplay" || e.Column.FieldName == "IsBackBill" || e.Column.FieldName == "IsSupport" || e.Column.FieldName == "IsDHDS")
            {
                // Only "1" shows 是; any other value shows blank, so these columns mark only the
                // set flags.
                if (e.Value != null)
                    e.DisplayText = (e.Value.ToString() == "1" ? "是" : "");
            }
            else if (e.Column.FieldName == "IsNoFHDS")
            {
                // The reverse of the flags above: "1" shows blank and any other value shows 是,
                // which fits the 发货代收 alias BindData gives this column.
                if (e.Value != null)
                    e.DisplayText = (e.Value.ToString() == "1" ? "" : "是");
            }
            else if (e.Column.FieldName == "BelongHQ")
            {
                // The first StationID match in CityListDataTable supplies the name; an empty
                // value, or one with no match, keeps the raw ID.
                if (e.Value != null && e.Value.ToString() != "")
                {
                    for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                    {
                        if (CityListDataTable.Rows[i]["StationID"].ToString() == e.Value.ToString())
                        {
                            e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                            break;
                        }
                    }
                }
            }
            else if (e.Column.FieldName == "SSupportFastest" || e.Column.FieldName == "ESupportFastest")
            {
                if (e.Value != null)
                    e.DisplayText = (e.Value.ToString() == "1" ? "是" : "");
            }
            #endregion
        }
        #endregion

        #region winGridView的DataSourceChanged设置显示格式
        /// <summary>
        /// 数据绑定后设置显示格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // No columns means no data was bound, so there is nothing to size.
            if (this.winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gc in this.winGridViewPager1.gridView1.Columns)
                {
                    // Every column first goes back to 100 so the widths set below are the only
                    // exceptions.
                    gc.Width = 100;
                }

                SetGridColumWidth("provinceID", 70);  //省份
                SetGridColumWidth("DiscountType", 70);  //扣率改折类型
                SetGridColumWidth("DiscountPrice", 70); //扣率价
                SetGridColumWidth("DiscountRate", 70); //扣率
                SetGridColumWidth("Distance", 50);  //距离
                SetGridColumWidth("FinCode", 70);  //财务号
                SetGridColumWidth("CommisionRate", 70); //提成折扣率
                SetGridColumWidth("IsSupport", 70);    //业务模式 
                SetGridColumWidth("IsDisplay", 70);    //可被查询 
                SetGridColumWidth("IsBackBill", 70);    //禁止到货
                SetGridColumWidth("IsDHDS", 70);        //到货代收  
                SetGridColumWidth("IsNoFHDS", 70);      //发货代收
                SetGridColumWidth("IsWorkgrooupUnload", 70);    //是否专线卸货
                SetGridColumWidth("LoadTruckType", 70);    //默认装卸车方式

            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for a field the grid lacks, so names outside the
            // current column set are passed over.
            GridColumn gc = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gc != null)
            {
                gc.Width = width;
            }
        }
        #endregion
        #endregion
        #region 访问类API

        #region 初始化下拉列表内容
        /// <summary>
        /// 初始化下来菜单数据源
        /// </summary> 
        private void InitDictItem()
        {
            // Index 0 is a blank entry whose empty value lets the user clear the station-type
            // filter.
            items = new CListItem[6];
            items[0] = new CListItem("", "");
            items[1] = new CListItem("分理处", "0");
            items[2] = new CListItem("分公司", "1");
            items[3] = new CListItem("返货处", "2");
            items[4] = new CListItem("分拣中心", "-1");
            items[5] = new CListItem("落货开发", "3");
            txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "网点类型", false, "", true, "1");
            //获取省份数据
            dtProvince = CallerFactory<IProvinceService>.Instance.GetSpecialFieldsData("provinceID as 省份编码,province as 名称", "");

            //修改省市至绑定方式
            List<CListItem> li = new List<CListItem>();
            // The blank first entry gives an EditValue of "", which GetConditionSql treats as no
            // province filter.
            li.Add(new CListItem("", ""));
            for (int i = 0; i < dtProvince.Rows.Count; i++)
            {
                // Display text is the province name and the value is its code, so EditValue
                // carries the code into the query and into the area lookup.
                li.Add(new CListItem(dtProvince.Rows[i]["名称"].ToString(), dtProvince.Rows[i]["省份编码"].ToString()));

            }
            txtProvinceID.BindDictItems(li);
            // The EditValueChanged handler is already wired by InitializeComponent, so this
            // assignment also runs txtProvinceID_EditValueChanged with an empty code.
            this.txtProvinceID.EditValue = "";

           

            // The sorting-centre picker lists only the types "-1" and "2", which the items array
            // above labels 分拣中心 and 返货处.
            txtBelongHQ.CustomSType = "-1,2";
            txtBelongHQ.BindData();

            txtStationName.IsDisplayAll = "1";
            // Binds the full station list; the sorting-centre and station-type handlers narrow it
            // later.
            txtStationName.BindData();

        }
        #endregion

        #region RefreshWinGridView 刷新数据
        /// <summary>
        /// 列表界面刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);	//重新执行查询
        }
        #endregion

        #region OnEditSelected 调出编辑对话框
        /// <summary>
        /// 调出编辑对话框进行编辑 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // ID is fetched by BindData's "ID," prefix but isn't in DisplayColumns; with no
            // focused row the text is empty and nothing opens.
            string ID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(ID))
            {
                // This local dlg is separate from the field of the same name used by the advanced
                // search.
                FrmEditCityDeliverArea dlg = new FrmEditCityDeliverArea();
                dlg.ID = ID;
                if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
                {
                    // Reloads only when the dialog returns OK, so a cancelled edit leaves the grid
                    // unchanged.
                    BindData(false);	//重新执行查询
                }
            }
        }

        #endregion

        #region OnDataSaved GridView界面新增数据保存后
        /// <summary>
        /// GridView界面新增数据保存后执行的事件
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData(false);//重新加载Grid内容
        }
        #endregion

        #region 分页功能
        /// <summary>
        /// 分页控件翻页的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData(false);
        }

        #region 根据当前高级查询控件条件生成查询条件
        /// <summary>
        /// 绑定
        /// </summary>
        private string GetConditionSql()
        {
            // An advanced-search condition wins outright; none of the filter controls are read
            // while it is set.
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                // The station name goes in even when blank.
                condition.AddCondition("StationName", this.txtStationName.Text.Trim(), SqlOperator.LikeRight);
                if (this.txtProvinceID.EditValue != null && this.txtProvinceID.EditValue.ToString() != "")
                {
                    // Filters on the province code, the EditValue, not the shown name.
                    condition.AddCondition("ProvinceID", this.txtProvinceID.EditValue.ToString(), SqlOperator.LikeRight);
                }
                // Added whenever EditValue is non-null, so choosing the blank item passes an empty
                // SType value.
                if (this.txtSType.EditValue != null)
                    condition.AddCondition("SType", this.txtSType.EditValue.ToString(), SqlOperator.LikeRight);

                // CustomStationValue goes in as it is, empty when no sorting centre has been
                // chosen.
                condition.AddCondition("BelongHQ", this.txtBelongHQ.CustomStationValue, SqlOperator.LikeRight);
                if (this.txtArea.EditValue != null && this.txtArea.EditValue.ToString() != "")
                {
                    // Uses Text rather than EditValue because the area items carry cityID as their
                    // value while AreaName is compared with the area's name.
                    condition.AddCondition("AreaName", this.txtArea.Text, SqlOperator.LikeRight);
                }
                

                // Unchecked gives "0", so clearing the box lists only invalid stations, not all of
                // them.
                condition.AddCondition("IsValid", txtIsValid.Checked ? "1" : "0", SqlOperator.LikeRight);

                
                // The 所有 choice adds no condition; 省内 maps to "0" and 省外 to "1".
                if(this.chkIsOutSide.EditValue.ToString()!="所有")
                {
                condition.AddCondition("IsOutSide", this.chkIsOutSide.EditValue.ToString()=="省内"?"0":"1", SqlOperator.LikeRight);
                }
               
            }
            // The returned text is passed to FindToDataTableWithPagerF as its condition argument.
            string sql = condition.BuildConditionSql().Replace("Where", "");//消除第二次查询的条件拼接重复
            return sql;
        }
        #endregion

        #region BindData 页面数据绑定
        /// <summary>
        /// 绑定服务类型
        /// </summary>
        /// <param name="FormLoad">第一次调用该函数党FormLoad的绑定，值为True，除此之外值为False</param>
        private void BindData(bool FormLoad = false)
        {
            // ID, IsSupport, IsNoFHDS and ParkNo are fetched below but left out of this list, so
            // they are in the data source without being shown.
            winGridViewPager1.DisplayColumns = "StationID,StationName,EarthPosition,DeliverPolyPoints,LastStationPerson,LastStationTime,provinceID,BelongHQ,AreaName,SType,Address,Tel,Tel2,Principal,Phone,Distance,FinCode,IsBackBill,IsDHDS,IsDisplay,StationMemo";
            // Aliases are reloaded from the service on every call, then the entries below override
            // or add captions.
            winGridViewPager1.ColumnNameAlias = CallerFactory<ICityListService>.Instance.GetColumnNameAlias();
            winGridViewPager1.AddColumnAlias("SType", "网点类型");
            winGridViewPager1.AddColumnAlias("IsBackBill", "是否拒绝到货");
            winGridViewPager1.AddColumnAlias("IsDHDS", "到货代收");
            winGridViewPager1.AddColumnAlias("IsNoFHDS", "发货代收");
            winGridViewPager1.AddColumnAlias("IsDisplay", "可被查询");
            winGridViewPager1.AddColumnAlias("Tel", "到达货客服");
            winGridViewPager1.AddColumnAlias("EarthPosition", "坐标");
            winGridViewPager1.AddColumnAlias("DeliverPolyPoints", "已设置派送区域");
            if (FormLoad)
            {
                // The first load binds an empty grid, so no query runs until the user searches.
                winGridViewPager1.BindEmptyData();
            }
            //非第一次加载时，绑定数据
            else
            {
                string conditionSql = GetConditionSql();
                // The pager is passed by ref; the query fills in the total record count, which is
                // copied back on the next step.
                PagerInfo pager = winGridViewPager1.PagerInfo;
                // The SQL turns any non-empty DeliverPolyPoints into 是 and joins an area code to
                // its phone number: area code A with number N gives "A-N", while a null or empty
                // area code leaves N alone.
                string fieldNames = "StationID,StationName,EarthPosition,case when DeliverPolyPoints<>'' then '是' else '' end DeliverPolyPoints,LastStationPerson,LastStationTime,provinceID,BelongHQ,AreaName,SType,Address,case when isnull(AreaCode,'')!='' then AreaCode+'-'+Tel else Tel end as Tel,case when isnull(AreaCode2,'')!='' then AreaCode2+'-'+Tel2 else Tel2 end as Tel2,Principal,Phone,Distance,FinCode,IsBackBill,IsSupport,IsDHDS,IsNoFHDS,IsDisplay,StationMemo,ParkNo";
                DataTable dt = CallerFactory<ICityAccountService>.Instance.FindToDataTableWithPagerF("ID," + fieldNames, "TM_CityList", conditionSql, ref pager, "StationID", false);

                winGridViewPager1.PagerInfo.RecordCount = pager.RecordCount;
                winGridViewPager1.DataSource = dt;
                // Runs after the DataSource assignment has fired DataSourceChanged.
                winGridViewPager1.gridView1.BestFitColumns();
                // On an empty result the tip is shown and the method returns early, so PrintTitle
                // is set only when rows come back or on the first load.
                if (dt.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
            }
            winGridViewPager1.PrintTitle = "网点派送区域";
        }
        #endregion

        #region 查询按钮事件
        /// <summary>
        /// 查询按钮事件
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql read the filter controls
            // again.
            advanceCondition = null;
            // FormLoad defaults to false, so this runs the real query.
            BindData();
        }

        /// <summary>
        /// 绑定查询控件按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // btnSearch_Click ignores its arguments, so passing nulls is enough.
                btnSearch_Click(null, null);
            }
        }
        #endregion

        #endregion

        #region 数据导入
        /// <summary>
        /// Excel文件数据保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            //重新加载Grid内容
            BindData();
        }

        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool blFlag = false;

            DateTime datenull = Convert.ToDateTime("1900-01-01");

            #region 根据Alias转换成插入的对象

            CityListInfo entity = new CityListInfo();
            
                //返回保存结果
                blFlag = CallerFactory<ICityListService>.Instance.Insert(entity);
           

            #endregion

            return blFlag;
        }
        #endregion

        #endregion

        #region 按钮功能
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                // Field types, aliases and display columns are set once, when the dialog is first
                // created.
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<ICityListService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ICityListService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "StationID,StationName,provinceID,AreaName,SType,Address,Tel,Principal,Phone,DiscountType,DiscountPrice,DiscountRate,Distance,FinCode,CommisionRate,IsWorkgrooupUnload,IsBackBill,IsSupport,IsDHDS,IsDisplay,StationMemo";
                // Subscribed only on creation, so reopening the dialog doesn't add a second
                // handler.
                dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;//将条件保存成成员变量,以便在后续实现绑定功能
            // From now on every page change or refresh uses this condition until btnSearch_Click
            // clears it.
            BindData(false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The Edit button and a double-click both go through the same edit path, using the
            // focused row.
            winGridViewPager1_OnEditSelected(null, null);
        }
        #endregion

        private void txtProvinceID_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtProvinceID.EditValue != null)
            {
                // Areas are matched on Father equal to the province code; any apostrophe in the
                // code is doubled so it stays inside the SQL literal.
                DataTable dtArea = CallerFactory<IAreaService>.Instance.FindToDataTable("Father='" + this.txtProvinceID.EditValue.ToString().Replace("'", "''") + "'");
                List<CListItem> li = new List<CListItem>();
                for (int i = 0; i < dtArea.Rows.Count; i++)
                {
                    li.Add(new CListItem(dtArea.Rows[i]["city"].ToString(), dtArea.Rows[i]["cityID"].ToString()));
                }
                // Unlike the province list, this list has no blank entry, and it replaces the
                // previous province's areas.
                txtArea.BindDictItems(li);
            }
        }

        private void txtBelongHQ_OnEditValueChanged(object sender, EventArgs e)
        {
            // Clearing the sorting centre doesn't rebind, so the station picker keeps the previous
            // centre's restriction.
            if (txtBelongHQ.CustomStationValue != "")
            {
                this.txtStationName.CustomBelongHQ = txtBelongHQ.CustomStationValue;
                this.txtStationName.IsDisplayAll = "1";
                txtStationName.BindData();
            }
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtSType.EditValue != null)
            {
                // Either branch passes the selected code on; the blank item gives "" and so lifts
                // the type restriction.
                if (this.txtSType.EditValue.ToString() != "")
                    txtStationName.CustomSType = this.txtSType.EditValue.ToString();
                else
                    txtStationName.CustomSType = "";

                this.txtStationName.IsDisplayAll = "1";
                txtStationName.BindData();
            }
        }

        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens the same edit dialog as the Edit button.
            winGridViewPager1_OnEditSelected(null, null);
        }

        private void btnLook_Click(object sender, EventArgs e)
        {
            // An area must be chosen first, since the map view is opened for one area.
            if (this.txtArea.EditValue != null && this.txtArea.EditValue.ToString()!="")
            {
                // Passes the area's display name, not its cityID, and shows the map modally in a
                // fixed-size window.
                webMapLookPloys f = new webMapLookPloys(this.txtArea.Text);
                f.FormBorderStyle = FormBorderStyle.FixedSingle;
                f.WindowState = FormWindowState.Normal;
                f.ShowDialog();
            }
            else
            {
                MessageDxUtil.ShowWarning("请选择地区");
            }
        }
    }
}
