/*
 * Lists stations from TM_CityList in a paged grid and lets users with the right function rights
 * set or lift three per-station locks: collection on arrival (IsDHDS), refused arrival
 * (IsBackBill) and bill creation (IsDisableAddBill). GetConditionSql turns the filter controls, or
 * a saved advanced condition, into a where clause. BindData passes that clause to the paged query,
 * and the export handler passes it to an unpaged one. Grid events translate raw codes to Chinese
 * text, blank sentinel dates and paint set lock flags red. The lock buttons read the focused row,
 * run an update plus a log insert into TM_CityListOperRecord and rebind; the other buttons open
 * edit dialogs and rebind on OK.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;

namespace Zendator.LMS.UI
{
    public partial class FrmUpperLimitCityList : BaseDock
    {
        /// <summary>
        /// Province code/name table loaded in InitDictItem, with its columns aliased to 省份编码 and
        /// 名称; the province picker is built from it.
        /// </summary>
        DataTable dtProvince;
        /// <summary>
        /// Station-type choices granted to the current user, sized exactly to the number of granted
        /// rights.
        /// </summary>
        CListItem[] items;
        /// <summary>
        /// Condition from the advanced search dialog; while non-null it replaces every filter
        /// control in GetConditionSql, and btnSearch_Click clears it.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Advanced search dialog, built on first use and then reused, so its field list and
        /// ConditionChanged handler are attached only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// InitializeComponent must run before InitDictItem, which binds the controls it creates;
        /// the pager events are then wired so paging, refresh, export and edit route back to
        /// BindData or to dialogs.
        /// </summary>
        public FrmUpperLimitCityList( )
        {
            InitializeComponent();
            InitDictItem();
            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            
            winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            // DataSourceChanged reapplies column widths each time BindData assigns a new table;
            // the next two handlers translate codes into text and highlight set locks.
            winGridViewPager1.gridView1.DataSourceChanged +=new EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText+=new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
           
            winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Saved column layout is keyed per form and per user: the form name, an underscore,
            // then the login user's ID.
            winGridViewPager1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID.ToString();
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            // Pages hold up to 1000 rows, and the grid is read-only, so every change goes through
            // the buttons or the edit dialogs.
            winGridViewPager1.PagerInfo.PageSize = 1000;
            winGridViewPager1.gridView1.OptionsBehavior.Editable = false;
            // Only direct children of the layout control get the handler; pressing Enter in any of
            // these filters runs a plain search.
            foreach (Control c in this.layoutControl1.Controls)
            {
                c.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchControl_KeyUp);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null passes through as null.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the raw cell value, not the display text, so each branch accepts both the raw code
        /// and the translated 是 in case the value already arrives as text.
        /// </summary>
        private void gridView1_RowCellStyle( object sender,RowCellStyleEventArgs e )
        {
            string flagValue;
            // IsDHDS uses inverted coding: 0 means collection is closed, so 0 is the red case
            // here.
            if (e.Column.FieldName == "IsDHDS")
            {
                flagValue = winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "IsDHDS").ToString();
                if (flagValue == "是" || flagValue == "0")
                {
                    // BackColor2 makes the cell a gradient from red to light cyan.
                    e.Appearance.BackColor = System.Drawing.Color.Red;                    
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
            else if (e.Column.FieldName == "IsBackBill")
            {
                // For refused arrival, and for bill creation below, a 1 means the lock is set.
                flagValue = winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "IsBackBill").ToString();
                if (flagValue == "是" || flagValue == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
            else if (e.Column.FieldName == "IsDisableAddBill")
            {
                flagValue = winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "IsDisableAddBill").ToString();
                if (flagValue == "是" || flagValue == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }
        /// <summary>
        /// Changes only the shown text while the cell values stay raw; this is why the lock
        /// buttons, which read display text, accept both the code and its 是/否 form.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {            
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string dateFieldName = e.Column.FieldName;

                // Null keeps the default text; DBNull and any date on or before 1900-01-01 are
                // shown blank, and any other date is shown as yyyy-MM-dd HH:mm, dropping seconds.
                if (e.Value != null)
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1") )
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
            }
            else if( e.Column.FieldName=="SType" )
            {
                // Codes 0, 1, -1 and 2 map to four station types; any other code keeps its raw
                // text.
                if( e.Value!=null )
                    if(e.Value.ToString()=="0")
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
            }
            else if( e.Column.FieldName=="IsValid" )
            {
                // Anything other than 1, including 0 or an empty string, shows as 无效.
                if( e.Value!=null )
                    if(e.Value.ToString()=="1")
                    {
                        e.DisplayText = "有效";
                    }
                    else
                    {
                        e.DisplayText = "无效";
                    }
            }
            else if (e.Column.FieldName == "IsDHDS")
            {                
                    // Shows 是 (closed) when the code is 0 and 否 otherwise, matching the inverted
                    // IsDHDS coding used by RowCellStyle and the collection buttons.
                    if (e.Value != null)
                        if (e.Value.ToString() == "0")
                        {
                            e.DisplayText = "是";
                        }
                        else
                        {
                            e.DisplayText = "否";
                        }
            }
            else if (e.Column.FieldName == "IsBackBill" || e.Column.FieldName=="IsDisableAddBill")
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
            else if (e.Column.FieldName == "BelongHQ")
            {
                // Linear scan of CityListDataTable for the matching StationID, stopping at the
                // first hit; with no match the raw ID stays visible.
                if (e.Value != null)
                    if (e.Value.ToString() != "")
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
            // A separate if rather than another else-if, so it is tested after the chain above; it
            // resolves the station ID through a DataTable.Select filter and keeps the raw ID when
            // nothing matches.
            if (e.Column.FieldName == "BackToStation")
            {                
                DataRow[] tmpDr =CityListDataTable.Select("stationid='" + e.Value.ToString() + "'");
                if(tmpDr.Length>0)
                {
                    e.DisplayText = tmpDr[0]["StationName"].ToString();
                }
            }
        }

        /// <summary>
        /// Every column is first reset to 100 pixels, then the listed fields get narrower widths.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender,EventArgs e)
        {
            if (winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gc in winGridViewPager1.gridView1.Columns)
                {
                    gc.Width = 100;
                }
                SetGridColumWidth("provinceID", 70);// 省份编码
                SetGridColumWidth("DiscountType", 70);// 回扣方式（1按票算、2按件算、3按百分比）
                SetGridColumWidth("DiscountPrice", 70);// 回扣单价
                SetGridColumWidth("DiscountRate", 70);// 回扣比率
                SetGridColumWidth("Distance", 50);// 公里数
                SetGridColumWidth("FinCode", 70);// 财务编码
                SetGridColumWidth("CommisionRate", 70);
                SetGridColumWidth("IsSupport", 70);// 是否支持打包
                SetGridColumWidth("IsDisplay", 70);
                SetGridColumWidth("IsBackBill", 70);
                SetGridColumWidth("IsDHDS", 70);
                SetGridColumWidth("IsWorkgrooupUnload", 70);// 工作组是否卸货
                SetGridColumWidth("LoadTruckType", 70);//装车网点类型
            }
        }

        /// <summary>
        /// Looks the column up by field name and does nothing when the current data source lacks
        /// it, so the width list above may name fields that are not displayed.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn gc = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gc != null)
            {
                gc.Width = width;
            }
        }
        #region 画面栏位设定
        /// <summary>
        /// The first load shows an empty grid with headers only; no query runs until the user
        /// searches, pages or refreshes.
        /// </summary>
        public override void FormOnLoad()
        {
            this.BindData(true);
        }
        #endregion
        /// <summary>
        /// Builds the station-type list from four function rights: the granted rights are counted
        /// first to size the array, then filled in the fixed order FLC, FGS, SWX, ALL, and the
        /// first granted entry becomes the default. Example: only LFGS and LALL granted gives two
        /// items, 省内分公司 (5) and 所有 (empty), with default 5; with no right granted the list is empty
        /// and the default is the empty string.
        /// </summary>
        private void InitDictItem()
        {
            int countLbox = 0;
            bool isPostFLC = this.HasFunction("FrmUpperLimitCityList/LFLC");
            bool isPostFGS = this.HasFunction("FrmUpperLimitCityList/LFGS");
            bool isPostSWX = this.HasFunction("FrmUpperLimitCityList/LSWX");
            bool isPostALL = this.HasFunction("FrmUpperLimitCityList/LALL");

            if (isPostFLC) countLbox++;
            if (isPostFGS) countLbox++;
            if (isPostSWX) countLbox++;
            if (isPostALL) countLbox++;

            items = new CListItem[countLbox];
            int curLbox = 0;
            string defaultItemValue = "";

            if (isPostFLC)
            {
                items[curLbox] = new CListItem("市内分理处", "0");
                curLbox++;

                defaultItemValue = (defaultItemValue == "") ? "0" : defaultItemValue;
            }
            if (isPostFGS)
            {
                // Value 5 is a code of this form only; GetConditionSql turns it into stype 1 with
                // IsOutSideReport 0.
                items[curLbox] = new CListItem("省内分公司", "5");
                curLbox++;
                defaultItemValue = (defaultItemValue == "") ? "5" : defaultItemValue;
            }
            if (isPostSWX)
            {
                // Value 6 filters on IsOutSideReport 1 alone, whatever the stype.
                items[curLbox] = new CListItem("省外网点", "6");
                curLbox++;
                defaultItemValue = (defaultItemValue == "") ? "6" : defaultItemValue;
            }
            if (isPostALL)
            {
                // The empty value adds no type condition, so every type is listed.
                items[curLbox] = new CListItem("所有", "");
                curLbox++;
                // Keeps whatever an earlier item set; the default stays empty only when ALL is the
                // sole granted right.
                defaultItemValue = (defaultItemValue == "") ? "" : defaultItemValue;
            }

            this.txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "网点类型", false, "", true, defaultItemValue);

            // The aliases rename the fields so the loop below reads them as 名称 and 省份编码.
            this.dtProvince = CallerFactory<IProvinceService>.Instance.GetSpecialFieldsData("provinceID as 省份编码,province as 名称", "");
            List<CListItem> listP = new List<CListItem>();
            // A blank first entry lets the user clear the province filter; setting EditValue to ""
            // below selects it.
            listP.Add(new CListItem("", ""));
            for (int i = 0; i < this.dtProvince.Rows.Count; i++)
            {
                listP.Add(new CListItem(this.dtProvince.Rows[i]["名称"].ToString(), this.dtProvince.Rows[i]["省份编码"].ToString()));
            }
            txtProvinceID.BindDictItems(listP);
            txtProvinceID.EditValue = "";
            // Limits the sorting-centre picker to station types -1 and 2, the codes the grid shows
            // as 分拣中心 and 返货处.
            txtBelongHQ.CustomSType = "-1,2";
            txtBelongHQ.BindData();
            txtStationName.BindData(); 
            this.txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // Each pair of lock buttons needs its own right: DS for collection (and the limit
            // change), DH for arrival, KD for bill creation.
            this.btnClose.Enabled = this.btnOpen.Enabled = this.btnChgCloseMoney.Enabled = HasFunction("FrmUpperLimitCityList/DS");
            this.btnCloseIsBackBill.Enabled = this.btnOpenIsBackBill.Enabled = HasFunction("FrmUpperLimitCityList/DH");
            this.btnCloseAddBill.Enabled = this.btnOpenAddBill.Enabled = HasFunction("FrmUpperLimitCityList/KD");
        }

        #region 刷新数据
        /// <summary>
        /// Re-runs the query with the current filters and page.
        /// </summary>
        private void winGridViewPager1_OnRefresh( object sender,EventArgs e )
        {
            BindData(false);
        }
        #endregion

        #region 删除记录
        /// <summary>
        /// Asks for confirmation, deletes each selected row by its ID column with one service call
        /// per row, then rebinds once at the end.
        /// </summary>
        private void winGridViewPager1_OnDeleteSelected( object sender,EventArgs e )
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            int[] selectedRows = winGridViewPager1.GridView1.GetSelectedRows();
            foreach (var rowNumber in selectedRows)
            {
                string curID = winGridViewPager1.GridView1.GetRowCellDisplayText(rowNumber, "ID");
                CallerFactory<ICityListService>.Instance.Delete(curID);
            }

            BindData(false);
        }
        #endregion

        #region 编辑选定行
        /// <summary>
        /// Opens the city-list editor for the focused row's ID; the grid reloads only when the
        /// dialog returns OK.
        /// </summary>
        private void winGridViewPager1_OnEditSelected( object sender,EventArgs e )
        {
            string curID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(curID))
            {
                FrmEditCityList frmModal = new FrmEditCityList("1");
                frmModal.ID = curID;
                if (DialogResult.OK == frmModal.ShowDialog())
                {
                    BindData(false);
                }
            }
        }

        /// <summary>
        /// Reloads the grid after a dialog reports saved data.
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData(false);
        }
        #endregion

        #region 导出Excel

        /// <summary>
        /// Export covers every matching row, not just the current page, by running the same where
        /// clause without paging.
        /// </summary>
        private void winGridViewPager1_OnStartExport( object sender,EventArgs e )
        {
            string whereSql = GetConditionSql();
            this.winGridViewPager1.AllToExport = CallerFactory<ICityListService>.Instance.FindToDataTable(whereSql);
        }
        #endregion

        #region 翻页处理
        /// <summary>
        /// BindData's default argument is false, so a page change queries with the new page held in
        /// PagerInfo.
        /// </summary>
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion
        
        /// <summary>
        /// A non-null advanceCondition is used unchanged; otherwise each filter control adds its
        /// own condition to a fresh SearchCondition.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition sc;
            if (advanceCondition != null)
                sc = advanceCondition;
            else
            {
                sc = new SearchCondition();
                sc.AddCondition("StationName", this.txtStationName.Text.Trim(), SqlOperator.Contains);
                if (this.txtProvinceID.EditValue != null && this.txtProvinceID.EditValue.ToString() != "")
                {
                    sc.AddCondition("ProvinceID", this.txtProvinceID.EditValue.ToString(), SqlOperator.Contains);
                }
                // Type code 0 filters stype 0 inside the report area, 5 becomes stype 1 inside it,
                // 6 means outside-report stations of any type, and the empty ALL value adds
                // nothing.
                if (this.txtSType.EditValue.ToString() == "0")
                {
                    sc.AddCondition("stype", this.txtSType.EditValue.ToString(), SqlOperator.Contains);
                    sc.AddCondition("IsOutSideReport", "0", SqlOperator.Contains);
                }
                else if (this.txtSType.EditValue.ToString() == "5")
                {
                    sc.AddCondition("stype", "1", SqlOperator.Equal);
                    sc.AddCondition("IsOutSideReport", "0", SqlOperator.Contains);
                }
                else if (this.txtSType.EditValue.ToString() == "6")
                {
                    sc.AddCondition("IsOutSideReport", "1", SqlOperator.Contains);
                }

                sc.AddCondition("BelongHQ", this.txtBelongHQ.CustomStationValue, SqlOperator.Contains);
                if (this.txtArea.EditValue != null && this.txtArea.EditValue.ToString() != "")
                {
                    sc.AddCondition("AreaName", this.txtArea.Text.ToString(), SqlOperator.Contains);
                }
                // txtIsValid is hidden and checked by default in the designer, so this adds
                // IsValid 1 unless the box is changed in code.
                sc.AddCondition("IsValid", this.txtIsValid.Checked ? "1" : "0", SqlOperator.Contains);
                //查询禁止的网点
                if (this.chkIsClose.Checked)
                {
                    // IsDHDS 0 selects stations whose collection is closed.
                    sc.AddCondition("IsDHDS", "0", SqlOperator.Contains);
                }
                if (this.chkIsBackBill.Checked)
                {
                    sc.AddCondition("IsBackBill", "1", SqlOperator.Contains);
                }
                if (this.chkIsAddBill.Checked)
                {
                    sc.AddCondition("IsDisableAddBill", "1", SqlOperator.Contains);
                }
                if (this.chkIsCloseDH.Checked)
                {
                    // Closed collection with arrival still allowed: IsDHDS 0 together with
                    // IsBackBill 0.
                    sc.AddCondition("IsDHDS", "0", SqlOperator.Contains);
                    sc.AddCondition("IsBackBill", "0", SqlOperator.Contains);
                }
            }
            // BuildConditionSql yields a clause starting with Where; the keyword is removed
            // because the service calls take only the condition body.
            string whereSql = sc.BuildConditionSql().Replace("Where", "");

            return whereSql;
        }


        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData(bool FormLoad = false)
        {

            // ID is not among the displayed columns but is prepended to the selected fields below,
            // so edit dialogs can read it from the focused row.
            winGridViewPager1.DisplayColumns = "StationID,StationName,SType,Tel,Principal,Phone,CloseMoney,IsDHDS,OpenOperName,OpenTime,IsBackBill,BackToStation,BackBillOperName,BackBillOperTime,CloseAddBillMoney,IsDisableAddBill,CloseAddBillOperName,CloseAddBillOperTime";
            // The service's alias map is loaded first; the explicit aliases below then label the
            // lock-related columns.
            winGridViewPager1.ColumnNameAlias = CallerFactory<ICityListService>.Instance.GetColumnNameAlias();
            winGridViewPager1.AddColumnAlias("SType", "网点类型");
            winGridViewPager1.AddColumnAlias("IsDHDS", "到货代收");
            winGridViewPager1.AddColumnAlias("CloseMoney", "关闭代收限额");
            winGridViewPager1.AddColumnAlias("IsDHDS", "关闭代收");
            winGridViewPager1.AddColumnAlias("OpenOperName", "解锁人");
            winGridViewPager1.AddColumnAlias("OpenTime", "解锁时间");
            winGridViewPager1.AddColumnAlias("IsBackBill", "拒收到货");
            winGridViewPager1.AddColumnAlias("BackToStation", "原返到网点");
            winGridViewPager1.AddColumnAlias("BackBillOperName", "拒收到货最后操作人");
            winGridViewPager1.AddColumnAlias("BackBillOperTime", "拒收到货最后操作时间");
            winGridViewPager1.AddColumnAlias("CloseAddBillMoney", "关闭开单限额");
            winGridViewPager1.AddColumnAlias("IsDisableAddBill", "禁止开单");
            winGridViewPager1.AddColumnAlias("CloseAddBillOperName", "禁止开单最后操作人");
            winGridViewPager1.AddColumnAlias("CloseAddBillOperTime", "禁止开单最后操作时间");
            // On form load an empty grid is bound and no query runs.
            if (FormLoad)
            {
                winGridViewPager1.BindEmptyData();
            }
            else
            {
                string whereSql = "";
                whereSql = GetConditionSql();
                PagerInfo pagerInfo = this.winGridViewPager1.PagerInfo;
                // Paged query on TM_CityList ordered by StationID; pagerInfo is passed by ref so
                // the service can return the total record count, which is copied back to the pager
                // next.
                DataTable dtResult = CallerFactory<ICityAccountService>.Instance.FindToDataTableWithPagerF("ID," + winGridViewPager1.DisplayColumns, "TM_CityList", whereSql, ref pagerInfo, "StationID", false);

                winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
                winGridViewPager1.DataSource = dtResult;
                winGridViewPager1.gridView1.BestFitColumns();
                // An empty result shows a tip and returns before PrintTitle is set.
                if (dtResult.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
            }

            winGridViewPager1.PrintTitle = "网点信息表报表";
        }




        /// <summary>
        /// 查询按钮事件处理
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced condition so the visible filter controls apply again.
            this.advanceCondition = null;
            BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Reuses the search button handler, which ignores its arguments.
                btnSearch_Click(null, null);
            }
        }


        /// <summary>
        /// Reloads the grid with the current filters.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one row with Chinese column headers onto a CityListInfo and inserts it, returning
        /// the service's success flag; numeric columns are parsed with 0 passed as the fallback.
        /// </summary>
        bool ExcelData_OnDataSave( System.Data.DataRow dr )
        {
            bool bResult = false;
            DateTime defaultDate = Convert.ToDateTime("1900-01-01");

            CityListInfo sInfo = new CityListInfo();
            sInfo.StationID = dr["网点编码"].ToString();
            sInfo.StationName = dr["网点名称"].ToString();
            sInfo.ProvinceID = dr["所属省份"].ToString();
            sInfo.SType = dr["网点类型"].ToString().ToInt32(0);
            sInfo.BelongHQ = dr["所属分拣中心"].ToString();
            sInfo.Address = dr["详细地址"].ToString();
            sInfo.Tel = dr["网点电话"].ToString();
            sInfo.Principal = dr["负责人"].ToString();
            sInfo.Phone = dr["经理电话"].ToString();
            sInfo.POSCode = dr["POS机号"].ToString();
            sInfo.BankName = dr["开户行"].ToString();
            sInfo.BankCard = dr["银行卡号"].ToString();
            sInfo.AccountName = dr["户名"].ToString();
            sInfo.IsValid = dr["是否有效"].ToString();
            sInfo.IsBackBill = dr["是否收到货"].ToString();
            sInfo.IfDiscount = dr["是否有回扣"].ToString();
            sInfo.DiscountType = dr["回扣方式"].ToString();
            sInfo.DiscountPrice = dr["回扣单价"].ToString().ToDecimal(0);
            sInfo.DiscountRate = dr["回扣比率"].ToString().ToDecimal(0);
            sInfo.Spell = dr["网点拼音"].ToString();
            sInfo.Distance = dr["距离"].ToString().ToInt32(0);
            sInfo.FinCode = dr["财务编码"].ToString();
            bResult = CallerFactory<ICityListService>.Instance.Insert(sInfo);
            return bResult;
        }

        /// <summary>
        /// Builds the dialog once with field types, aliases and the selectable columns, and
        /// subscribes ConditionChanged; later clicks just show it again.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<ICityListService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<ICityListService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "StationID,StationName,provinceID,AreaName,SType,Address,Tel,Principal,Phone,DiscountType,DiscountPrice,DiscountRate,Distance,FinCode,CommisionRate,IsWorkgrooupUnload,IsBackBill,IsSupport,IsDHDS,IsDisplay,StationMemo";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);
            }
            this.dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the dialog's condition so GetConditionSql uses it in place of the filter
        /// controls, then reloads.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// Rebinds the area picker with the areas whose Father is the selected province code; the
        /// code is quote-escaped before it goes into the filter string.
        /// </summary>
        private void txtProvinceID_EditValueChanged( object sender,EventArgs e )
        {
            if (this.txtProvinceID.EditValue != null)
            {
                DataTable dtArea = CallerFactory<IAreaService>.Instance.FindToDataTable("Father='" + SqlSafe(this.txtProvinceID.EditValue.ToString()) + "'");
                List<CListItem> listP = new List<CListItem>();

                for (int i = 0; i < dtArea.Rows.Count; i++)
                {
                    listP.Add(new CListItem(dtArea.Rows[i]["city"].ToString(), dtArea.Rows[i]["cityID"].ToString()));
                }
                this.txtArea.BindDictItems(listP);
            }
        }

        /// <summary>
        /// Narrows the station picker to the chosen sorting centre; an empty value leaves the
        /// picker's existing CustomBelongHQ in place.
        /// </summary>
        private void txtBelongHQ_OnEditValueChanged(object sender, EventArgs e)
        {
            if (this.txtBelongHQ.CustomStationValue != "")
            {
                txtStationName.CustomBelongHQ = this.txtBelongHQ.CustomStationValue;
                this.txtStationName.BindData();
            }
        }

        /// <summary>
        /// Passes the type code, including the form-only codes 5 and 6, to the station picker and
        /// rebinds it; the empty ALL value clears the picker's type filter.
        /// </summary>
        private void txtSType_EditValueChanged( object sender,EventArgs e )
        {
            if (this.txtSType.EditValue != null)
            {
                if (this.txtSType.EditValue.ToString() != "")
                {
                    txtStationName.CustomSType = this.txtSType.EditValue.ToString();
                }
                else
                {
                    txtStationName.CustomSType = "";
                }
                this.txtStationName.BindData();
            }
        }

        /// <summary>
        /// Reopens collection for the focused station; the check accepts the raw 0 or the display
        /// text 是, both meaning closed, and any other row gets a warning.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            string curID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            string curValue = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("IsDHDS");
            string stationName = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationName");
            if (!string.IsNullOrEmpty(curID) && (curValue == "0" || curValue == "是"))
            {
                if (MessageDxUtil.ShowYesNoAndTips("确定要解锁选定的网点吗?") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Sets IsDHDS to 1 (open) and records the operator and the server time from
                    // getdate().
                    string sqlstr = "update TM_CityList set IsDHDS='1',OpenOperName='" + SqlSafe(LoginUserInfo.FullName) + "',OpenTime=getdate() where StationID='" + SqlSafe(curID) + "'";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                    // Server time is fetched with a separate query for the log record, since the
                    // update returns nothing.
                    DateTime date = Convert.ToDateTime(CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0]);
                    // The logged operator name joins company, department, station and full name
                    // with hyphens.
                    string OperName = (LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName);
                    sqlstr = "insert into TM_CityListOperRecord (OperName,OperTime,OperDescription,OpStation,OpType) values ('" + SqlSafe(OperName) + "','" + date.ToString() + "','解锁代收：" + SqlSafe(stationName)+"','"+ SqlSafe(curID)+"','解锁代收')";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                    this.BindData();
                }
            }else
            {                
                MessageDxUtil.ShowWarning("请选择已关闭的网点");
            }
        }

        /// <summary>
        /// Runs sp_CloseStation for the date in txtSendDate1, formatted yyyy-MM-dd; both this
        /// button and the date editor are hidden in the designer.
        /// </summary>
        private void btnExecSql_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("执行锁定") == System.Windows.Forms.DialogResult.Yes)
            {
                string sqlstr = "exec sp_CloseStation '" + this.txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "'";
                CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                this.BindData();
            }
        } 

        /// <summary>
        /// Closes collection for an open station, shown as the raw 1 or the display text 否.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            string curID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            string curValue = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("IsDHDS");
            string stationName = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationName");
            if (!string.IsNullOrEmpty(curID) && (curValue == "1" || curValue == "否"))
            {
                if (MessageDxUtil.ShowYesNoAndTips("确定要关闭选定的网点吗?") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Appends a stamp of the form [yyyy-mm-dd, user name, 关闭代收] to adminRemark;
                    // right(...,150) keeps the last 150 characters, so the oldest text goes first,
                    // e.g. a 140-character remark plus a 20-character stamp keeps only the final
                    // 150.
                    string sqlstr = "update TM_CityList set IsDHDS='0',CloseDSTime=GETDATE(),adminRemark=right(isnull(adminRemark,'')+'[' + convert(varchar(10),getdate(),121)+'" + SqlSafe(LoginUserInfo.FullName) + "关闭代收]',150) where StationID='" + SqlSafe(curID) + "'";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                    DateTime date = Convert.ToDateTime(CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0]);
                    string OperName = (LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName);
                    sqlstr = "insert into TM_CityListOperRecord (OperName,OperTime,OperDescription,OpStation,OpType) values ('" + SqlSafe(OperName) + "','" + date.ToString() + "','关闭代收：" + SqlSafe(stationName) + "','" + SqlSafe(curID) + "','关闭代收')";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                    this.BindData();
                }
            }else
            {                
                MessageDxUtil.ShowWarning("请选择正常未关闭的网点");
            }
        }
        /// <summary>
        /// Lifts the refused-arrival lock on a row showing 1 or 是, setting IsBackBill 0 and logging
        /// 解锁到货.
        /// </summary>
        private void btnOpenIsBackBill_Click(object sender, EventArgs e)
        {
            string curID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            string curValue = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("IsBackBill");
            string stationName = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationName");
            if (!string.IsNullOrEmpty(curID) && (curValue == "1" || curValue == "是"))
            {                
                if (MessageDxUtil.ShowYesNoAndTips("确定要解锁选定的网点的到货吗?") == System.Windows.Forms.DialogResult.Yes)
                {
                    string sqlstr = "update TM_CityList set IsBackBill='0',BackBillOperName='" + SqlSafe(LoginUserInfo.FullName) + "',BackBillOperTime=getdate() where StationID='" + SqlSafe(curID) + "'";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                    DateTime date = Convert.ToDateTime(CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0]);
                    string OperName = (LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName);
                    sqlstr = "insert into TM_CityListOperRecord (OperName,OperTime,OperDescription,OpStation,OpType) values ('" + SqlSafe(OperName) + "','" + date.ToString() + "','解锁到货：" + SqlSafe(stationName) + "','" + SqlSafe(curID) + "','解锁到货')";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                    this.BindData();
                }
            }else
            {                
                MessageDxUtil.ShowWarning("请选择已拒收到货的网点");
            }
        }

        /// <summary>
        /// Setting the refused-arrival lock goes through FrmEditUpperLimitSet, not a direct update;
        /// this handler only checks that the row is unlocked (0 or 否) and asks for confirmation.
        /// </summary>
        private void btnCloseIsBackBill_Click(object sender, EventArgs e)
        {
            string curID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            string curValue = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("IsBackBill");
            if (!string.IsNullOrEmpty(curID) && (curValue == "0" || curValue == "否"))
            {
                if (MessageDxUtil.ShowYesNoAndTips("确定要关闭选定的网点吗?") == System.Windows.Forms.DialogResult.Yes)
                {
                    // The dialog is keyed by the row's ID, not its StationID, so curID is reloaded
                    // from the ID column.
                    curID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
                    if (!string.IsNullOrEmpty(curID))
                    {
                        FrmEditUpperLimitSet frmModal = new FrmEditUpperLimitSet();
                        frmModal.ID = curID;
                        if (DialogResult.OK == frmModal.ShowDialog())
                        {
                            BindData();
                        }
                    }
                }
            }else
            {                
                MessageDxUtil.ShowWarning("请选择正常未拒收到货的网点");
            }
        }

        /// <summary>
        /// The four show-only filters exclude one another; each handler clears the other three only
        /// when its own box becomes checked, so the cascaded CheckedChanged calls, which arrive
        /// with false, do nothing further.
        /// </summary>
        private void chkIsClose_CheckedChanged( object sender,EventArgs e )
        {
            if (chkIsClose.Checked)
            {
                chkIsBackBill.Checked = chkIsAddBill.Checked = chkIsCloseDH.Checked = false;                
            }
        }

        private void chkIsBackBill_CheckedChanged( object sender,EventArgs e )
        {
            if (chkIsBackBill.Checked)
            {
                chkIsClose.Checked = chkIsAddBill.Checked = chkIsCloseDH.Checked = false;                
            }
        }

        private void chkIsAddBill_CheckedChanged( object sender,EventArgs e )
        {
            if (chkIsAddBill.Checked)
            {
                chkIsClose.Checked = chkIsBackBill.Checked = chkIsCloseDH.Checked = false;
            }
        }

        private void chkIsCloseDH_CheckedChanged( object sender,EventArgs e )
        {
            if (chkIsCloseDH.Checked)
            {
                chkIsClose.Checked = chkIsBackBill.Checked = chkIsAddBill.Checked = false;
            }
        }

        /// <summary>
        /// Lifts the bill-creation lock on a row showing 1 or 是, setting IsDisableAddBill 0 and
        /// logging 解锁开单.
        /// </summary>
        private void btnOpenAddBill_Click( object sender,EventArgs e )
        {
            string curID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            string curValue = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("IsDisableAddBill");
            string stationName = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationName");
            if (!string.IsNullOrEmpty(curID) && (curValue == "1" || curValue == "是"))
            {               
                if (MessageDxUtil.ShowYesNoAndTips("确定要解锁选定的网点的到货吗?") == System.Windows.Forms.DialogResult.Yes)
                {
                    string sqlstr = "update TM_CityList set IsDisableAddBill='0',CloseAddBillOperName='" + SqlSafe(LoginUserInfo.FullName) + "',CloseAddBillOperTime=getdate() where StationID='" + SqlSafe(curID) + "'";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                    DateTime date = Convert.ToDateTime(CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0]);
                    string OperName = (LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName);
                    sqlstr = "insert into TM_CityListOperRecord (OperName,OperTime,OperDescription,OpStation,OpType) values ('" + SqlSafe(OperName) + "','" + date.ToString() + "','解锁开单：" + SqlSafe(stationName) + "','" + SqlSafe(curID) + "','解锁开单')";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                    this.BindData();
                }
            }else
            {                
                MessageDxUtil.ShowWarning("请选择已禁止开单的网点");
            }
        }

        /// <summary>
        /// Sets the bill-creation lock on a row showing 0 or 否, setting IsDisableAddBill 1 and
        /// logging 关闭开单.
        /// </summary>
        private void btnCloseAddBill_Click( object sender,EventArgs e )
        {
            string curID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            string curValue = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("IsDisableAddBill");
            string stationName = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationName");
            if (!string.IsNullOrEmpty(curID) && (curValue == "0" || curValue == "否"))
            {
                if (MessageDxUtil.ShowYesNoAndTips("确定要关闭选定的网点吗?") == System.Windows.Forms.DialogResult.Yes)
                {
                    string sqlstr = "update TM_CityList set IsDisableAddBill='1',CloseAddBillOperName='" + SqlSafe(LoginUserInfo.FullName) + "',CloseAddBillOperTime=getdate() where StationID='" + SqlSafe(curID) + "'";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                    DateTime date = Convert.ToDateTime(CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0]);
                    string OperName = (LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName);
                    sqlstr = "insert into TM_CityListOperRecord (OperName,OperTime,OperDescription,OpStation,OpType) values ('" + SqlSafe(OperName) + "','" + date.ToString() + "','关闭开单：" + SqlSafe(stationName) + "','" + SqlSafe(curID) + "','关闭开单')";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlstr);
                    this.BindData();
                }
            }else
            {                
                MessageDxUtil.ShowWarning("请选择正常未禁止开单的网点");
            }
        }

        /// <summary>
        /// Shows the operation log for the focused station's StationID; nothing happens when no row
        /// is focused.
        /// </summary>
        private void btnOpLog_Click( object sender,EventArgs e )
        {
            string curID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            if (!string.IsNullOrEmpty(curID))
            {
                if (curID != "")
                {
                    FrmStationOpLog frmModal = new FrmStationOpLog(curID);
                    frmModal.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Changes the collection limit in FrmEditCloseMoney, keyed by the row's ID; the StationID
        /// check only confirms that a station row is focused, and the grid reloads on OK.
        /// </summary>
        private void btnChgCloseMoney_Click( object sender,EventArgs e )
        {
            string curStationID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            if (!string.IsNullOrEmpty(curStationID))
            {
                string curID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
                if (!string.IsNullOrEmpty(curID))
                {
                    FrmEditCloseMoney frmModal = new FrmEditCloseMoney();
                    frmModal.ID = curID;
                    if (DialogResult.OK == frmModal.ShowDialog())
                    {
                        BindData();
                    }
                }
            }
        }
    }
}
