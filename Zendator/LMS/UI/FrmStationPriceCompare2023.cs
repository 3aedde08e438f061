/*
 * Compares arrival-station costs: the user picks a station type, an arrival station, a weight, a
 * volume, a piece count and a special-goods type, and each search lists the cost breakdown for
 * every matching station or sub-city twice, once as the current figure and once as the row marked
 * 新. The constructor fills the lookups and wires the grid events, btnSearch_Click checks the
 * inputs and calls BindData, and BindData queries station rows, rebuilds dtSelect through
 * CreateTable and binds it to winGridView1. dtSelect is the state shared with btnExport_Click, so
 * an export always reflects the last search. The grid handlers format dates, blank out zero
 * decimals and reset column widths each time a new table is bound.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmStationPriceCompare2023 : BaseDock
    {

         
        DataRow dr;
        /// <summary>
        /// Scratch column that CreateTable reuses for each column it adds to dtSelect.
        /// </summary>
        DataColumn dc;
        /// <summary>
        /// Set by dlg_ConditionChanged and cleared at the start of each search; GetConditionSql
        /// uses an empty SearchCondition while this is null.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced-search click and kept afterwards, so its ConditionChanged
        /// handler is attached only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Holds the rows of the last BindData run; it stays null until the first search, which is
        /// why btnExport_Click checks it before the loop.
        /// </summary>
        private DataTable dtSelect = null;
        /// <summary>
        /// Prefix for the import template name and the default export file name.
        /// </summary>
        private string moduleName = "应收应打平衡表";
         

        public FrmStationPriceCompare2023()
        {
            // InitDictItem runs after InitializeComponent because it binds data into the lookup
            // controls that InitializeComponent creates.
            InitializeComponent();
            InitDictItem();

            this.winGridView1.OnStartExport += new System.EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new System.EventHandler(this.winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new System.EventHandler(this.winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new System.EventHandler(this.winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // BindData assigns a new table on every search, so this handler resets the column
            // widths each time.
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            // These values override the designer settings; ShowCheckBox and ShowExportButton are
            // set to true in the designer but end up false here.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;
            winGridView1.ShowExportButton = false;
            winGridView1.Form_RegeditKey = "FrmReturnList";
        }
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the display text changes, not the underlying values. A DBNull value or a date
            // on or before 1900-01-01 shows as empty; 2023-05-06 14:30:15 shows as "2023-05-06
            // 14:30". The DBNull test comes first so that Convert.ToDateTime is never handed
            // DBNull, and a null value leaves the default text untouched.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string colName = e.Column.FieldName;
                if (e.Value != null)
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                        e.DisplayText = "";
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
            }
            // Zero and DBNull decimals show blank, so the CE cell of each first row in a pair,
            // which is set to 0, looks empty, while a CE of -3.5 shows normally.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string colName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                        e.DisplayText = "";
                }
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is first set to 100 pixels. Memo is widened to 200 only when the bound
            // table has a column with that name, because SetGridColumWidth ignores names that are
            // not found.
            if (winGridView1.gridView1.Columns.Count > 0)
            {

                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {

                    column.Width = 100;
                }
                this.SetGridColumWidth("Memo", 200);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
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
        /// Special-goods types come from dictionary rows of type 特殊货物类型, ordered by Seq. Each item
        /// takes Remark as its display text and Name as its value, and "000" is then preselected.
        /// The station-type lookup gets three fixed values, 0, 5 and 6, which BindData and
        /// btnSearch_Click compare against, and "6" is passed as the last argument.
        /// </summary>
        private void InitDictItem()
        {
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select a.Name,a.Value,a.Remark from TB_DictData a left join TB_DictType b on a.DictType_ID=b.ID where b.name='特殊货物类型' order by a.Seq");
            List<CListItem> sList= new List<CListItem>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                sList.Add(new CListItem(dt.Rows[i]["Remark"].ToString(), dt.Rows[i]["Name"].ToString()));
            }
            txtSpecialGoodsType.BindDictItems(sList);
            txtSpecialGoodsType.EditValue = "000";
            this.txtStationType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("市内分理处", "0"), new CListItem("省内分公司", "5"), new CListItem("省外网点", "6") }, null, "", "", "网点类型", false, "", true, "6");
        }
        /// <summary>
        /// 初始化表格模式
        /// </summary>
        private void CreateTable()
        {
            // Replaces dtSelect with a new table on every search, so earlier rows are dropped.
            // These column names must match the DisplayColumns string in BindData and the names
            // read by btnExport_Click.
            this.dtSelect = new DataTable();

            this.dc = new DataColumn("StationID", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dc);

            this.dc = new DataColumn("StationName", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dc);

            this.dc = new DataColumn("SubCity", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dc);

            this.dc = new DataColumn("XCF", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dc);

            this.dc = new DataColumn("ZCF", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dc);

            this.dc = new DataColumn("SGLF", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dc);

            this.dc = new DataColumn("EGLF", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dc);

            this.dc = new DataColumn("GSCB", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dc);

            this.dc = new DataColumn("DDZCB", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dc);

            this.dc = new DataColumn("CBJ", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dc);
            this.dc = new DataColumn("CE", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dc);

            this.dc = new DataColumn("PType", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dc);



        }
         
        /// <summary>
        /// Reruns the search with whatever the input controls currently hold.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // After the user confirms, each selected row is deleted through the freight-bill
            // service using the display text of its ID cell, and then the grid is reloaded.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rows)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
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

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// 导出按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export is given the whole bound table rather than only the rows that are visible.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 当分布控件发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 得到当前查询条件
        /// </summary>
        /// <returns></returns>
        string GetConditionSql()
        {
            // Strips every case-sensitive occurrence of "Where" so that the caller can embed the
            // conditions in its own clause; "Where A=1" becomes " A=1".
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
                condition = new SearchCondition();
            string sql = condition.BuildConditionSql().Replace("Where", "");
            return sql;
        }

        private void BindData()
        {

            // Doubles each single quote so that the value stays inside the quoted SQL literal,
            // turning ab'c into ab''c.
            string stationValue = (txtStation.CustomStationValue ?? "").Replace("'", "''");
            
             

            // DisplayColumns sets which dtSelect columns appear, in this order, and the aliases
            // give their captions; PType gets a blank caption, so its header looks empty.
            winGridView1.DisplayColumns = "StationID,StationName,SubCity,XCF,ZCF,SGLF,EGLF,GSCB,DDZCB,CBJ,CE,PType"; ;
            winGridView1.AddColumnAlias("StationID", "网点编码");
            winGridView1.AddColumnAlias("StationName", "网点名称");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("XCF", "卸车费");
            winGridView1.AddColumnAlias("ZCF", "装车费");
            winGridView1.AddColumnAlias("SGLF", "提起站管理费");
            winGridView1.AddColumnAlias("EGLF", "提到站管理费");
            winGridView1.AddColumnAlias("GSCB", "分拨提成");
            winGridView1.AddColumnAlias("DDZCB", "到站毛利");
            winGridView1.AddColumnAlias("CBJ", "成本价");
            winGridView1.AddColumnAlias("CE", "差额");
            winGridView1.AddColumnAlias("PType", " ");

            // If the station type is none of 0, 5 or 6, dt stays empty, the grid shows no rows and
            // the no-records tip appears.
            DataTable dt = new DataTable();

            // Type 0 selects valid stations with SType 0 that are not outside. A station filter is
            // added only when a station is chosen. SubCity repeats StationName, so each station
            // gives a single pair of rows with a blank sub-city.
            if (txtStationType.EditValue.ToString() == "0")
            {  
                dt = CallerFactory<ICityListService>.Instance.SqlTable(@"select StationID,StationName,StationName SubCity from TM_CityList where IsValid='1' and SType='0' and IsOutSide='0' "+(txtStation.CustomStationValue!=""?" and StationID='"+stationValue+"'":"")+" order by StationName");
            }  
            else if(txtStationType.EditValue.ToString() == "5")
            {
                // Type 5 uses the same query but with SType 1, still restricted to stations that
                // are not outside.
                dt = CallerFactory<ICityListService>.Instance.SqlTable(@"select StationID,StationName,StationName SubCity from TM_CityList where IsValid='1' and SType='1' and IsOutSide='0' " + (txtStation.CustomStationValue != "" ? " and StationID='" + stationValue + "'" : "") + " order by StationName");
            } 
            else if (txtStationType.EditValue.ToString() == "6")
            {
                // Type 6 returns the chosen station itself plus one row for each of its entries in
                // TM_SubCity, ordered by SubCity. A station with two sub-cities therefore yields
                // three source rows and six grid rows. The query always filters on StationID
                // equality, which is why btnSearch_Click requires a station for this type.
                string strToSql = @"select * from (
select StationID,StationName,StationName SubCity from TM_CityList where IsValid='1' and SType='1' and IsOutSide='1' and StationID='" + stationValue + @"' ";
                strToSql += @"  union all 
select b.StationID,StationName,SubCityName SubCity from TM_SubCity a left join TM_CityList b on a.BelongStationID=b.StationID where b.IsValid='1' and b.SType='1' and IsOutSide='1' and b.StationID='" + stationValue + @"' ) a order by SubCity";

               dt = CallerFactory<ICityListService>.Instance.SqlTable(strToSql);
            }   
            // The result table is rebuilt before the loop adds rows, so an empty query still binds
            // an empty table with the right columns.
            CreateTable();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Every cost is computed from the logged-in user's station to the row's station
                // and sub-city.
                string StartStationID = LoginUserInfo.StationID;
                string EndStationID =dt.Rows[i]["StationID"].ToString();
                string SubCity = dt.Rows[i]["SubCity"].ToString();

                // btnSearch_Click has already rejected a zero weight, volume or piece count before
                // BindData runs from that button.
                decimal weight = (txtWeight.Text.Trim()).ToDecimal();                
                decimal bulk =(txtBulk.Text.Trim()).ToDecimal();
                string sFreightNum = txtFreightNum.Text.Trim();
                // The two calls differ only in their final argument, "false" here and "true"
                // below. The "true" result fills the row marked 新, and the difference between the
                // two results is computed from them.
                var cost = CallerFactory<ICommonFunctionService>.Instance.CalulateCost(StartStationID, EndStationID, SubCity, "", weight, bulk, "0"
                    , "2", sFreightNum, false, LoginUserInfo.FullName,"0", "0", "普运",txtSpecialGoodsType.EditValue.ToString(),"false");

                var cost2 = CallerFactory<ICommonFunctionService>.Instance.CalulateCost(StartStationID, EndStationID, SubCity, "", weight, bulk, "0"
                    , "2", sFreightNum, false, LoginUserInfo.FullName, "0", "0", "普运", txtSpecialGoodsType.EditValue.ToString(),"true");
                       
                DataRow dr = dtSelect.NewRow();
                dr["StationID"] = dt.Rows[i]["StationID"].ToString();
                dr["StationName"] = dt.Rows[i]["StationName"].ToString();
                // The sub-city stays blank when it equals the station name, which is the station's
                // own row.
                dr["SubCity"] =  dt.Rows[i]["StationName"].ToString() != dt.Rows[i]["SubCity"].ToString() ?  dt.Rows[i]["SubCity"].ToString():"";
                dr["XCF"] = cost.XCF;
                dr["ZCF"] = cost.ZCF;
                dr["SGLF"] = cost.CB_GLF_S;
                dr["EGLF"] = cost.GLF;
                dr["GSCB"] = cost.GSCB;
                dr["DDZCB"] = cost.DDZCB;
                dr["CBJ"] = cost.CBJ;
                // The first row of each pair carries no difference, and its PType is left unset,
                // so that cell is blank.
                dr["CE"] = 0;

                dtSelect.Rows.Add(dr);

                DataRow dr2 = dtSelect.NewRow();
                dr2["StationID"] = dt.Rows[i]["StationID"].ToString();
                dr2["StationName"] = dt.Rows[i]["StationName"].ToString();
                dr2["SubCity"] = dt.Rows[i]["StationName"].ToString() != dt.Rows[i]["SubCity"].ToString() ? dt.Rows[i]["SubCity"].ToString() : ""; 
                dr2["XCF"] = cost2.XCF;
                dr2["ZCF"] = cost2.ZCF;
                dr2["SGLF"] = cost2.CB_GLF_S;
                dr2["EGLF"] = cost2.GLF;
                dr2["GSCB"] = cost2.GSCB;
                dr2["DDZCB"] = cost2.DDZCB;
                dr2["CBJ"] = cost2.CBJ;
                // CE is the 新 cost price minus the first one, so costs of 120.5 and 135 give 14.5.
                // Rows always come in pairs, with the first row followed by the 新 row.
                dr2["CE"] = cost2.CBJ - cost.CBJ;
                dr2["PType"] = "新";
                dtSelect.Rows.Add(dr2);
            } 


            // Binding raises DataSourceChanged, which resets the column widths.
            this.winGridView1.DataSource = dtSelect;
            if (dtSelect.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            { 
                // The footer is hidden and the print title is set only when at least one row was
                // found.
                winGridView1.gridView1.OptionsView.ShowFooter = false;
                winGridView1.PrintTitle = "应收应打平衡表";
            }
        }


        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Type 6 needs a station because its query matches StationID exactly even when the
            // value is empty.
            if (txtStationType.EditValue.ToString()=="6"&&txtStation.CustomStationValue == "")
            {
                MessageDxUtil.ShowWarning("查询省外网点必须选择到达网点");
                return;
            }
            // All three values must be non-zero. The warning text mentions weight and volume
            // together and the piece count.
            if (txtWeight.Text.Trim().ToDecimal() == 0 || txtBulk.Text.Trim().ToDecimal() == 0 || txtFreightNum.Text.Trim().ToInt32() == 0)
            {
                MessageDxUtil.ShowWarning("必须输入重方和件数");
                return;
            }
            // The button is disabled while the synchronous BindData call runs and enabled again
            // once it returns.
            this.advanceCondition = null;
            btnSearch.Enabled = false;
            BindData();
            btnSearch.Enabled = true;
        }

        /// <summary>
        /// 添加新记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same validation and search as clicking the button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected in the application's startup folder under a name built from
            // moduleName.
            string title = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(title, Path.Combine(Application.StartupPath, title));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one imported row to a FreightBillInfo using the template's Chinese column
            // headers, so a renamed header would make the lookup fail. The send date and fill date
            // are assigned only when they parse and are later than 1900-01-01; otherwise they keep
            // the entity's default. The return value is whatever Insert reports.
            bool isDo = false;
            bool existSameBillID = false;
            DateTime minDate = Convert.ToDateTime("1900-01-01");
            DateTime dt;
            FreightBillInfo entity = new FreightBillInfo();
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt) && dt > minDate) entity.SendDate = dt;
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
            entity.FreightNum = dr["件数"].ToString().ToInt32();
            entity.Weight = dr["重量"].ToString().ToDecimal();
            entity.Bulk = dr["体积"].ToString().ToDecimal();
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            entity.Memo = dr["备注"].ToString();
            entity.State = dr["货物状态"].ToString();
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32();
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString();
            entity.RelationBillID = dr["相关联票号"].ToString();
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            entity.Carriage = dr["运费"].ToString().ToDecimal();
            entity.Payment = dr["运费方式"].ToString();
            entity.SHFValue = dr["送货费"].ToString().ToDecimal();
            entity.SHFPay = dr["送货费方式"].ToString();
            entity.FreightValue = dr["保价"].ToString().ToDecimal();            
            entity.BFRate = dr["保价率"].ToString().ToDecimal();
            entity.BFValue = dr["保费"].ToString().ToDecimal();          
            entity.Commision = dr["代收款"].ToString().ToDecimal();
            entity.XXFValue = dr["短途费"].ToString().ToDecimal();
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            entity.TaxValue = dr["税金"].ToString().ToDecimal();            
            entity.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt) && dt > minDate) entity.FillDate = dt;
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();
             
                isDo = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            
            return isDo;
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default file name is moduleName followed by the current date as yyyyMMdd, with
            // an .xls extension. An empty result means the dialog was cancelled, and nothing is
            // written.
            string strFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(strFileName))
            {
                string sql = GetConditionSql();
                
                // 序号 is declared as int through the "|int" suffix. The other columns take whatever
                // default type the helper assigns, and this loop fills them with text values.
                DataTable newDataTable = DataTableHelper.CreateTable(@"序号|int,网点编码,网点名称,到达站,卸车费,装车费,提起站管理费,提到站管理费,分拨提成,到站毛利,成本价,差额,类型");

                int j = 1;
                // Rows are numbered from 1 in dtSelect order. Values are copied with ToString, so
                // zeros appear as "0" in the file even though the grid blanks them. If no search
                // has run yet, only the header is written.
                for (int i = 0; dtSelect != null && i < dtSelect.Rows.Count; i++)
                {
                    DataRow dr = newDataTable.NewRow();
                    dr["序号"] = j++;
                    dr["网点编码"] = dtSelect.Rows[i]["StationID"].ToString(); 
                    dr["网点名称"] = dtSelect.Rows[i]["StationName"].ToString(); 
                    dr["到达站"] = dtSelect.Rows[i]["SubCity"].ToString(); 
                    dr["卸车费"] = dtSelect.Rows[i]["XCF"].ToString();
                    dr["装车费"] = dtSelect.Rows[i]["ZCF"].ToString();
                    dr["提起站管理费"] = dtSelect.Rows[i]["SGLF"].ToString();
                    dr["提到站管理费"] = dtSelect.Rows[i]["EGLF"].ToString();
                    dr["分拨提成"] = dtSelect.Rows[i]["GSCB"].ToString();
                    dr["到站毛利"] = dtSelect.Rows[i]["DDZCB"].ToString();
                    dr["成本价"] = dtSelect.Rows[i]["CBJ"].ToString();
                    dr["差额"] = dtSelect.Rows[i]["CE"].ToString();
                    dr["类型"] = dtSelect.Rows[i]["PType"].ToString();
                    newDataTable.Rows.Add(dr);
                }
                try
                {
                    string message = string.Empty;
                    // A failure can come back either as a non-empty message or as an exception.
                    // Both cases are shown to the user, and exceptions are also logged.
                    AsposeExcelTools.DataTableToExcel2(newDataTable, strFileName, out message);
                    if (!string.IsNullOrEmpty(message))
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", message));
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(strFileName);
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

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog and its field metadata are loaded only on the first click; later clicks
            // reuse the same instance.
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

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the new condition and reruns BindData.
            this.advanceCondition = condition;
            BindData();
        }



        private void txtStationType_EditValueChanged(object sender, EventArgs e)
        {
            // A null value leaves the station picker unchanged. An empty value falls back to
            // "0,1,3"; otherwise the picker is filtered by the selected type and then rebound.
            if (txtStationType.EditValue != null)   
            {
                if (txtStationType.EditValue.ToString() != "")
                    txtStation.CustomSType = txtStationType.EditValue.ToString();                 
                else
                    txtStation.CustomSType = "0,1,3";
                txtStation.BindData();
            }
        }
 

        private void txtWeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only the exact texts "", "0" and "." are rejected here; a valid weight moves
                // focus on to the volume box.
                if (txtWeight.Text == "" || txtWeight.Text == "0" || txtWeight.Text == ".")
                {
                    MessageDxUtil.ShowTips("重量不能为空或0");
                    txtWeight.Focus();
                }
                else
                    txtBulk.Focus();
            }
        }
        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits (character codes 48 to 57) and backspace (8). The decimal point is
            // blocked, so only whole weights can be typed.
            if ((e.KeyChar > 57 || e.KeyChar < 48) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        private void txtBulk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A valid volume moves focus on to the piece-count box.
                if (txtBulk.Text == "" || txtBulk.Text == "0" || txtBulk.Text == ".")
                {
                    MessageDxUtil.ShowTips("体积不能为空");
                    txtBulk.Focus();
                }
                else
                    txtFreightNum.Focus();
            }
        }
        private void txtBulk_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A second decimal point is rejected, so 1.5 can be typed but 1.5. cannot.
            if (e.KeyChar == '.' && txtBulk.Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }
            // Besides digits and backspace, the decimal point (code 46) is accepted.
            if ((e.KeyChar > 57 || e.KeyChar < 48) && e.KeyChar != 46 && e.KeyChar != 8)//在keypress事件中不允许输入非数字
            {
                e.Handled = true;
            }
        }
        private void txtFreightNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits and backspace, so piece counts are whole numbers.
            if ((e.KeyChar > 57 || e.KeyChar < 48) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

    }
}
