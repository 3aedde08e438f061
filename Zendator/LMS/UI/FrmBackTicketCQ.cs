/*
 * Lists freight bills that still await a returned receipt and lets the user view, export, import
 * or look into them. The constructor wires the grid events, and InitDictItem fills default search
 * values from the database server's clock. BindData turns the quick-search panel, or a condition
 * from the advanced search dialog, into one SQL query. It runs either a detail query or a
 * per-station count, and stores the result in dtinfo. The export button and the grid read that
 * stored table. Station IDs are shown and exported as names looked up in CityListDataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;   //AsposeExcelTools
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;   //自定义条件类
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 超期回单
    /// </summary>
    public partial class FrmBackTicketCQ : BaseDock
    {
        //如果设置了过滤条件，查询按这个条件进行
        SearchCondition advanceCondition = null;
        /// <summary>
        /// Used to build both the Excel export file name and the import template name, for example
        /// 超期回单-模板.xls.
        /// </summary>
        string moduleName = "超期回单";

        /// <summary>
        /// Holds the table from the most recent BindData, which export reads. It starts with no
        /// columns, so exporting before any query takes the detail branch and writes a sheet with
        /// only the header row.
        /// </summary>
        DataTable dtinfo = new DataTable();

        public FrmBackTicketCQ()
        {
            // Must run before InitDictItem, which writes into the date editors, the station
            // control and the search-type combo created here.
            InitializeComponent();

            //初始化数据英文、中文对照表
            InitDictItem();

            //---------------------------
            //设置Winform界面
            //---------------------------
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);   //编辑
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;    //自动调整列宽

            // Grid view hooks: widths are reset on every new data source, and dates, decimals and
            // station IDs are rewritten for display only.
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;//数据库对应转换
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;

            //去掉新增修改删除菜单
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;

            winGridView1.ShowCheckBox = false;
            winGridView1.Form_RegeditKey = "FrmBackTicketCQs";

            //初始化快速查询栏的事件，回车按键实现查询功能。
            foreach (Control ctrl in layoutControl1.Controls)
            {
                // Only controls placed directly in layoutControl1 get this handler: the station
                // picker, both date editors and the search-type combo. Pressing Enter on the
                // buttons or in the grid does not start a search.
                ctrl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Changes only the text drawn in a cell, not the stored value. The Excel export reads
        /// dtinfo directly, so none of these formats reach the exported file.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string strName;
            //数据库时间显示格式 为： 2013-02-22 15:50
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                strName = e.Column.FieldName;
                if ((e.Value != null))
                {
                    // Dates at or before 1900-01-01 are treated as empty placeholders and shown
                    // blank. A value of 2013-02-22 15:50:30 is shown as "2013-02-22 15:50".
                    if ((e.Value == System.DBNull.Value || (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))))
                    {
                        e.DisplayText = "";//设置列显示值
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }

            //数据库decimal类型 小数点不为零则现实类型
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                strName = e.Column.FieldName;
                if ((e.Value != null))
                {
                    // A zero decimal is blanked. A nonzero value such as 12.50 keeps the grid's
                    // default text, because DisplayText is left untouched.
                    if ((e.Value == System.DBNull.Value || Convert.ToDecimal(e.Value) == 0))
                    {
                        e.DisplayText = "";//设置列显示值
                    }
                }
            }

            // The field names are compared in upper case on both sides, so these station columns
            // match whatever the case of the column FieldName. The code lists every row for each cell and keeps
            // the raw ID if none matches. e.Value is used without a null check.
            if ((e.Column.FieldName.ToUpper() == "EndStation".ToUpper()) || (e.Column.FieldName.ToUpper() == "StartStation".ToUpper()))
            {
                for (int i = 0; i <= CityListDataTable.Rows.Count - 1; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column gets 100 pixels first and Memo is widened afterwards. When BindData
            // finds rows, its BestFit loop then overrides these widths, so they stay visible only
            // for an empty result.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }

                SetGridColumWidth("Memo", 200);
            }
        }

        /// <summary>
        /// 设置grid列的宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when the field is absent, for example in the summary
            // query, which has no Memo column, so nothing is changed.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }


        public override void FormOnLoad()
        {

        }

        /// <summary>
        /// 初始化数据英文、中文对照表
        /// </summary>
        private void InitDictItem()
        {
            // Uses the database server's current time rather than the client clock, so the default
            // range follows the server. The first cell of the result is converted through its
            // string form.
            DateTime dateTime1 = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();

            // Start of the default take-date range: one month before the server date.
            this.txtSendDate1.Text = dateTime1.AddMonths(-1).ToString("yyyy-MM-dd");//上个月
            // End of the range: three days before the server date. The designer marks txtSendDate2
            // as read-only, so this value fixes the upper bound of every quick search.
            this.txtSendDate2.Text = dateTime1.AddDays(-3).ToString("yyyy-MM-dd");

            // The station list is bound before CustomStationValue is set below, so the forced
            // station can be selected from the list.
            txtStation.BindData();

            // For any SType other than -1, the station filter is fixed to the login station and
            // the picker is disabled.
            if (LoginUserInfo.SType != -1)
            {
                //到达站只允许设置为当前登陆网点
                txtStation.CustomStationValue = LoginUserInfo.StationID;
                txtStation.Enabled = false;
            }

            // Index 1 is "明细查询", so the form opens in detail mode, where double-clicking a ticket
            // number works.
            txtSearchType.SelectedIndex = 1;

        }


        #region 第一排 菜单按钮事件
        /// <summary>
        /// 页面刷新【页面刷新按钮】点击
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 删除数据【删除】点击
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Any answer other than No continues to the deletion.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) return;

            int[] index = winGridView1.GridView1.GetSelectedRows();
            foreach (int i in index)
            {
                // Each selected row is deleted by the text of its ID cell, one service call per
                // row. The list is reloaded only once, after the loop.
                var strjsdh = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IFreightBillService>.Instance.Delete(strjsdh);
            }

            BindData();
        }

        /// <summary>
        /// 编辑当前记录【更红】点击
        /// </summary>
        void winGridView1_OnEditSelected(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// 完成数据编辑，保存后进行数据刷新
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 【新增】菜单点击
        /// </summary>
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }


        /// <summary>
        /// 当前页面即将开始被打印或导出
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //查询当前所有数据
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }


        /// <summary>
        /// 页面切换点击
        /// </summary>
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 查询
        /// <summary>
        /// 获得查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            //根据查询面板的查询条件进行查询
            SearchCondition queryCondition = this.advanceCondition;
            // With no advanced condition, the filter is built from the quick-search panel. Once
            // the advanced dialog has supplied a condition, that condition is used instead, and
            // the date, station, state and ISBackTicket filters below are not applied.
            if (queryCondition == null)
            {
                queryCondition = new SearchCondition();

                // Restricts TakeDate to the range between the two date editors.
                queryCondition.AddDateCondition("TakeDate", txtSendDate1, txtSendDate2);//提货日期

                // Filters on the selected arrival station, which is the login station when the
                // picker is locked.
                queryCondition.AddCondition("a.EndStation", txtStation.CustomStationValue , SqlOperator.Equal);//指定到达站
                // The state column stores the description text of the enum member, so the
                // comparison uses GetDescription rather than the enum value.
                queryCondition.AddCondition("a.State", FreightState.GetDescription(FreightState.States.发往终点站), SqlOperator.Equal);//发货在途
                queryCondition.AddCondition("a.ISBackTicket",  "1" , SqlOperator.Equal);//签回单为是
            }

            // Strips the "Where" text that BuildConditionSql emits, so the condition can follow
            // the literal "where" that BindData writes into its SQL.
            string strContion = queryCondition.BuildConditionSql().Replace("Where", "");

            // Keeps rows with no linked bill b, where isnull gives '', or whose linked bill is in
            // one of three states. The third state is "发往" followed by the login head office name.
            // Single quotes in that name are doubled, so a quote inside the name stays inside the
            // SQL literal.
            strContion = strContion + string.Format(" and isnull(b.state,'') in('','{0}','{1}','{2}')", FreightState.GetDescription(FreightState.States.正常), FreightState.GetDescription(FreightState.States.待回单),
                ("发往" + LoginUserInfo.BelongHQName).Replace("'", "''"));//已回单的不再显示，只显示 签收是，但是还未更新为 已回单状态的数据

            return strContion;
        }

        /// <summary>
        /// 绑定数据列表
        /// </summary>
        private void BindData()
        {
            //需要显示的列白名单（不在指定列则不显示，只有当前显示的列才会显示在“列选择”中）
            winGridView1.DisplayColumns = "takedate,billid,billcode,startstation,endstation,billcount,scardnum,sname,sphone,freightname,memo";
            //所有字段显示的中文名称
            winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

            // These aliases are added after the service's alias table, so they name these columns
            // in the grid. billcount appears only in the summary query.
            winGridView1.AddColumnAlias("takedate", "提货日期");
            winGridView1.AddColumnAlias("startstation", "起运站");
            winGridView1.AddColumnAlias("endstation", "到达站");
            winGridView1.AddColumnAlias("billcount", "票数");

            //获得查询条件
            string condition = this.GetConditionSql();
            // Detail query sorted by take date. a.id is selected because the delete handler reads
            // the ID cell.
            string strSql = "select a.id,takedate,a.billid,a.billcode,a.startstation,a.endstation,a.scardnum,a.sname,a.sphone,a.freightname,a.memo "
                          +"from TF_freightbill a left join TF_freightbill b on a.billid=b.RelationBillID left join TF_FreightTakeBalance c on a.id=c.billpkid where " + condition
                          +" order by takedate";


            // Summary mode replaces the detail SQL with a count per arrival station under the
            // alias billcount. For example, three matching bills to station S1 and one to S2 give
            // the rows (S1, 3) and (S2, 1). Export later detects this mode from the billcount
            // column.
            if (txtSearchType.Text == "汇总查询")
            {
                strSql = "select a.endstation,count(1) billcount from TF_freightbill a left join TF_freightbill b on a.billid=b.RelationBillID left join TF_FreightTakeBalance c on a.id=c.billpkid where " + condition
                          + " group by a.endstation order by a.endstation";
            }


            //根据查询条件进行查询
            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
            // Assigning the source raises DataSourceChanged, which resets column widths before the
            // BestFit loop below runs.
            winGridView1.DataSource = dtinfo;

            // Best-fit widths and the print title are applied only when rows came back. Otherwise
            // the user is told that nothing was found.
            if (dtinfo.Rows.Count > 0)
            {
                //自动调整列宽
                for (int i = 0; i < winGridView1.gridView1.Columns.Count; i++)
                {
                    //设置GridView的列自动调整为最佳宽度
                    winGridView1.gridView1.Columns[i].BestFit();
                }

                winGridView1.PrintTitle = "超期回单";
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }
        #endregion


        #region 第二排 快捷菜单 日期查询事件
        /// <summary>
        /// 【查询】点击
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //如果使用了高级查询，那么再点查询的时候，需要使用查询面板的条件
            advanceCondition = null;
            // Clearing advanceCondition first makes the query use the quick-search panel again.
            // The Enter key reaches this method too.
            BindData();
        }

        /// <summary>
        /// 【新增】点击
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 控件事件，用于实现回车直接查询的功能
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same key code.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }





        /// <summary>
        /// 【智能表格导入】点击
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is expected under the application's startup folder with this
            // module-based name.
            string strFilePath = $"{moduleName}-模板.xls";
            var dlg = new FrmImportExcelData();
            dlg.SetTemplate(strFilePath, System.IO.Path.Combine(Application.StartupPath, strFilePath));
            // The import dialog calls ExcelData_OnDataSave once per sheet row and raises
            // OnRefreshData after a successful import so the list is rebound.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += ExcelData_OnRefreshData;//导入成功，重新绑定列表
            dlg.ShowDialog();
        }

        /// <summary>
        /// 用户选择导入后
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 将excel数据逐行存入数据库
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // Every column name read below must exist in the template. The DataRow indexer throws
            // for an unknown column.
            bool re = false;

            // Dates not later than this value are skipped, so the property keeps its default. An
            // empty cell fails TryParse, and "1900-01-01" parses but is not greater, so both are
            // ignored.
            DateTime timedefault = Convert.ToDateTime("1900-01-01");
            DateTime datetimect;

            var bo = new FreightBillInfo();

            bo.BillID = dr["票号"].ToString();
            bo.BillCode = dr["货号"].ToString();
            bo.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out datetimect) && datetimect > timedefault) { bo.SendDate = datetimect; }//日期转换用这种
            bo.StartStation = dr["起运站编号"].ToString();
            bo.EndStation = dr["到达站编号"].ToString();
            bo.SubCity = dr["终到站"].ToString();
            bo.TransType = dr["运输类别(普运/快运)"].ToString();
            bo.SCardNum = dr["会员卡"].ToString();
            bo.ISBackTicket = dr["签回单"].ToString();
            bo.ISWaitInform = dr["等通知放货"].ToString();
            bo.SName = dr["发货人"].ToString();
            bo.SPhone = dr["发货电话"].ToString();
            bo.EName = dr["收货人"].ToString();
            bo.EPhone = dr["收货电话"].ToString();
            bo.FreightName = dr["货名"].ToString();
            bo.Pack = dr["包装"].ToString();
            bo.FreightNum = dr["件数"].ToString().ToInt32();
            bo.Weight = dr["重量"].ToString().ToDecimal();
            bo.Bulk = dr["体积"].ToString().ToDecimal();
            bo.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            bo.Memo = dr["备注"].ToString();
            bo.State = dr["货物状态"].ToString();
            bo.PrintTimes = dr["打印次数"].ToString().ToInt32();
            bo.BillType = dr["票种:0手工1微机,2移动"].ToString();
            bo.RelationBillID = dr["相关联票号"].ToString();
            bo.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            bo.Carriage = dr["运费"].ToString().ToDecimal();
            bo.Payment = dr["运费方式"].ToString();
            bo.SHFValue = dr["送货费"].ToString().ToDecimal();
            bo.SHFPay = dr["送货费方式"].ToString();
            bo.FreightValue = dr["保价"].ToString().ToDecimal();
            bo.BFRate = dr["保价率"].ToString().ToDecimal();
            bo.BFValue = dr["保费"].ToString().ToDecimal();
            bo.Commision = dr["代收款"].ToString().ToDecimal();
            bo.XXFValue = dr["短途费"].ToString().ToDecimal();
            bo.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            bo.TaxValue = dr["税金"].ToString().ToDecimal();
            bo.FillName = dr["制单员"].ToString();
            if ( DateTime.TryParse(dr["制单日期"].ToString(), out datetimect) &&  datetimect > timedefault) { bo.FillDate = datetimect; }//日期转换用这种
            bo.PrivateCode = dr["内部号"].ToString();
            bo.FillCorp = dr["开票公司"].ToString();
            bo.FillDept = dr["开票部门"].ToString();
            bo.FillStation = dr["开票网点"].ToString();

            // The service's insert result goes back to the import dialog as this row's outcome.
            re = CallerFactory<IFreightBillService>.Instance.Insert(bo);
            return re;
        }

        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Proposes a name such as 超期回单- followed by a yyyyMMdd stamp. A null or empty name, as
            // when the user cancels, skips the export.
            string fName = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));

            if (!string.IsNullOrEmpty(fName))
            {
                // Export reads dtinfo from the last BindData and picks the branch from its
                // columns, so changing the search type without querying again does not change
                // which columns it reads.
                if (!dtinfo.Columns.Contains("billcount"))
                {
                    // Detail sheet columns: a serial number followed by ten fields read from
                    // dtinfo.
                    DataTable dtInfo = DataTableHelper.CreateTable("序号|int,提货日期,票号,货号,起运站,到达站,会员号,发货人,发货电话,货物名称,备注");
                    int serialNo = 1;
                    for (int i = 0; i < dtinfo.Rows.Count; i++)
                    {
                        DataRow dr = dtInfo.NewRow();

                        dr["序号"] = serialNo++;
                        // DataTable column lookup ignores case when names are unique, so
                        // "takeDate" matches the takedate column. The raw value's ToString is
                        // written, not the grid's "yyyy-MM-dd HH:mm" text.
                        dr["提货日期"] = dtinfo.Rows[i]["takeDate"].ToString();
                        dr["票号"] = dtinfo.Rows[i]["BillID"].ToString();
                        dr["货号"] = dtinfo.Rows[i]["BillCode"].ToString();
                        // DataTable.Select finds the station row by ID, and the first match
                        // supplies the name.
                        dr["起运站"] = CityListDataTable.Select("stationid='" + dtinfo.Rows[i]["startstation"].ToString() + "'")[0]["stationname"].ToString();
                        dr["到达站"] = CityListDataTable.Select("stationid='" + dtinfo.Rows[i]["endstation"].ToString() + "'")[0]["stationname"].ToString();
                        dr["会员号"] = dtinfo.Rows[i]["scardnum"].ToString();
                        dr["发货人"] = dtinfo.Rows[i]["SName"].ToString();
                        dr["发货电话"] = dtinfo.Rows[i]["SPhone"].ToString();
                        dr["货物名称"] = dtinfo.Rows[i]["FreightName"].ToString();
                        dr["备注"] = dtinfo.Rows[i]["Memo"].ToString();
                        dtInfo.Rows.Add(dr);

                    }


                    try
                    {
                        string message;
                        // A non-empty message means the write failed. The error is shown and the
                        // method returns before offering to open the file.
                        AsposeExcelTools.DataTableToExcel2(dtInfo, fName, out message);
                        if (!string.IsNullOrEmpty(message))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", message));
                            return;
                        }
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the application associated with its
                            // extension.
                            System.Diagnostics.Process.Start(fName);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from writing or opening the file are logged and shown. Errors
                        // raised while building the sheet are outside this try.
                        LogTextHelper.Error(ex);
                        MessageDxUtil.ShowError(ex.Message);
                    }
                }
                else
                {
                    // Summary sheet: a serial number, the arrival station name and the ticket
                    // count.
                    DataTable dtInfo = DataTableHelper.CreateTable("序号|int,到达站,票数");
                    int serialNo = 1;
                    for (int i = 0; i < dtinfo.Rows.Count; i++)
                    {
                        DataRow dr = dtInfo.NewRow();

                        dr["序号"] = serialNo++;
                        dr["到达站"] = CityListDataTable.Select("stationid='" + dtinfo.Rows[i]["endstation"].ToString() + "'")[0]["stationname"].ToString();
                        dr["票数"] =  dtinfo.Rows[i]["billcount"].ToString();
                        dtInfo.Rows.Add(dr);

                    }


                    try
                    {
                        string message;
                        AsposeExcelTools.DataTableToExcel2(dtInfo, fName, out message);
                        if (!string.IsNullOrEmpty(message))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", message));
                            return;
                        }
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(fName);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                        MessageDxUtil.ShowError(ex.Message);
                    }
                }
                

            }
        }



        #region 第三排 快捷菜单事件

        /// <summary>
        /// Created on the first click and reused afterwards, so ConditionChanged is subscribed only
        /// once and the dialog keeps its settings between openings.
        /// </summary>
        private FrmAdvanceSearch dlg = null;

        /// <summary>
        /// 在指定的范围内查询
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // Field types, Chinese aliases and the DisplayColumns list decide which bill
                // fields the dialog offers.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();//中文别名
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";

                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }

            dlg.ShowDialog();
        }

        /// <summary>
        /// 接收高级查询中设置的查询条件
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            //如果使用了高级查询，那么再点查询的时候，需要使用查询面板的条件
            this.advanceCondition = condition;
            // The advanced condition stays in force for later refreshes until the search button or
            // the Enter key clears it.
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Only detail rows carry BillID, so summary mode ignores double-clicks.
            if (txtSearchType.Text == "明细查询")
            {

                int focusindex = winGridView1.gridView1.FocusedRowHandle;
                // A negative handle means no data row is focused.
                if (focusindex < 0)  //点选表格之外的地方关闭
                {
                    return;
                }
                //定位单机后，用当前鼠标位置是否单格数据判断,直接双击单元格外的单元格结果为null（如RowCelLClick中点击表格最后一行以下，或者粗线以外等范围结果也为null）
                System.Drawing.Point point = this.winGridView1.PointToClient(Control.MousePosition);
                // The hit test rejects double-clicks that land outside a data cell, such as below
                // the last row.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(point);
                //这种方法，直接判断是否为单元格更适合
                if (!info.InRowCell)
                {
                    return;
                }
                // BillID is read from the underlying DataRow, so the lookup does not depend on the
                // visible column text.
                DataRow dr = winGridView1.gridView1.GetDataRow(focusindex);
                string  strBillid= dr["BillID"].ToString();

                // Only a double-click on the column captioned "票号" opens the bill view, and only
                // when the bill number is not empty.
                if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (strBillid != "")
                    {
                        // This local dlg shadows the advanced-search dialog field of the same
                        // name.
                        var dlg = new FrmFreightBillDirects()
                        {
                            billid = strBillid,
                        };
                        dlg.ShowDialog();
                    }
                }
            }

        }
        #endregion
    }
}
