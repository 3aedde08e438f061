/*
 * Shows the out-of-province price list: it builds a filter from the station and province pickers,
 * runs one UNION query that adds up station, sub-city and hub charges for each destination, and
 * fills the grid. When the reference price option is picked, it also adds the current user's
 * markup record to each price. The result table is shared by the grid and the export path. Export
 * needs that same markup record, passes the table through a confirmation dialog, and writes the
 * rows to Excel. The hub picker drives the station picker, so changing the hub rebinds it and
 * clears the station choice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 省外报价单
    /// </summary>
    public partial class FrmOutSideCityPrice : BaseDock
    {

        /// <summary>
        /// Any non-null condition here replaces the one built from the controls in GetConditionSql;
        /// the search button resets it to null so the controls decide.
        /// </summary>
        SearchCondition advanceCondition;
        private DataTable Areadt = new DataTable();
        DataTable dtProvince = new DataTable();
        /// <summary>
        /// Holds the last queried price rows; BindData fills it, and the grid and btnExport_Click
        /// read it.
        /// </summary>
        DataTable dtinfo = new DataTable();
        /// <summary>
        /// BindData assigns this the same DataTable object as dtinfo, so markup added to dtinfo
        /// rows also appears here when btnExport_Click passes it on.
        /// </summary>
        DataTable dtExport = new DataTable();
        //模块名称
        string moduleName = "省外报价单";
        public FrmOutSideCityPrice()
        {
            InitializeComponent();
            // The pickers are bound before the grid events are attached, so the hub, province and
            // station lists are ready when the form first shows.
            InitDictItem();
            
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Every time the data source changes, all column widths are reset to a fixed value;
            // BestFitColumnWith is off, so the grid does not resize them again.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);

            // Blanks out meaningless dates and zero amounts in the display text only; the values
            // in the table stay as they are.
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;
        }

        #region 事件
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string columnString;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                columnString = e.Column.FieldName;
                if (e.Value != null)
                {
                    // A DBNull value, or any date on or before 1900-1-1, is shown as an empty
                    // cell; every other date is shown as year-month-day with no time part.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                columnString = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Zero amounts are blanked, so a price of 0 shows empty while 12.5 keeps the
                    // grid's normal text; DBNull is also shown empty.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }
        /// <summary>
        /// 设定列宽
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Sets every column to 100 pixels on each rebind, which overrides any widths the user
            // set before searching again.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in winGridView1.gridView1.Columns)   //方式1：遍历GridControl中的GridView中的每一列，然后指定宽度
                {
                    gc.Width = 100;
                }
            }
        }

        /// <summary>
        /// Changes a single column's width by field name and does nothing when no column has that
        /// name.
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

        #region 数据初始化
        public override void FormOnLoad()
        {
        }
        /// <summary>
        /// 初始化下拉框
        /// </summary>
        private void InitDictItem()
        {
            DataTable dt = new DataTable();
            // Rows with SType -1 make up the list of hub (所属分拨中心) choices.
            dt = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,StationName from dbo.TM_CityList where SType=-1");
            // The look-up shows STATIONNAME and stores STATIONID, with the logged-in user's
            // BelongHQ as the start value.
            txtBelongHQ.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dt, "STATIONNAME", "STATIONID", "所属分拨中心", false, "", true, LoginUserInfo.BelongHQ);
            
            //如果不是总公司的用户则n用户不能改变所属分拨中心
            if (LoginUserInfo.SType != -1)
            {
                // Setting EditValue fires txtBelongHQ_EditValueChanged, which rebinds the station
                // picker and clears its value. The station is therefore assigned after this line,
                // or it would be wiped.
                txtBelongHQ.EditValue = LoginUserInfo.BelongHQ;
                txtBelongHQ.Enabled = false;
                txtStationID.CustomStationValue = LoginUserInfo.StationID;
                txtStationID.Enabled = false;
            }

            // The province columns are aliased to 省份编码 and 名称; the look-up below shows 名称 and
            // stores 省份编码.
            dtProvince = CallerFactory<IProvinceService>.Instance.GetSpecialFieldsData("provinceID as 省份编码,province as 名称", "");
            txtprovinceID.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtProvince, "名称", "省份编码", "省份名称", false, "");
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType!=2)
            {
            }
            // These filters must be set before BindData so the station list is loaded with them.
            txtStationID.ContainSubCity = "1";
            txtStationID.CustomIsValid = "1";
            txtStationID.BindData();
        }
        #endregion

        #region 增删改查
        private string GetConditionSql()
        {
            // Builds conditions from the controls only when no advanced condition is set;
            // otherwise that condition is used as given.
            SearchCondition SearchCondition = advanceCondition;
            //没有高级查询时才构建SQL语句
            if (SearchCondition == null)
            {
                SearchCondition = new SearchCondition();
                if (txtStationID.CustomStationValue != "")
                {
                    // An empty station value adds no station filter; a non-empty one is matched
                    // with Contains, not equality.
                    SearchCondition.AddCondition("StationID", txtStationID.CustomStationValue, SqlOperator.Contains);
                }
                if (txtprovinceID.EditValue != null && txtprovinceID.EditValue.ToString() != "")
                {
                    SearchCondition.AddCondition("provinceID", txtprovinceID.EditValue.ToString(), SqlOperator.Contains);
                }
            }
            // The keyword "Where" is removed because callers write their own " where " before this
            // text. The replace is case-sensitive and would also remove that word if it appeared
            // inside a value.
            string strWhere = SearchCondition.BuildConditionSql().Replace("Where", "");
            return strWhere;
        }
        private DataTable GetDisplayData()
        {
            string strWhere = GetConditionSql();

            string columns = "a.ID,b.StationName 'BelongHQName' ,c.StationName 'StationName',a.StationID,SubCityName,a.provinceID provinceCode,province provinceID,a.AreaName,a.IsValid,a.IsDHDS,(CASE when a.IsCommisionPut='1' THEN '√' ELSE '' end) IsCommisionPut,a.Distance,a.IsDisplay,a.IsBackBill,a.Phone,a.Address,a.StationMemo,"
                           + "a.StartPrice,a.WeightPrice1,a.WeightPrice2,a.WeightPrice3,a.BulkPrice1,a.BulkPrice2,a.BulkPrice3,a.CityAreaName,SubCityType,TipInfo,SecondPoundage,ZZFRatio,a.StationMemo,a.BelongStationID,"
                           + "a.TimeLimitTransTake";

            string table = " TM_SubCity as a left join dbo.TM_CityList as b on a.BelongHQ=b.StationID left join TM_CityList as c on a.BelongStationID=c.StationID left join TM_Province d on a.provinceID=d.provinceID";

            return CallerFactory<ISubCityService>.Instance.SqlTable(@"select " + columns + " from " + table + " where " + strWhere+" order by a.id");
        }
        //绑定数据
        private void BindData(bool FormLoad = false)
        {
            // The display list and aliases are set again on every call, so the visible columns and
            // Chinese headings stay the same after each rebind.
            winGridView1.DisplayColumns = "province,StationName, SubCityName,SubCityType,StartPrice,WeightPrice1,WeightPrice3,BulkPrice1,BulkPrice3,IsDHDS";
            winGridView1.AddColumnAlias("province", "省份");
            winGridView1.AddColumnAlias("StationName", "到达网点");
            winGridView1.AddColumnAlias("SubCityName", "到达站");
            winGridView1.AddColumnAlias("SubCityType", "类型");
            winGridView1.AddColumnAlias("StartPrice", "起步价");
            winGridView1.AddColumnAlias("WeightPrice1", "100kg以下");
            winGridView1.AddColumnAlias("WeightPrice3", "1000kg以上");
            winGridView1.AddColumnAlias("BulkPrice1", "0.1m3以下");
            winGridView1.AddColumnAlias("BulkPrice3", "1m3以上");
            winGridView1.AddColumnAlias("IsDHDS", "支持代收");
            if (FormLoad)
            {
                // Called with true, it shows an empty grid and runs no query.
                winGridView1.BindEmptyData();
            }
            else
            {
                string strWhere = GetConditionSql();
                string sql = "";

                // The first branch lists direct stations from TM_CityList, labelled 直达 with an
                // empty sub-city. The second branch lists sub-cities and adds the prices of their
                // parent station (joined on BelongStationID). For example, a sub-city StartPrice
                // of 10 plus a station StartPrice of 20 plus the HQ fee columns gives one summed
                // StartPrice. UNION also removes rows that are exact duplicates.
                sql = @"select a.provinceID,a.StationID,b.province,a.StationName,'' SubCityName,'直达' SubCityType,(StartPrice+HQStartPrice+HQMFee+HQUnloadSPriceKG+HQLoadSPriceKG) StartPrice,(a.WeightPrice1+HQWeightPrice+HQLoadFeeKG+HQUnloadFeeKG)WeightPrice1,(a.WeightPrice3+HQWeightPrice+HQLoadFeeKG+HQUnloadFeeKG) WeightPrice3,(a.BulkPrice1+HQBulkPrice+HQLoadFeeM3+HQUnloadFeeM3)BulkPrice1,(a.BulkPrice3+HQBulkPrice+HQLoadFeeM3+HQUnloadFeeM3)BulkPrice3,case when IsDHDS='1' then '是' else '否' end IsDHDS from TM_CityList a left join TM_Province b on a.provinceID=b.provinceID where IsValid='1'
                         union
                        select a.provinceID,c.StationID,b.province,c.StationName,a.SubCityName,SubCityType,(a.StartPrice+c.StartPrice+HQStartPrice+HQMFee+HQUnloadSPriceKG+HQLoadSPriceKG) StartPrice,(a.WeightPrice1+c.WeightPrice1+HQWeightPrice+HQLoadFeeKG+HQUnloadFeeKG)WeightPrice1,(a.WeightPrice3+c.WeightPrice3+HQWeightPrice+HQLoadFeeKG+HQUnloadFeeKG) WeightPrice3,(a.BulkPrice1+c.BulkPrice1+HQBulkPrice+HQLoadFeeM3+HQUnloadFeeM3)BulkPrice1,(a.BulkPrice3+c.BulkPrice3+HQBulkPrice+HQLoadFeeM3+HQUnloadFeeM3)BulkPrice3,case when a.IsDHDS='1' then '是' else '否' end IsDHDS from TM_SubCity a left join TM_Province b on a.provinceID=b.provinceID left join TM_CityList c on a.BelongStationID=c.StationID where a.IsValid='1'
                         ";

                // The union is wrapped as a derived table so the StationID and provinceID filter
                // applies to both branches through their shared column names.
                sql = @"select * from (" + sql + ") a where " + strWhere;
                // Both fields point to one table, so any later change to dtinfo's rows is also
                // seen through dtExport.
                dtinfo =dtExport= CallerFactory<IFreightBillService>.Instance.SqlTable(sql);

                // Index 1 is 参考价 (reference price). Index 0, 成本价 (cost price), keeps the summed
                // costs unchanged.
                if (txtPrinceType.SelectedIndex==1)
                {
                   // The user's markup record is found by login name, with single quotes doubled
                   // inside the literal. When the user has no record, the reference price view
                   // shows cost prices.
                   var info= CallerFactory<IStationFillManPriceService>.Instance.FindSingle(" UserID='" + LoginUserInfo.Name.Replace("'", "''") + "'");
                    if (info != null)
                    {
                        for (int i = 0; i < dtinfo.Rows.Count; i++)
                        {
                            // Each price cell is converted from text to decimal before the markup
                            // is added. For example, a StartPrice of 30 with an info.StartPrice of
                            // 5 is stored back as 35.
                            dtinfo.Rows[i]["StartPrice"] = dtinfo.Rows[i]["StartPrice"].ToString().ToDecimal(0) + (decimal)info.StartPrice;
                            dtinfo.Rows[i]["WeightPrice1"] = dtinfo.Rows[i]["WeightPrice1"].ToString().ToDecimal(0) + info.WeightPrice1;
                            dtinfo.Rows[i]["WeightPrice3"] = dtinfo.Rows[i]["WeightPrice3"].ToString().ToDecimal(0) + info.WeightPrice3;
                            dtinfo.Rows[i]["BulkPrice1"] = dtinfo.Rows[i]["BulkPrice1"].ToString().ToDecimal(0) + info.BulkPrice1;
                            dtinfo.Rows[i]["BulkPrice3"] = dtinfo.Rows[i]["BulkPrice3"].ToString().ToDecimal(0) + info.BulkPrice3;
                        }


                    }
                }

                winGridView1.DataSource = dtinfo;
                // Editing is turned off column by column after binding, because the columns only
                // exist once DataSource is set.
                for (int i = 0; i <winGridView1.gridView1.Columns.Count; i++)
                {
                    winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                // The footer is shown only when rows exist; with no rows the user gets a tip
                // instead.
                if (dtinfo.Rows.Count > 0)
                {
                    //显示统计行
                    winGridView1.gridView1.OptionsView.ShowFooter = true;
                }
                else
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                }
            }
        }
        private void bandedGridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion

        #region 事件响应
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced condition so the search uses only the current picker values.
            advanceCondition = null;
            BindData();
        }
        #endregion

        #region WinGridView事件
        /// <summary>
        /// 刷新事件
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
      
        /// <summary>
        /// 开始导出
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string sql = GetConditionSql();
            winGridView1.AllToExport = dtinfo;

        }
        #endregion

        /// <summary>
        /// 所属分拣修改
        /// </summary>
        private void txtBelongHQ_EditValueChanged(object sender, EventArgs e)
        {
            // The station picker is filtered to the chosen hub and rebound. Its selected value is
            // cleared afterwards, so a station from the old hub is not kept.
            txtStationID.CustomBelongHQ = Convert.ToString(txtBelongHQ.EditValue);
            txtStationID.CustomSType = "1";
            txtStationID.BindData();
            txtStationID.CustomStationValue = "";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export uses the same per-user markup record as the reference price view and stops
            // with a tip when the user has none.
            var model= CallerFactory<IStationFillManPriceService>.Instance.FindSingle(" UserID='" + LoginUserInfo.Name.Replace("'", "''") + "'");
            if (model == null)
            {
                MessageDxUtil.ShowTips("请先设置本账户加价率!");
                return;
            }
            FrmOutSideCityPriceView frm = new FrmOutSideCityPriceView();
            frm.info = model;
            // The dialog gets the shared result table. Rows are written from frm.dtPriceList as
            // the dialog leaves it, so any changes it makes to those rows end up in the file.
            frm.dtPriceList= dtExport;
            var res = frm.ShowDialog();
            if (DialogResult.OK == res)
            {
                // The file name joins the price type text, 导出- and today's date in yyyyMMdd form;
                // a cancelled save dialog returns an empty path and nothing is written.
                string strFilePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", txtPrinceType.Text + "导出-" + DateTime.Now.ToString("yyyyMMdd")));
                if (!string.IsNullOrEmpty(strFilePath))
                {
                    // The column specification is a list separated by commas. 序号 is typed int and
                    // the other columns are created without a type suffix.
                    DataTable resultData = DataTableHelper.CreateTable("序号|int,省份,到达网点,到达站,类型,起步价,100kg以下,1000kg以上,0.1m3以下,1m3以上,支持代收");
                    int RowNum = 1;
                    // The row count comes from dtinfo while the values are read from
                    // frm.dtPriceList, so the loop relies on both tables having the same number of
                    // rows. The row number starts at 1 and goes up by one for each row.
                    for (int i = 0; i < dtinfo.Rows.Count; i++)
                    {
                        DataRow dr = resultData.NewRow();
                        dr["序号"] = RowNum++;                      
                        dr["省份"] = frm.dtPriceList.Rows[i]["province"].ToString();
                        dr["到达网点"] = frm.dtPriceList.Rows[i]["StationName"].ToString();
                        dr["到达站"] = frm.dtPriceList.Rows[i]["SubCityName"].ToString();
                        dr["类型"] = frm.dtPriceList.Rows[i]["SubCityType"].ToString();
                        dr["起步价"] = frm.dtPriceList.Rows[i]["StartPrice"].ToString();
                        dr["100kg以下"] = frm.dtPriceList.Rows[i]["WeightPrice1"].ToString();
                        dr["1000kg以上"] = frm.dtPriceList.Rows[i]["WeightPrice3"].ToString();
                        dr["0.1m3以下"] = frm.dtPriceList.Rows[i]["BulkPrice1"].ToString();
                        dr["1m3以上"] = frm.dtPriceList.Rows[i]["BulkPrice3"].ToString();
                        dr["支持代收"] = frm.dtPriceList.Rows[i]["IsDHDS"].ToString();
                       

                        resultData.Rows.Add(dr);
                    }
                    try
                    {
                        string ErrMessage = "";
                        // The Excel writer reports problems through ErrMessage; an empty message
                        // means success, and thrown exceptions are logged and shown.
                        AsposeExcelTools.DataTableToExcel2(resultData, strFilePath, out ErrMessage);
                        if (!string.IsNullOrEmpty(ErrMessage))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", ErrMessage));
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(strFilePath);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                        MessageDxUtil.ShowError(ex.Message);
                    }
                }


                return;
            }
        }
    }
}
