/*
 * Manages station cost discount records in a grid: it filters them by object type, object,
 * discount station and audit state, and lets the user add, edit, delete, audit, import and export
 * them. BindData builds the SELECT from the filter controls, or from the advanced search condition
 * when one is set, and then binds the result to the grid. The grid's display and style handlers
 * turn the stored codes into labels. GetSelectRow fills strIDs, iCheckCount and iPassCount from
 * the checked rows, and the delete and audit handlers read those fields right after calling it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点成本打折
    /// </summary>
    public partial class FrmDiscountSet : BaseDock
    {
        List<CityListInfo> listinfo;
        /// <summary>
        /// Condition chosen in the advanced search dialog; while it is non-null, GetConditionSql
        /// uses it instead of the object type, object and station controls, and btnSearch_Click
        /// sets it back to null.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Advanced search dialog, created on first use and then reused, so the condition entered
        /// earlier is still there when it opens again.
        /// </summary>
        FrmAdvanceSearch dlg;

        /// <summary>
        /// Lookup tables for the object picker, each loaded from the database the first time its
        /// type is chosen and reused after that.
        /// </summary>
        private DataTable cityDT = null;
        private DataTable memberDT = null;

        /// <summary>
        /// Base name for both the import template file and the default export file name.
        /// </summary>
        private string moduleName = "网点成本打折";

        /// <summary>
        /// Filled by GetSelectRow: the checked row IDs joined by commas for an IN clause, the
        /// number of checked rows that are unaudited ("0"), and the total number of checked rows.
        /// </summary>
        private string strIDs = "";
        private int iPassCount = 0;
        private int iCheckCount = 0;

        public FrmDiscountSet()
        {
            InitializeComponent();
            InitDictItem();
            // The grid's built-in add, edit and delete menus are hidden further down, but these
            // handlers still serve the form's own buttons, which call them directly.
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;

            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);

            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = true;
            // Auditing is allowed only if the user has the "FrmDiscountSet/Audit" function right.
            btnAudit.Enabled = HasFunction("FrmDiscountSet/Audit");
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The code looks up grid columns by upper-cased field name, so "AuditState" must be
            // upper-cased here to match. Only code "0" (unaudited) turns red; expired rows arrive
            // as "2" from the query and keep the normal color.
            if (e.Column.FieldName == "AuditState".ToUpper())
            {
                string auditstate = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "AuditState".ToUpper()).ToString();
                if (auditstate == "0")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string columnName;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {//如果是时间型
                columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Null dates and dates up to 1900-01-01 show as blank. This matches the query,
                    // which swaps a null DisEndDate for 1900-01-01.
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
            else if (e.Column.FieldName == "ObjType".ToUpper())
            {//修改打折对象
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "网点";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "会员";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "全网";
                    }
                }
            }
            else if (e.Column.FieldName == "AuditState".ToUpper())
            {//修改审核状态
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未审核";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已审核";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "已过期";
                    }
                }
            }
            // This is a separate if rather than an else-if, so it runs for every column. It scans
            // CityListDataTable row by row and shows the first StationName whose StationID
            // matches; with no match the raw ID stays.
            if (e.Column.FieldName == "DiscountStation".ToUpper())
            {//修改通达网点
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

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //设置单元格的默认宽 
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }
            }
        }

        void SetGridColumWidth(string columnName, int width)
        {
            var column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        public override void FormOnLoad()
        {
            // On first load an empty grid is bound and no query runs until the user searches.
            BindData(true);
        }

        void InitDictItem()
        {
            // Object type list: the "全部" (all) entry has an empty value, which makes
            // GetConditionSql skip the ObjType filter and BindData run its three-part union.
            listinfo = CallerFactory<ICityListService>.Instance.Find("IsValid='1' and SType='1'");
            var ObjTypeSource = new CListItem[] { new CListItem("网点", "1"), new CListItem("会员", "2"),
                                                  new CListItem("全网", "3"), new CListItem("全部", "")
            };
            txtObjType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, ObjTypeSource, null, "", "", "", false, "", false, "1");
            // The default type is station. The change handler is called directly so the object
            // picker list matches this first value.
            txtObjType.EditValue = "1";
            txtObjType_EditValueChanged(null, null);

            txtEndStation.CustomBelongHQ = LoginUserInfo.BelongHQ;
            // Limits the discount station picker to station types 0, 1 and 3, the same set the
            // station object list loads.
            txtEndStation.CustomSType = "0,1,3";
            txtEndStation.BindData();
            txtEndStation.CustomStationValue = "";
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);
        }

        //删除行
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // GetSelectRow must run first so that iCheckCount and strIDs describe the rows that
            // are checked right now.
            GetSelectRow();
            if (iCheckCount == 0)
            {
                MessageDxUtil.ShowTips("请选择要操作的记录!");
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            // strIDs is a comma list such as "5,9", so every checked row is deleted in one
            // statement, whatever its audit state. The grid is reloaded afterwards.
            string sql = "delete TFin_StationPriceDiscountSet where id in (" + strIDs + ")";
            CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql, null);
            BindData(false);
        }

        //编辑行
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            // Uses the focused row, not the checked rows. A blank ID (no row focused) does
            // nothing.
            var id = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(id))
            {
                var auditstate = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("AuditState".ToUpper());
                // Compares the display text, so it depends on gridView1_CustomColumnDisplayText
                // mapping "0" to "未审核". Audited and expired rows are refused.
                if (auditstate != "未审核")
                {
                    MessageDxUtil.ShowTips("只能编辑未审核记录");
                    return;
                }
                FrmDiscountSetEdit f = new FrmDiscountSetEdit();
                f.ID = id;
                var result = f.ShowDialog();
                // Reloads after the dialog closes, whatever result it returned.
                BindData(false);
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData(false);
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        void winGridView1_OnStartExport(object sender, System.EventArgs e)
        {

            // Export uses the rows already bound to the grid as the full export set.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, System.EventArgs e)
        {
            BindData(false);
        }

        private string GetConditionSql()
        {
            // With no advanced condition, the fields are built from the form. The ObjType filter
            // is skipped for "全部" (empty value) and ObjID only when it has a value.
            // DiscountStation is always added with the picker's current value.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                if (txtObjType.EditValue.ToString() != "")
                {
                    condition.AddCondition("ObjType", txtObjType.EditValue.ToString(), SqlOperator.Equal);
                }
                if (txtObjID.EditValue != null && txtObjID.EditValue.ToString() != "")
                {
                    condition.AddCondition("ObjID", txtObjID.EditValue.ToString(), SqlOperator.Equal);
                }
                condition.AddCondition("DiscountStation", txtEndStation.CustomStationValue, SqlOperator.Equal);
            }

            // Drops the "Where" keyword from the built condition text, because every caller
            // appends this fragment after its own "where".
            string sql = condition.BuildConditionSql().Replace("Where", "");

            return sql;
        }

        private void BindData(bool FormLoad = false)
        {
            // Column order and aliases are set before binding. ObjName has no service alias
            // because the query computes it, so it gets one here.
            this.winGridView1.DisplayColumns = "ObjType,ObjID,ObjName,DiscountStation,DisBeginDate,DisEndDate,DiscountRatio,OperName,OperDate,AuditState,Auditer,AuditDate,Remark";
            this.winGridView1.ColumnNameAlias = CallerFactory<IStationPriceDiscountSetService>.Instance.GetColumnNameAlias();
            this.winGridView1.AddColumnAlias("ObjName", "对象名称");
            if (FormLoad)
            {
                this.winGridView1.BindEmptyData();
            }
            else
            {
                //构建查询条件
                string conditionSql = GetConditionSql();

                // State filter: "0" or "1" keeps rows with that AuditState whose end date has not
                // passed. Any other non-empty value keeps only rows past their end date. Style-121
                // text is yyyy-mm-dd, so comparing the strings gives a whole-day date comparison;
                // a null end date counts as 1900-01-01 and so always counts as past.
                if (txtState.EditValue.ToString() != "")
                {
                    if (txtState.EditValue.ToString() == "0" || txtState.EditValue.ToString() == "1")
                    {
                        conditionSql += " and AuditState='" + txtState.EditValue.ToString() + "' and convert(varchar(10),getdate(),121)<=convert(varchar(10),isnull(DisEndDate,'1900-01-01'),121)";
                    }
                    else
                    {
                        conditionSql += " and convert(varchar(10),getdate(),121)>convert(varchar(10),isnull(DisEndDate,'1900-01-01'),121)";
                    }
                }
                string sql = "";
                // The query shape follows the object type text. Members join TC_MemberS for the
                // name, stations join TM_CityList, and the whole network has an empty name. In
                // every shape, AuditState is computed as '2' once DisEndDate is before today, and
                // otherwise keeps the stored value.
                if (txtObjType.Text == "会员")
                {
                    sql = "select ObjType,ObjID,DiscountStation,DiscountRatio,DisBeginDate,DisEndDate,OperName,OperDate,(case when convert(varchar(10),getdate(),121)>convert(varchar(10),isnull(DisEndDate,'1900-01-01'),121) then '2' else AuditState end) AuditState,Auditer,a.AuditDate ,a.Remark,b.MemberName ObjName,a.ID from TFin_StationPriceDiscountSet a left join TC_MemberS b on a.objid=b.MemberID where " + conditionSql;
                }
                else if (txtObjType.Text == "网点")
                {
                    sql = "select ObjType,ObjID,DiscountStation,DiscountRatio,DisBeginDate,DisEndDate,OperName,OperDate,(case when convert(varchar(10),getdate(),121)>convert(varchar(10),isnull(DisEndDate,'1900-01-01'),121) then '2' else AuditState end) AuditState,Auditer,a.AuditDate ,a.Remark,b.StationName ObjName,a.ID from TFin_StationPriceDiscountSet a left join TM_CityList b on a.objid=b.stationid where " + conditionSql;
                }
                else if (txtObjType.Text == "全网")
                {
                    sql = "select ObjType,ObjID,DiscountStation,DiscountRatio,DisBeginDate,DisEndDate,OperName,OperDate,(case when convert(varchar(10),getdate(),121)>convert(varchar(10),isnull(DisEndDate,'1900-01-01'),121) then '2' else AuditState end) AuditState,Auditer,a.AuditDate ,a.Remark,'' ObjName,a.ID from TFin_StationPriceDiscountSet a where " + conditionSql;
                }
                else
                {
                    sql = "select ObjType,ObjID,DiscountStation,DiscountRatio,DisBeginDate,DisEndDate,OperName,OperDate,(case when convert(varchar(10),getdate(),121)>convert(varchar(10),isnull(DisEndDate,'1900-01-01'),121) then '2' else AuditState end) AuditState,Auditer,a.AuditDate ,a.Remark,b.MemberName ObjName,a.ID from TFin_StationPriceDiscountSet a left join TC_MemberS b on a.objid=b.MemberID where " + conditionSql + " and ObjType='2'";
                    sql += " union ";
                    sql += "select ObjType,ObjID,DiscountStation,DiscountRatio,DisBeginDate,DisEndDate,OperName,OperDate,(case when convert(varchar(10),getdate(),121)>convert(varchar(10),isnull(DisEndDate,'1900-01-01'),121) then '2' else AuditState end) AuditState,Auditer,a.AuditDate ,a.Remark,b.StationName ObjName,a.ID from TFin_StationPriceDiscountSet a left join TM_CityList b on a.objid=b.stationid where " + conditionSql + " and ObjType='1'";
                    sql += " union ";
                    sql += "select ObjType,ObjID,DiscountStation,DiscountRatio,DisBeginDate,DisEndDate,OperName,OperDate,(case when convert(varchar(10),getdate(),121)>convert(varchar(10),isnull(DisEndDate,'1900-01-01'),121) then '2' else AuditState end) AuditState,Auditer,a.AuditDate ,a.Remark,'' ObjName,a.ID from TFin_StationPriceDiscountSet a where " + conditionSql + " and ObjType='3'";
                }

                DataTable dt = CallerFactory<ICostAccountSetService>.Instance.SqlTable(sql);
                this.winGridView1.DataSource = dt;

                // The grid is read-only; changes go through FrmDiscountSetEdit and the audit and
                // delete SQL.
                winGridView1.gridView1.OptionsBehavior.Editable = false;

                // When nothing matches, the user is told and the method returns before PrintTitle
                // is set.
                if (dt.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
            }

            this.winGridView1.PrintTitle = "网点成本打折";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears the advanced condition so that the plain search controls drive the query
            // again.
            this.advanceCondition = null;
            BindData(false);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmDiscountSetEdit f = new FrmDiscountSetEdit();
            // Reloads after the dialog closes, whatever result it returned.
            var result = f.ShowDialog();

            BindData(false);
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search control runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected in the application's start-up folder, named
            // "<moduleName>-模板.xls".
            string templetName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData FormImport = new FrmImportExcelData();
            FormImport.SetTemplate(templetName, System.IO.Path.Combine(Application.StartupPath, templetName));
            // The import dialog calls OnDataSave once per data row and OnRefreshData to reload the
            // grid.
            FormImport.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            FormImport.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            FormImport.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData(false);
        }

        //从Excel中读取到数据行,然后保存到数据库系统中
        bool ExcelData_OnDataSave(DataRow dr)
        {
            // Returns the service's Insert result, which the import dialog receives for the row.
            bool result = false;
            DateTime dateMin = Convert.ToDateTime("1900-01-01");
            //实例化
            CostAccountSetInfo info = new CostAccountSetInfo();
            result = CallerFactory<ICostAccountSetService>.Instance.Insert(info);
            return result;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                // The export uses only the condition from GetConditionSql. It leaves out
                // BindData's state filter and the name joins, and writes the stored codes, so
                // expired rows keep their stored AuditState rather than '2'.
                string _strSql = GetConditionSql();
                var lists = CallerFactory<IStationPriceDiscountSetService>.Instance.Find(_strSql);

                // Column spec for DataTableHelper: the "|int" suffix types the sequence column,
                // and the other columns take the default type.
                var table = DataTableHelper.CreateTable("序号|int,打折对象,对象编码,打折线路,打折率,打折开始日期,打折截止日期,备注,操作人,操作日期,审核状态(0未审核，1已审核),审核人,审核日期");

                DataRow dr;
                int i = 1;
                for (int j = 0; j < lists.Count; j++)
                {
                    dr = table.NewRow();
                    // The sequence number starts at 1 and goes up by one per exported record.
                    dr["序号"] = i++;
                    dr["打折对象"] = lists[j].ObjType;
                    dr["对象编码"] = lists[j].ObjID;
                    dr["打折线路"] = lists[j].DiscountStation;
                    dr["打折率"] = lists[j].DiscountRatio;
                    dr["打折开始日期"] = lists[j].DisBeginDate;
                    dr["打折截止日期"] = lists[j].DisEndDate;
                    dr["备注"] = lists[j].Remark;
                    dr["操作人"] = lists[j].OperName;
                    dr["操作日期"] = lists[j].OperDate;
                    dr["审核状态(0未审核，1已审核)"] = lists[j].AuditState;
                    dr["审核人"] = lists[j].Auditer;
                    dr["审核日期"] = lists[j].AuditDate;
                    table.Rows.Add(dr);
                }

                try
                {
                    string _error = "";
                    // Errors from the Excel writer come back either in _error or as an exception;
                    // both are shown, and exceptions are also logged.
                    AsposeExcelTools.DataTableToExcel2(table, fileName, out _error);
                    if (!string.IsNullOrEmpty(_error))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", _error));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(fileName);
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
            if (dlg == null)
            {

                dlg = new FrmAdvanceSearch();
                // Field types, aliases and columns are given once, when the dialog is created;
                // later openings reuse them.
                dlg.FieldTypeTable = CallerFactory<IStationPriceDiscountSetService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IStationPriceDiscountSetService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "ObjType,ObjID,DiscountStation,DisBeginDate,DisEndDate,DiscountRatio,OperName,OperDate,AuditState,Auditer,AuditDate,Remark";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Keeps the advanced condition so that later refreshes, page changes and edits reuse
            // it until a normal search clears it.
            this.advanceCondition = condition;
            BindData(false);
        }//end of dlg_ConditionChanged

        private void btnUpd_Click(object sender, EventArgs e)
        {
            // The edit and delete buttons reuse the grid handlers, so their selection and
            // audit-state checks apply here too.
            winGridView1_OnEditSelected(null, null);
        }//end of btnUpd_Click

        private void btnDel_Click(object sender, EventArgs e)
        {
            winGridView1_OnDeleteSelected(null, null);
        }//end of btnDel_Click
        #region //审核操作
        private void btnAudit_Click(object sender, EventArgs e)
        {
            GetSelectRow();
            // Audits only if every checked row is unaudited, for example 3 checked and 3 with
            // state "0". Expired rows carry '2' from the query, so they are refused. With nothing
            // checked, both counts are 0, and the next check catches that.
            if (iCheckCount != iPassCount)
            {
                MessageDxUtil.ShowTips("只能审核未审核记录，请重新选择!");
                return;
            }
            if (iCheckCount == 0)
            {
                MessageDxUtil.ShowTips("请选择要操作的记录!");
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("您确定审核选定的记录么？") == DialogResult.No)
            {
                return;
            }

            // Doubles single quotes so the user's full name stays inside the SQL string literal;
            // for example, a'b becomes a''b. A null name becomes an empty string.
            string auditer = (LoginUserInfo.FullName ?? "").Replace("'", "''");
            string sql = "update TFin_StationPriceDiscountSet set AuditState='1',Auditer='" + auditer + "',AuditDate=getdate() where id in (" + strIDs + ")";
            // Success is reported only if at least one row was updated. The grid reloads either
            // way.
            bool result = CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql, null) > 0;
            if (result)
            {
                MessageDxUtil.ShowTips("审核成功!");
            }
            BindData(false);
        }
        #endregion
        ///获取选中的行
        void GetSelectRow()
        {
            var SelectRows = winGridView1.GetCheckedRows();
            // iCheckCount comes from the grid's checked-row list, while strIDs and iPassCount come
            // from the scan below.
            iCheckCount = SelectRows.Count;    //选择的行数量

            int total = this.winGridView1.GridView1.RowCount;
            iPassCount = 0;
            strIDs = "";
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                // The scan treats the last grid column as the check box column and counts a row as
                // checked when its value's text is "True".
                string _select = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (_select == "True")
                {
                    DataRow _dr = this.winGridView1.gridView1.GetDataRow(i);
                    string fullName = _dr["AuditState".ToUpper()].ToString();
                    // Only stored or computed state "0" counts toward iPassCount. Every checked
                    // row's ID is added, whatever its state.
                    if (fullName == "0")
                    {
                        iPassCount++;
                    }
                    strIDs += (_dr["ID".ToUpper()].ToString()) + ",";
                }
            }
            // Drops the trailing comma: "5,9," becomes "5,9". With nothing checked, strIDs stays
            // empty.
            strIDs = strIDs.TrimEnd(',');
        }
        private void txtObjType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtObjType.EditValue != null)
            {
                if (txtObjType.EditValue.ToString() == "1") //网点
                {
                    // Station list: valid stations of types 0, 1 and 3, ordered by type and then
                    // name. It is loaded once and reused on later switches.
                    if (cityDT == null)
                    {
                        cityDT = CallerFactory<ITruckInfoService>.Instance.SqlTable("select StationID ObjID,StationName ObjName from TM_CityList where isvalid='1' and SType in ('0','1','3') order by SType,StationName");
                    }

                    List<CListItem> listplat = new List<CListItem>();
                    for (int i = 0; i < cityDT.Rows.Count; i++)
                    {
                        listplat.Add(new CListItem(cityDT.Rows[i]["ObjName"].ToString(), cityDT.Rows[i]["ObjID"].ToString()));
                    }
                    txtObjID.BindDictItems(listplat, "");
                    txtObjID.Enabled = true;
                }
                else if (txtObjType.EditValue.ToString() == "2") //会员
                {
                    if (memberDT == null)
                    {
                        // Member list: every member row, loaded once and reused.
                        memberDT = CallerFactory<ITruckInfoService>.Instance.SqlTable("select MemberID ObjID,MemberName ObjName from TC_MemberS");
                    }

                    List<CListItem> listplat = new List<CListItem>();
                    for (int i = 0; i < memberDT.Rows.Count; i++)
                    {
                        listplat.Add(new CListItem(memberDT.Rows[i]["ObjName"].ToString(), memberDT.Rows[i]["ObjID"].ToString()));
                    }
                    txtObjID.BindDictItems(listplat, "");
                    txtObjID.Enabled = true;
                }
                else
                {
                    // For the whole network or all types, the object picker is cleared and
                    // disabled, so GetConditionSql adds no ObjID filter.
                    txtObjID.EditValue = "";
                    txtObjID.Enabled = false;
                }
            }
        }

    }//end of class
}//end of namespace
