/*
 * Builds and shows a report of loading and unloading labour fees, and lets users with the audit
 * function approve unloading fees. The user picks a search mode (detail, per-station summary or
 * per-day summary), a fee type, a date range and optional work group, worker, audit-state and
 * station filters. GetConditionSql turns these filters into a WHERE body. BindData picks the
 * select list and source table, runs the query, stores the result in dtImport, then fills the
 * grid, the total labels and the footer sums. dtImport and searchtype are shared state that the
 * display handler, the audit action and the Excel export read later, so each of those reflects the
 * last query run, not the current filter controls. The audit action updates one tf_stationTruck
 * row and then reruns BindData.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
namespace Zendator.LMS.UI
{
	public class FrmUnLoadFeeState : BaseDock
	{
		/// <summary>
		/// GetConditionSql uses this condition in place of the type, group and audit-state filters
		/// when it is not null. dlg_ConditionChanged sets it and btnSearch_Click clears it.
		/// </summary>
		private SearchCondition advanceCondition;

		/// <summary>
		/// Advanced-search dialog, created on first use in btnAdvanceSearch_Click and kept for the
		/// life of the form.
		/// </summary>
		private FrmAdvanceSearch dlg;

		/// <summary>
		/// Holds the rows of the last query from BindData. The grid is bound to this same table,
		/// CustomColumnDisplayText reads the auditor from it by list index, and btnImport_Click
		/// copies from it. It starts as an empty table with no columns and is replaced whole by
		/// each query.
		/// </summary>
		private DataTable dtImport = new DataTable();

		private SimpleButton btnSearch;

		private ContextMenuStrip contextMenuStrip1;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private EmptySpaceItem emptySpaceItem1;

		private DateEdit txtDate2;

		private DateEdit txtDate1;

		private LayoutControlItem layoutControlItem5;

		private LayoutControlItem layoutControlItem6;

		private ComboBoxEdit txtType;

		private LayoutControlItem layoutControlItem4;

		private SimpleButton btnImport;

		private LabelControl labelControl1;

		private LabelControl lblhj;

		private LabelControl lblPjhj;

		private LabelControl labelControl4;

		private ComboBoxEdit txtSearchType;

		private LayoutControlItem layoutControlItem8;

		/// <summary>
		/// Search mode of the last query, set in BindData only when a query is actually built.
		/// btnImport_Click and btnAudit_Click branch on it rather than on the combo, so they match
		/// the columns in dtImport. It starts empty, so before the first query the export writes
		/// nothing and the audit button does nothing.
		/// </summary>
		private string searchtype = "";

		private LabelControl lblbalanceCarriage;

		private LabelControl labelControl3;

		private LabelControl lblcarriage;

		private LabelControl labelControl6;

		private WinGridView winGridView1;

		private CustomGridLookUpEdit txtGroupCode;

		private CustomGridView customGridLookUpEdit1View;

		private LayoutControlItem layoutControlItem1;

		private CustomGridLookUpEdit txtWorkCode;

		private CustomGridView customGridView1;

		private LayoutControlItem layoutControlItem2;

		private SimpleButton btnAudit;

		private ComboBoxEdit txtAuditState;

		private LayoutControlItem layoutControlItem3;

		/// <summary>
		/// Station picker. An empty CustomStationValue means no station filter in GetConditionSql.
		/// </summary>
		private UserStation txtEAddress;

		/// <summary>
		/// Layout item that captions the station picker. txtType_SelectedIndexChanged changes its
		/// text.
		/// </summary>
		private LayoutControlItem lblStationLable;

		private IContainer components = null;

		public FrmUnLoadFeeState()
		{
			// InitializeComponent must run first, because InitDictItem and the handler hookups
			// below use the controls it creates.
			this.InitializeComponent();
			this.InitDictItem();
			// The grid's edit and refresh events rerun BindData. OnDeleteSelected is routed to the
			// audit action, so the grid's delete entry audits the focused row rather than deleting
			// it.
			this.winGridView1.OnEditSelected += new EventHandler(this.winGridView1_OnEditSelected);
			this.winGridView1.OnAddNew += new EventHandler(this.winGridView1_OnAddNew);
			this.winGridView1.OnDeleteSelected += new EventHandler(this.winGridView1_OnDeleteSelected);
			this.winGridView1.OnRefresh += new EventHandler(this.winGridView1_OnRefresh);
			this.winGridView1.AppendedMenu = this.contextMenuStrip1;
			this.winGridView1.ShowLineNumber = true;
			this.winGridView1.BestFitColumnWith = false;
			// DataSourceChanged fires each time BindData assigns a new table, so the column widths
			// are reset for every query.
			this.winGridView1.gridView1.DataSourceChanged += new EventHandler(this.gridView1_DataSourceChanged);
			// CustomColumnDisplayText changes only what cells show. The values in dtImport, and so
			// the export, keep the raw IDs and state codes.
			this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
			this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);
			// Add, edit and delete menu entries are hidden here, after the handlers above are
			// attached.
			this.winGridView1.ShowAddMenu = false;
			this.winGridView1.ShowEditMenu = false;
			this.winGridView1.ShowDeleteMenu = false;
			// The audit button is shown only to users with the audit function. It stays disabled
			// until an unloading detail search.
			this.btnAudit.Visible = base.HasFunction("FrmUnLoadFeeState3/Audit");
			this.btnAudit.Enabled = false;
		}

		private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
		}

		/// <summary>
		/// Runs for each displayed cell. The date check is separate from the field-name chain, so a
		/// date column still goes through the station and state checks after it.
		/// </summary>
		private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Dates are detected by column type, not by name, so LDate, SignDate and
			// UnloadFeeAuditDate all use this branch. In the date-summary modes LDate comes from
			// convert(varchar(10),...), so it is a string column and keeps its raw day text.
			if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
			{
				// A null value leaves the grid's default display text in place.
				if (e.Value != null)
				{
					// Dates on or before 1900-01-01 show as blank, since the tables use that as an
					// "unset" value. Real dates show to the minute.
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
			// Grid field names are compared in upper case, the same as the ToUpper lookups in
			// SetGridColumWidth and BindData. Station IDs are shown as names from
			// CityListDataTable; an ID with no match keeps its raw text.
			if (e.Column.FieldName == "startstation".ToUpper() || e.Column.FieldName == "endstation".ToUpper())
			{
				// CityListDataTable comes from the base form. The first matching row supplies the
				// name.
				DataRow[] stationRows = base.CityListDataTable.Select("StationID='" + e.Value + "'");
				if (stationRows.Length > 0)
				{
					e.DisplayText = stationRows[0]["StationName"].ToString();
				}
			}
			else if (e.Column.FieldName == "UNLOADFEESTATE")
			{
				if (e.Value != null)
				{
					// State "0" is shown as pending whatever the auditor column holds.
					if (e.Value.ToString() == "0")
					{
						e.DisplayText = "未审核";
					}
					else
					{
						// The grid is bound straight to dtImport, so ListSourceRowIndex points at
						// the matching row there. Any state value other than "0" counts as passed;
						// an empty auditor name shows it as not needing audit, otherwise as
						// audited.
						DataRow dataRow = this.dtImport.Rows[e.ListSourceRowIndex];
						string auditer = dataRow["UNLOADFEEAUDITER"].ToString();
						if (auditer == "")
						{
							e.DisplayText = "免审核";
						}
						else
						{
							e.DisplayText = "已审核";
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs after every DataSource assignment in BindData. When rows exist, the BestFit loop at
		/// the end of BindData later replaces these widths.
		/// </summary>
		private void gridView1_DataSourceChanged(object sender, EventArgs e)
		{
			// Every column is reset to 100 first, then known wide or narrow ones are adjusted.
			// Names not in the current layout are skipped by SetGridColumWidth.
			if (this.winGridView1.gridView1.Columns.Count > 0)
			{
				foreach (GridColumn gridColumn in this.winGridView1.gridView1.Columns)
				{
					gridColumn.Width = 100;
				}
				// Upper-case names are passed because SetGridColumWidth looks columns up by their
				// exact field name.
				this.SetGridColumWidth("type".ToUpper(), 40);
				this.SetGridColumWidth("LDate".ToUpper(), 120);
				this.SetGridColumWidth("SignDate".ToUpper(), 120);
				this.SetGridColumWidth("WorkerNum".ToUpper(), 80);
				this.SetGridColumWidth("WorkersName".ToUpper(), 200);
				this.SetGridColumWidth("Remark".ToUpper(), 200);
			}
		}

		/// <summary>
		/// Sets the width of one column found by field name. The lookup gives null when the current
		/// query has no such column, for example WorkersName in the summary modes, and then nothing
		/// changes.
		/// </summary>
		private void SetGridColumWidth(string columnName, int width)
		{
			GridColumn gridColumn = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
			if (gridColumn != null)
			{
				gridColumn.Width = width;
			}
		}

		/// <summary>
		/// Called by the dock base form on load. It runs BindData in FormLoad mode, so the grid
		/// gets its column layout and an empty data source, and no query runs.
		/// </summary>
		public override void FormOnLoad()
		{
			this.BindData(true);
		}

		/// <summary>
		/// Sets the default type and date range and fills the worker and work-group lookups from
		/// TT_Workers and TT_Workgroup. Both lookups are filled once, in the constructor, so
		/// workers or groups added later appear only after the form is reopened.
		/// </summary>
		private void InitDictItem()
		{
			// The default range runs from midnight today to now.
			this.txtType.SelectedIndex = 0;
			// Example: at 14:35:10 the range is 00:00:00 that day to 14:35:10. GetConditionSql
			// later widens the end by one second.
			this.txtDate1.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
			this.txtDate2.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			// Each list item takes the name as display text and the code as value. So EditValue
			// holds the code that GetConditionSql filters on.
			DataTable workerTable = CallerFactory<IWorkersService>.Instance.SqlTable("select WorderCode,WorkerName from TT_Workers");
			List<CListItem> workerItems = new List<CListItem>();
			int i = 0;
			while (i < workerTable.Rows.Count)
			{
				// WorderCode is the column name used by the query above, and its value becomes the
				// worker code that GetConditionSql matches against WorkerCode.
				workerItems.Add(new CListItem(workerTable.Rows[i]["WorkerName"].ToString(), workerTable.Rows[i]["WorderCode"].ToString()));
				i++;
			}
			// The empty second argument passes no preselected value to BindDictItems.
			this.txtWorkCode.BindDictItems(workerItems, "");
			DataTable groupTable = CallerFactory<IWorkgroupService>.Instance.SqlTable("select GroupCode,GroupName from TT_Workgroup");
			List<CListItem> groupItems = new List<CListItem>();
			int j = 0;
			while (j < groupTable.Rows.Count)
			{
				groupItems.Add(new CListItem(groupTable.Rows[j]["GroupName"].ToString(), groupTable.Rows[j]["GroupCode"].ToString()));
				j++;
			}
			// EditValue of the group lookup is then the GroupCode that GetConditionSql compares
			// with WorkgroupID.
			this.txtGroupCode.BindDictItems(groupItems, "");
			// Loads the station list for the picker, whose CustomStationValue GetConditionSql
			// reads.
			this.txtEAddress.BindData();
		}

		private void winGridView1_OnRefresh(object sender, EventArgs e)
		{
			// Reruns the query with the current filter controls and any advanced condition still
			// in force.
			this.BindData(false);
		}

		/// <summary>
		/// This handler is the audit action, not a delete. It is reached from the grid's delete
		/// menu and from btnAudit_Click. It audits only the focused row of table tf_stationTruck.
		/// </summary>
		private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
		{
			// Only the unloading detail query selects a.ID, so in other modes no usable ID is
			// found and the not-found tip is shown.
			string focusedRowCellDisplayText = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
			if (string.IsNullOrEmpty(focusedRowCellDisplayText))
			{
				MessageDxUtil.ShowTips("记录不存在！");
			}
			else
			{
				string focusedRowCellDisplayText2 = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("UNLOADFEESTATE");
				// The cell can hold either the raw "0" or the "未审核" text set by
				// CustomColumnDisplayText, so both count as unaudited.
				if (focusedRowCellDisplayText2 != "未审核" && focusedRowCellDisplayText2 != "0")
				{
					MessageDxUtil.ShowTips("该记录不需要审核!");
				}
				else
				{
					// Answering No leaves the row unchanged and skips the reload.
					if (MessageDxUtil.ShowYesNoAndTips("您确定审核选定的记录么？") == DialogResult.No)
					{
						return;
					}
					// A null FullName is stored as an empty auditor name.
					string auditer = (base.LoginUserInfo.FullName ?? "").Replace("'", "''");
					// The extra UnloadFeeState='0' condition makes the update a no-op on rows that
					// are already audited, so two users auditing the same row change it only once.
					// Quotes are doubled in both values so they stay inside the SQL string
					// literals.
					int updatedRows = CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update tf_stationTruck set UnloadFeeState='1',UnloadFeeAuditer='" + auditer + "',UnloadFeeAuditDate=getdate() where UnloadFeeState='0' and id='" + focusedRowCellDisplayText.Replace("'", "''") + "'", null);
					// A count of zero means the row was already audited or is gone. Returning here
					// skips the reload, so the grid keeps what the user saw.
					if (updatedRows > 0)
					{
						MessageDxUtil.ShowTips("审核成功！");
					}
					else
					{
						MessageDxUtil.ShowTips("审核失败，请确认记录的审核状态！");
						return;
					}
					// Reloading refreshes the state column. For unloading, FactFee and FactFee2
					// count only at state '1', so the audited row's fee now enters the totals.
					this.BindData(false);
				}
			}
		}

		/// <summary>
		/// Opens FrmEditTruckInfo for the focused row's ID. Rows with no ID are ignored without a
		/// message.
		/// </summary>
		private void winGridView1_OnEditSelected(object sender, EventArgs e)
		{
			string focusedRowCellDisplayText = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
			if (!string.IsNullOrEmpty(focusedRowCellDisplayText))
			{
				FrmEditTruckInfo frmEditTruckInfo = new FrmEditTruckInfo();
				frmEditTruckInfo.ID = focusedRowCellDisplayText;
				frmEditTruckInfo.OnDataSaved += new EventHandler(this.dlg_OnDataSaved);
				// The edit form gets the same user and function rights as this form.
				frmEditTruckInfo.InitFunction(base.LoginUserInfo, base.FunctionDict);
				// The grid is reloaded only when the dialog closes with OK. Any other result
				// leaves the grid as it was.
				if (DialogResult.OK == frmEditTruckInfo.ShowDialog())
				{
					this.BindData(false);
				}
			}
		}

		/// <summary>
		/// Called when FrmEditTruckInfo raises OnDataSaved. It reloads with the current filters.
		/// </summary>
		private void dlg_OnDataSaved(object sender, EventArgs e)
		{
			this.BindData(false);
		}

		private void winGridView1_OnAddNew(object sender, EventArgs e)
		{
			// Null sender and arguments are passed, since btnAddNew_Click uses neither.
			this.btnAddNew_Click(null, null);
		}

		private void winGridView1_OnStartExport(object sender, EventArgs e)
		{
			string conditionSql = this.GetConditionSql();
			this.winGridView1.AllToExport = CallerFactory<ITruckInfoService>.Instance.FindToDataTable(conditionSql);
		}

		/// <summary>
		/// Returns the WHERE body without the keyword. The date range is always added, and the fee
		/// type decides which date column and which station column are filtered. Example for 卸车
		/// with group G1 and no worker or station: the group condition, then " and
		/// SignDate&gt;='start' and SignDate&lt;'end plus one second' ".
		/// </summary>
		private string GetConditionSql()
		{
			// A condition from the advanced dialog replaces the type, group and audit-state
			// filters. The worker, date range and station filters are still appended after it.
			SearchCondition searchCondition = this.advanceCondition;
			if (searchCondition == null)
			{
				searchCondition = new SearchCondition();
				// Loading keeps only rows with a positive loading fee, and unloading only rows
				// with a positive unloading fee. The three new fee types add no fee condition
				// here, because FeeType filters them further down.
				if (this.txtType.Text == "装车")
				{
					searchCondition.AddCondition("FactLoadFee", 0, SqlOperator.MoreThan);
				}
				else if (this.txtType.Text == "卸车")
				{
					searchCondition.AddCondition("FactUnloadFee", 0, SqlOperator.MoreThan);
				}
				if (this.txtGroupCode.EditValue != null && this.txtGroupCode.EditValue.ToString() != "")
				{
					searchCondition.AddCondition("WorkgroupID", this.txtGroupCode.EditValue.ToString(), SqlOperator.Equal);
				}
				// An empty audit state adds no filter, and only the two listed texts map to the
				// stored codes "0" and "1".
				if (this.txtAuditState.Text != "")
				{
					if (this.txtAuditState.Text == "未审核")
					{
						searchCondition.AddCondition("UnloadFeeState", "0", SqlOperator.Equal);
					}
					else if (this.txtAuditState.Text == "已审核")
					{
						searchCondition.AddCondition("UnloadFeeState", "1", SqlOperator.Equal);
					}
				}
			}
			// BuildConditionSql begins with "Where", but BindData adds its own " where ", so the
			// keyword is stripped here. The worker, date and station clauses below all start with
			// " and ".
			string conditionSql = searchCondition.BuildConditionSql().Replace("Where", "");
			if (this.txtWorkCode.EditValue != null && this.txtWorkCode.EditValue.ToString() != "")
			{
				// Both the code and the stored list are wrapped in commas, so only a whole entry
				// matches. Example: code 12 matches ",3,12,5," but not ",112,".
				conditionSql = conditionSql + " and charindex('," + this.txtWorkCode.EditValue.ToString().Replace("'", "''") + ",',','+WorkerCode+',' )>0";
			}
			// Only the start date text is used as typed. The end date is parsed and reformatted
			// below.
			string startDate = this.txtDate1.Text.Replace("'", "''");
			if (this.txtType.Text == "装车")
			{
				// The upper bound is the end time plus one second with a strict "<", so the whole
				// shown end second is included. Example: end 14:35:10 gives < 14:35:11, so a row
				// stamped 14:35:10.5 matches.
				conditionSql = string.Concat(new string[]
				{
					conditionSql,
					" and LDate>='",
					startDate,
					"' and LDate<'",
					this.txtDate2.Text.ToDateTime().AddSeconds(1.0).ToString("yyyy-MM-dd HH:mm:ss"),
					"' "
				});
				// Loading is filtered by arrival station, while unloading is filtered by sending
				// station. This matches the label switch in txtType_SelectedIndexChanged.
				if (this.txtEAddress.CustomStationValue != "")
				{
					conditionSql = conditionSql + " and ArriveStation='" + this.txtEAddress.CustomStationValue.Replace("'", "''") + "'";
				}
			}
			else if (this.txtType.Text == "卸车")
			{
				conditionSql = string.Concat(new string[]
				{
					conditionSql,
					" and SignDate>='",
					startDate,
					"' and SignDate<'",
					this.txtDate2.Text.ToDateTime().AddSeconds(1.0).ToString("yyyy-MM-dd HH:mm:ss"),
					"' "
				});
				if (this.txtEAddress.CustomStationValue != "")
				{
					conditionSql = conditionSql + " and SendStation='" + this.txtEAddress.CustomStationValue.Replace("'", "''") + "'";
				}
			}
			else
			{
				// All types other than loading filter on SignDate.
				conditionSql = string.Concat(new string[]
				{
					conditionSql,
					" and SignDate>='",
					startDate,
					"' and SignDate<'",
					this.txtDate2.Text.ToDateTime().AddSeconds(1.0).ToString("yyyy-MM-dd HH:mm:ss"),
					"' "
				});
				// Each new fee type maps to its own FeeType code. Among the combo's items, the
				// only type left for the last else is 卸车费新.
				if (this.txtType.Text == "转运费")
				{
					conditionSql += " and FeeType='ZYF'";
				}
				else if (this.txtType.Text == "装车费新")
				{
					conditionSql += " and FeeType='ZCF'";
				}
				else
				{
					conditionSql += " and FeeType='XCF'";
				}
				if (this.txtEAddress.CustomStationValue != "")
				{
					conditionSql = conditionSql + " and SendStation='" + this.txtEAddress.CustomStationValue.Replace("'", "''") + "'";
				}
			}
			return conditionSql;
		}

		/// <summary>
		/// When FormLoad is true, this only sets up the columns and binds an empty grid. No query
		/// runs until the user searches.
		/// </summary>
		private void BindData(bool FormLoad = false)
		{
			// The column list must match the aliases of the SELECT built below for the same type
			// and search mode. Otherwise the grid leaves those columns out.
			this.winGridView1.DisplayColumns = "type,LDate,SignDate,trucknum,TruckCard,startstation,endstation,Carriage,SignCheckCarriage,WorkgroupID,GroupName,WorkerNum,WorkerCode,WorkersName,FactFee,pjfee,Remark,FactFee2";
			// The default column list serves loading detail and all summary modes. Columns missing
			// from a summary result are simply not shown.
			if (this.txtSearchType.Text == "明细查询" && this.txtType.Text == "卸车")
			{
				this.winGridView1.DisplayColumns = "type,LDate,SignDate,trucknum,TruckCard,Driver,startstation,endstation,Carriage,SignCheckCarriage,WorkgroupID,GroupName,WorkerNum,WorkerCode,WorkersName,FactFee,pjfee,Remark,FactFee2,UnloadFeeState,UnloadFeeAuditDate,UnloadFeeAuditer,IsPayCash,PayBillCode";
			}
			else if (this.txtSearchType.Text == "明细查询" && (this.txtType.Text == "转运费" || this.txtType.Text == "装车费新" || this.txtType.Text == "卸车费新"))
			{
				this.winGridView1.DisplayColumns = "type,TruckNum,SignDate,WorkgroupID,GroupName,WorkerNum,WorkerCode,WorkersName,pjfee,Remark,FactFee2,UnloadFeeState,UnloadFeeAuditDate,UnloadFeeAuditer";
			}
			// Aliases map field names to the Chinese column headers shown in the grid and its
			// print output.
			this.winGridView1.AddColumnAlias("type", "类型");
			this.winGridView1.AddColumnAlias("LDate", "出库日期");
			this.winGridView1.AddColumnAlias("SignDate", "回签日期");
			this.winGridView1.AddColumnAlias("trucknum", "单号");
			this.winGridView1.AddColumnAlias("TruckCard", "车牌号");
			this.winGridView1.AddColumnAlias("startstation", "起运站");
			this.winGridView1.AddColumnAlias("endstation", "到达站");
			this.winGridView1.AddColumnAlias("TruckCard", "车牌号");
			this.winGridView1.AddColumnAlias("Carriage", "本单运费");
			this.winGridView1.AddColumnAlias("SignCheckCarriage", "手核运费");
			this.winGridView1.AddColumnAlias("WorkgroupID", "装卸组");
			this.winGridView1.AddColumnAlias("GroupName", "名称");
			this.winGridView1.AddColumnAlias("WorkerNum", "人数");
			this.winGridView1.AddColumnAlias("WorkerCode", "工号");
			this.winGridView1.AddColumnAlias("WorkersName", "装卸人员");
			this.winGridView1.AddColumnAlias("FactFee", "装卸费");
			this.winGridView1.AddColumnAlias("pjfee", "平均每人装卸费");
			this.winGridView1.AddColumnAlias("Remark", "单据备注");
			this.winGridView1.AddColumnAlias("FactFee2", "装卸费2");
			this.winGridView1.AddColumnAlias("UnloadFeeState", "审核状态");
			this.winGridView1.AddColumnAlias("Driver", "司机");
			this.winGridView1.AddColumnAlias("UnloadFeeAuditDate", "审核时间");
			this.winGridView1.AddColumnAlias("UnloadFeeAuditer", "审核人");
			this.winGridView1.AddColumnAlias("IsPayCash", "领现金");
			this.winGridView1.AddColumnAlias("PayBillCode", "领款单");
			// The form-load path stops after the layout and title are set, before any SQL is
			// built.
			if (FormLoad)
			{
				this.winGridView1.BindEmptyData();
				this.winGridView1.PrintTitle = "装卸费统计";
				return;
			}
			// GetConditionSql reads the filter controls now, so a search uses their values at
			// click time.
			string conditionSql = this.GetConditionSql();
			string selectColumns = "";
			string fromTables = "";
			// Detail queries sort newest truck number first. The station summary replaces this
			// order below.
			string orderBy = "TruckNum";
			string cmdText = "";
			// The type picks the source table: loading reads TF_HQTruck, unloading reads
			// TF_StationTruck, and the three new types read TFin_StationTruckScanFee. Each is
			// left-joined to TT_Workgroup, so rows whose group code has no match are kept with an
			// empty GroupName.
			if (this.txtType.Text == "装车")
			{
				if (this.txtSearchType.Text == "明细查询")
				{
					// When WorkerNum is 0, pjfee is the whole fee, so there is no divide by zero.
					// Example: fee 300 with 3 workers gives 100, and with 0 workers gives 300.
					selectColumns = "'装车' as type,LDate,'' as SignDate,TruckNum,TruckCard,SendStation as startstation,ArriveStation as endstation,TruckCard,a.FeeTotal as Carriage,a.SignCheckCarriage,WorkgroupID,GroupName,WorkerNum,WorkerCode,WorkersName,FactLoadFee as FactFee,case WorkerNum when 0 then FactLoadFee else FactLoadFee/WorkerNum end as pjfee,Remark,FactLoadFee2 as FactFee2";
				}
				else if (this.txtSearchType.Text == "网点汇总")
				{
					// Station summary sums the freight and fee columns per station pair and group,
					// and has no per-person or worker columns.
					selectColumns = "'装车' as type,SendStation as startstation,ArriveStation as endstation,sum(a.FeeTotal) as Carriage,sum(a.SignCheckCarriage) SignCheckCarriage,WorkgroupID,GroupName,sum(FactLoadFee) as FactFee,sum(FactLoadFee2) as FactFee2";
				}
				else if (this.txtSearchType.Text == "日期汇总")
				{
					// Style 121 gives the ODBC canonical text, and varchar(10) keeps only its date
					// part. So rows group per calendar day, and the day is returned under the name
					// LDate.
					selectColumns = "'装车' as type,convert(varchar(10),LDate,121) LDate,sum(a.FeeTotal) as Carriage,sum(a.SignCheckCarriage) SignCheckCarriage,WorkgroupID,GroupName,sum(FactLoadFee) as FactFee,sum(FactLoadFee2) as FactFee2";
				}
				fromTables = "TF_HQTruck a left join TT_Workgroup b on a.WorkgroupID=b.GroupCode";
			}
			else if (this.txtType.Text == "卸车")
			{
				if (this.txtSearchType.Text == "明细查询")
				{
					// For unloading detail, FactFee and FactFee2 count only once UnloadFeeState is
					// '1'. The pjfee average uses the fee whatever the state. The WorkerNum 0 case
					// returns the whole fee, so there is no divide by zero.
					selectColumns = "'卸车' as type,LDate,SignDate,trucknum,TruckCard,SendStation as startstation,ArriveStation as endstation,TruckCard,a.FeeTotal as Carriage,a.SignCheckCarriage,WorkgroupID,GroupName,WorkerNum,WorkerCode,WorkersName,Case when UnloadFeeState = '1' then FactUnloadFee else 0 end as FactFee,case WorkerNum when 0 then FactUnloadFee else FactUnloadFee/WorkerNum end as pjfee,Remark,Case when UnloadFeeState = '1' then FactUnloadFee2 else 0 end as FactFee2,UnloadFeeState,a.ID,a.Driver,UnloadFeeAuditDate,UnloadFeeAuditer,IsPayCash,PayBillCode";
				}
				else if (this.txtSearchType.Text == "网点汇总")
				{
					selectColumns = "'卸车' as type,SendStation as startstation,ArriveStation as endstation,sum(a.FeeTotal) as Carriage,sum(a.SignCheckCarriage) SignCheckCarriage,WorkgroupID,GroupName,sum(Case when UnloadFeeState = '1' then FactUnloadFee else 0 end) as FactFee,sum(Case when UnloadFeeState = '1' then FactUnloadFee2 else 0 end) as FactFee2";
				}
				else if (this.txtSearchType.Text == "日期汇总")
				{
					// Unloading groups by sign-back day but still aliases it as LDate, so the grid
					// and the export read one column name for both types.
					selectColumns = "'卸车' as type,convert(varchar(10),SignDate,121) LDate,sum(a.FeeTotal) as Carriage,sum(a.SignCheckCarriage) SignCheckCarriage,WorkgroupID,GroupName,sum(Case when UnloadFeeState = '1' then FactUnloadFee else 0 end) as FactFee,sum(Case when UnloadFeeState = '1' then FactUnloadFee2 else 0 end) as FactFee2";
				}
				fromTables = "TF_StationTruck a left join TT_Workgroup b on a.WorkgroupID=b.GroupCode";
			}
			else if (this.txtType.Text == "转运费")
			{
				if (this.txtSearchType.Text == "明细查询")
				{
					// The new types take SumUnloadFee as FactFee2 and select no FactFee, Carriage
					// or SignCheckCarriage. This is why the totals and exports below check for
					// those columns.
					selectColumns = "'转运费' as type,trucknum,SignDate,WorkgroupID,GroupName,WorkerNum,WorkerCode,WorkersName,SumUnloadFee as FactFee2,SumUnloadFee/WorkerNum as pjfee";
				}
				else if (this.txtSearchType.Text == "日期汇总")
				{
					selectColumns = "'转运费' as type,convert(varchar(10),SignDate,121) LDate,WorkgroupID,GroupName,sum(SumUnloadFee) as FactFee2";
				}
				fromTables = "TFin_StationTruckScanFee a left join TT_Workgroup b on a.WorkgroupID=b.GroupCode";
			}
			else if (this.txtType.Text == "装车费新")
			{
				if (this.txtSearchType.Text == "明细查询")
				{
					selectColumns = "'装车费新' as type,trucknum,SignDate,WorkgroupID,GroupName,WorkerNum,WorkerCode,WorkersName,SumUnloadFee as FactFee2,SumUnloadFee/WorkerNum as pjfee";
				}
				else if (this.txtSearchType.Text == "日期汇总")
				{
					selectColumns = "'装车费新' as type,convert(varchar(10),SignDate,121) LDate,WorkgroupID,GroupName,sum(SumUnloadFee) as FactFee2";
				}
				fromTables = "TFin_StationTruckScanFee a left join TT_Workgroup b on a.WorkgroupID=b.GroupCode";
			}
			else if (this.txtType.Text == "卸车费新")
			{
				if (this.txtSearchType.Text == "明细查询")
				{
					selectColumns = "'卸车费新' as type,trucknum,SignDate,WorkgroupID,GroupName,WorkerNum,WorkerCode,WorkersName,SumUnloadFee as FactFee2,SumUnloadFee/WorkerNum as pjfee";
				}
				else if (this.txtSearchType.Text == "日期汇总")
				{
					selectColumns = "'卸车费新' as type,convert(varchar(10),SignDate,121) LDate,WorkgroupID,GroupName,sum(SumUnloadFee) as FactFee2";
				}
				fromTables = "TFin_StationTruckScanFee a left join TT_Workgroup b on a.WorkgroupID=b.GroupCode";
			}
			// The same select, from, where and order pieces are joined for every mode. Only the
			// summary modes add a group by.
			if (this.txtSearchType.Text == "明细查询")
			{
				this.searchtype = "明细查询";
				cmdText = string.Concat(new string[]
				{
					cmdText,
					"select ",
					selectColumns,
					" from ",
					fromTables,
					" where ",
					conditionSql,
					" order by ",
					orderBy,
					" desc"
				});
			}
			else if (this.txtSearchType.Text == "网点汇总")
			{
				this.searchtype = "网点汇总";
				// Rows are grouped per sending/arriving station and work group, then ordered by
				// sending station and group.
				orderBy = "SendStation,WorkgroupID";
				// GroupName is in the group by so it can be selected next to the sums.
				cmdText = string.Concat(new string[]
				{
					cmdText,
					"select ",
					selectColumns,
					" from ",
					fromTables,
					" where ",
					conditionSql,
					" group by SendStation,ArriveStation,WorkgroupID,GroupName order by ",
					orderBy,
					" desc"
				});
			}
			else if (this.txtSearchType.Text == "日期汇总")
			{
				this.searchtype = "日期汇总";
				// Only loading groups by LDate. Unloading and the new types all group by SignDate,
				// so the last two branches build the same SQL around different select lists.
				if (this.txtType.Text == "装车")
				{
					cmdText = string.Concat(new string[]
					{
						cmdText,
						"select ",
						selectColumns,
						" from ",
						fromTables,
						" where ",
						conditionSql,
						" group by convert(varchar(10),LDate,121),WorkgroupID,GroupName order by convert(varchar(10),LDate,121),WorkgroupID desc"
					});
				}
				else if (this.txtType.Text == "卸车")
				{
					cmdText = string.Concat(new string[]
					{
						cmdText,
						"select ",
						selectColumns,
						" from ",
						fromTables,
						" where ",
						conditionSql,
						" group by convert(varchar(10),SignDate,121),WorkgroupID,GroupName order by convert(varchar(10),SignDate,121),WorkgroupID desc"
					});
				}
				else
				{
					cmdText = string.Concat(new string[]
					{
						cmdText,
						"select ",
						selectColumns,
						" from ",
						fromTables,
						" where ",
						conditionSql,
						" group by convert(varchar(10),SignDate,121),WorkgroupID,GroupName order by convert(varchar(10),SignDate,121),WorkgroupID desc"
					});
				}
			}
			// Every fee type runs through the same SqlTable call, and the result replaces
			// dtImport.
			this.dtImport = CallerFactory<IStationTruckService>.Instance.SqlTable(cmdText);
			// The new fee types select no Carriage or SignCheckCarriage column, so their freight
			// totals are blanked rather than computed.
			if (this.txtType.Text == "转运费" || this.txtType.Text == "装车费新" || this.txtType.Text == "卸车费新")
			{
				this.lblcarriage.Text = "";
				this.lblbalanceCarriage.Text = "";
			}
			else
			{
				// DataTable.Compute returns DBNull when there are no rows, which shows as empty
				// text.
				this.lblcarriage.Text = this.dtImport.Compute("sum(Carriage)", "").ToString();
				this.lblbalanceCarriage.Text = this.dtImport.Compute("sum(SignCheckCarriage)", "").ToString();
			}
			// Every select list built above names FactFee2, so this total works in all modes.
			this.lblhj.Text = this.dtImport.Compute("sum(FactFee2)", "").ToString();
			if (this.txtSearchType.Text == "明细查询")
			{
				this.lblPjhj.Text = this.dtImport.Compute("sum(pjfee)", "").ToString();
			}
			else
			{
				// Summary modes have no pjfee column, so the per-person total is shown as 0.
				this.lblPjhj.Text = "0";
			}
			// Assigning the new table raises DataSourceChanged, which resets the column widths
			// before the footer sums are set.
			this.winGridView1.DataSource = this.dtImport;
			this.winGridView1.gridView1.OptionsView.ShowFooter = true;
			// Only loading and unloading queries return Carriage, SignCheckCarriage and FactFee,
			// so footer sums for them are set only then.
			if (this.txtType.Text == "卸车" || this.txtType.Text == "装车")
			{
				// Columns are indexed by upper-case field name, the same form the width and
				// display handlers use.
				this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
				this.winGridView1.gridView1.Columns["SignCheckCarriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
				this.winGridView1.gridView1.Columns["FactFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
			}
			// Footer sums cover the same columns as the labels above, except that pjfee is summed
			// only in detail mode.
			this.winGridView1.gridView1.Columns["FactFee2".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
			// ToUpper does not change these Chinese characters, so this is the same test as for
			// detail mode.
			if (this.txtSearchType.Text == "明细查询".ToUpper())
			{
				this.winGridView1.gridView1.Columns["pjfee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
			}
			// With no rows, this returns before column best-fit and the print title are set.
			if (!(this.dtImport.Rows.Count > 0))
			{
				MessageDxUtil.ShowTips("无查询记录！");
				return;
			}
			// BestFit replaces the fixed widths set in DataSourceChanged whenever rows exist.
			for (int i = 0; i < this.winGridView1.gridView1.Columns.Count; i++)
			{
				this.winGridView1.gridView1.Columns[i].BestFit();
			}
			this.winGridView1.PrintTitle = "装卸费统计";
		}

		/// <summary>
		/// Checks the type and mode, sets whether auditing is allowed, then runs BindData.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// A plain search drops any condition from the advanced dialog, so the on-screen
			// filters apply again.
			this.advanceCondition = null;
			if (this.txtType.Text == "")
			{
				MessageDxUtil.ShowTips("请选择类型！");
				return;
			}
			// No station-summary select list is built for the new fee types, so that combination
			// is refused before any query.
			if (this.txtSearchType.Text == "网点汇总" && (this.txtType.Text == "转运费" || this.txtType.Text == "装车费新" || this.txtType.Text == "卸车费新"))
			{
				MessageDxUtil.ShowWarning(this.txtType.Text + "不能按网点汇总");
				return;
			}
			// Auditing is enabled only for unloading detail, the only query that returns ID and
			// UnloadFeeState.
			if (this.txtSearchType.Text == "明细查询" && this.txtType.Text == "卸车")
			{
				this.btnAudit.Enabled = true;
			}
			else
			{
				this.btnAudit.Enabled = false;
			}
			// This always runs the query with the on-screen filters, because advanceCondition was
			// cleared above.
			this.BindData(false);
		}

		/// <summary>
		/// Opens a blank FrmEditTruckInfo with no ID set. The grid reloads when the dialog returns
		/// OK.
		/// </summary>
		private void btnAddNew_Click(object sender, EventArgs e)
		{
			FrmEditTruckInfo frmEditTruckInfo = new FrmEditTruckInfo();
			frmEditTruckInfo.OnDataSaved += new EventHandler(this.dlg_OnDataSaved);
			frmEditTruckInfo.InitFunction(base.LoginUserInfo, base.FunctionDict);
			if (DialogResult.OK == frmEditTruckInfo.ShowDialog())
			{
				this.BindData(false);
			}
		}

		private void SearchControl_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.btnSearch_Click(null, null);
			}
		}

		private void ExcelData_OnRefreshData(object sender, EventArgs e)
		{
			this.BindData(false);
		}

		/// <summary>
		/// This maps one spreadsheet row, by its Chinese headers, onto a truck record and inserts
		/// it. Numbers that cannot be parsed become 0.
		/// </summary>
		private bool ExcelData_OnDataSave(DataRow dr)
		{
			bool result = false;
			DateTime d = Convert.ToDateTime("1900-01-01");
			TruckInfoInfo truckInfoInfo = new TruckInfoInfo();
			truckInfoInfo.HQStationID = dr["所属分拣中心"].ToString();
			truckInfoInfo.StationID = dr["所属网点"].ToString();
			truckInfoInfo.TruckType = dr["类型[所有人](公司/网点/社会) "].ToString();
			truckInfoInfo.Brand = dr["车辆品牌"].ToString();
			truckInfoInfo.TruckModel = dr["车型"].ToString();
			truckInfoInfo.TruckCode = dr["车牌号"].ToString();
			truckInfoInfo.TruckLength = dr["车长"].ToString();
			truckInfoInfo.Squares = dr["方数"].ToString().ToDecimal(new decimal?(0m));
			truckInfoInfo.Load = dr["载重"].ToString().ToDecimal(new decimal?(0m));
			truckInfoInfo.EnqineNum = dr["发动机号"].ToString();
			truckInfoInfo.FrameNum = dr["车架号"].ToString();
			truckInfoInfo.YYZCode = dr["营运证"].ToString();
			DateTime value;
			// A date is set only if it parses and falls after 1900-01-01. Otherwise the field
			// stays null.
			if (DateTime.TryParse(dr["购入日期"].ToString(), out value) && value > d)
			{
				truckInfoInfo.BuyDate = new DateTime?(value);
			}
			truckInfoInfo.Owner = dr["车主"].ToString();
			truckInfoInfo.Remark = dr["备注"].ToString();
			if (DateTime.TryParse(dr["交强险到期"].ToString(), out value) && value > d)
			{
				truckInfoInfo.JQXDate = new DateTime?(value);
			}
			if (DateTime.TryParse(dr["机动车辆险到期"].ToString(), out value) && value > d)
			{
				truckInfoInfo.JDCLXDate = new DateTime?(value);
			}
			if (DateTime.TryParse(dr["年审到期"].ToString(), out value) && value > d)
			{
				truckInfoInfo.NSDate = new DateTime?(value);
			}
			if (DateTime.TryParse(dr["营运证到期"].ToString(), out value) && value > d)
			{
				truckInfoInfo.YYZDate = new DateTime?(value);
			}
			if (DateTime.TryParse(dr["二级维护到期"].ToString(), out value) && value > d)
			{
				truckInfoInfo.EJWHDate = new DateTime?(value);
			}
			if (DateTime.TryParse(dr["技术评定到期"].ToString(), out value) && value > d)
			{
				truckInfoInfo.JSPDDate = new DateTime?(value);
			}
			if (DateTime.TryParse(dr["货运险到期"].ToString(), out value) && value > d)
			{
				truckInfoInfo.HYXDate = new DateTime?(value);
			}
			result = CallerFactory<ITruckInfoService>.Instance.Insert(truckInfoInfo);
			return result;
		}

		private void btnAdvanceSearch_Click(object sender, EventArgs e)
		{
			// The dialog is built once and reused, so its conditions stay between openings.
			if (this.dlg == null)
			{
				this.dlg = new FrmAdvanceSearch();
				this.dlg.FieldTypeTable = CallerFactory<ITruckInfoService>.Instance.GetFieldTypeList();
				this.dlg.ColumnNameAlias = CallerFactory<ITruckInfoService>.Instance.GetColumnNameAlias();
				this.dlg.DisplayColumns = "HQStationID,StationID,TruckType,Brand,TruckModel,TruckCode,TruckLength,Squares,Load,EnqineNum,FrameNum,YYZCode,BuyDate,Owner,Remark,JQXDate,JDCLXDate,NSDate,YYZDate,EJWHDate,JSPDDate,HYXDate";
				this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);
			}
			this.dlg.ShowDialog();
		}

		/// <summary>
		/// A new advanced condition starts a query at once and stays in force until the next plain
		/// search.
		/// </summary>
		private void dlg_ConditionChanged(SearchCondition condition)
		{
			// The audit button keeps whatever enabled state the last plain search gave it.
			this.advanceCondition = condition;
			this.BindData(false);
		}

		/// <summary>
		/// Copies dtImport into a table with Chinese headers laid out for the last search mode, and
		/// writes it as an .xls file. Station IDs become names through CityListDataTable, the same
		/// as in the grid.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			// The suggested file name carries today's date as yyyyMMdd. An empty result means the
			// save dialog was cancelled.
			string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "装卸费统计-" + DateTime.Now.ToString("yyyyMMdd")));
			if (!string.IsNullOrEmpty(fileName))
			{
				// This branches on searchtype from the last query, not the current combo box, so
				// the export layout matches the columns actually in dtImport.
				if (this.searchtype == "明细查询")
				{
					// The presence of Carriage tells loading and unloading detail apart from the
					// new fee types' detail, which lacks freight columns.
					if (this.dtImport != null && this.dtImport.Columns.Contains("Carriage"))
					{
						DataTable dataTable = DataTableHelper.CreateTable("序号|int,类型,出库日期,回签日期,单号,车牌号,起运站,到达站,本单运费,手核运费,装卸组,名称,人数,工号,装卸人员,装卸费,平均每人装卸费,单据备注,装卸费2");
						int serialNo = 1;
						// With no rows, no file is written and nothing is reported.
						if (this.dtImport != null && this.dtImport.Rows.Count > 0)
						{
							for (int i = 0; i < this.dtImport.Rows.Count; i++)
							{
								DataRow dataRow = dataTable.NewRow();
								// Serial numbers start at 1 and follow the row order of dtImport,
								// which is the query's sort order.
								dataRow["序号"] = serialNo++;
								dataRow["类型"] = this.dtImport.Rows[i]["type"].ToString();
								dataRow["出库日期"] = this.dtImport.Rows[i]["LDate"].ToString();
								dataRow["回签日期"] = this.dtImport.Rows[i]["SignDate"].ToString();
								dataRow["单号"] = this.dtImport.Rows[i]["trucknum"].ToString();
								dataRow["车牌号"] = this.dtImport.Rows[i]["TruckCard"].ToString();
								// Station IDs are exported as names, as in the grid. An unknown ID
								// leaves the cell empty.
								DataRow[] startStationRows = base.CityListDataTable.Select("StationID='" + this.dtImport.Rows[i]["startstation"].ToString() + "'");
								if (startStationRows.Length > 0)
								{
									dataRow["起运站"] = startStationRows[0]["StationName"].ToString();
								}
								DataRow[] endStationRows = base.CityListDataTable.Select("StationID='" + this.dtImport.Rows[i]["endstation"].ToString() + "'");
								if (endStationRows.Length > 0)
								{
									dataRow["到达站"] = endStationRows[0]["StationName"].ToString();
								}
								dataRow["本单运费"] = this.dtImport.Rows[i]["Carriage"].ToString();
								dataRow["手核运费"] = this.dtImport.Rows[i]["SignCheckCarriage"].ToString();
								dataRow["装卸组"] = this.dtImport.Rows[i]["WorkgroupID"].ToString();
								dataRow["名称"] = this.dtImport.Rows[i]["GroupName"].ToString();
								dataRow["人数"] = this.dtImport.Rows[i]["WorkerNum"].ToString();
								dataRow["工号"] = this.dtImport.Rows[i]["WorkerCode"].ToString();
								dataRow["装卸人员"] = this.dtImport.Rows[i]["WorkersName"].ToString();
								dataRow["装卸费"] = this.dtImport.Rows[i]["FactFee"].ToString();
								dataRow["平均每人装卸费"] = this.dtImport.Rows[i]["pjfee"].ToString();
								dataRow["单据备注"] = this.dtImport.Rows[i]["Remark"].ToString();
								dataRow["装卸费2"] = this.dtImport.Rows[i]["FactFee2"].ToString();
								dataTable.Rows.Add(dataRow);
							}
							try
							{
								string errorMessage = "";
								// The helper reports problems through errorMessage. Only an empty
								// message counts as success.
								AsposeExcelTools.DataTableToExcel2(dataTable, fileName, out errorMessage);
								if (!string.IsNullOrEmpty(errorMessage))
								{
									MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMessage));
								}
								else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
								{
									// Opens the saved file with the program registered for .xls
									// files.
									Process.Start(fileName);
								}
							}
							catch (Exception ex)
							{
								// Exceptions from writing or opening the file are logged and
								// shown, and the form stays usable.
								LogTextHelper.Error(ex);
								MessageDxUtil.ShowError(ex.Message);
							}
							// Returning after the write skips the later mode branches. A detail
							// export with no rows also writes nothing.
							return;
						}
					}
					else
					{
						// The new fee types have no FactFee or freight columns, so their FactFee2
						// goes into the 装卸费 column.
						DataTable dataTable = DataTableHelper.CreateTable("序号|int,类型,回签日期,单号,装卸组,名称,人数,工号,装卸人员,装卸费,平均每人装卸费");
						int serialNo = 1;
						if (this.dtImport != null && this.dtImport.Rows.Count > 0)
						{
							for (int i = 0; i < this.dtImport.Rows.Count; i++)
							{
								DataRow dataRow = dataTable.NewRow();
								dataRow["序号"] = serialNo++;
								dataRow["类型"] = this.dtImport.Rows[i]["type"].ToString();
								dataRow["回签日期"] = this.dtImport.Rows[i]["SignDate"].ToString();
								dataRow["单号"] = this.dtImport.Rows[i]["trucknum"].ToString();
								dataRow["装卸组"] = this.dtImport.Rows[i]["WorkgroupID"].ToString();
								dataRow["名称"] = this.dtImport.Rows[i]["GroupName"].ToString();
								dataRow["人数"] = this.dtImport.Rows[i]["WorkerNum"].ToString();
								dataRow["工号"] = this.dtImport.Rows[i]["WorkerCode"].ToString();
								dataRow["装卸人员"] = this.dtImport.Rows[i]["WorkersName"].ToString();
								dataRow["平均每人装卸费"] = this.dtImport.Rows[i]["pjfee"].ToString();
								dataRow["装卸费"] = this.dtImport.Rows[i]["FactFee2"].ToString();
								dataTable.Rows.Add(dataRow);
							}
							try
							{
								string errorMessage = "";
								AsposeExcelTools.DataTableToExcel2(dataTable, fileName, out errorMessage);
								if (!string.IsNullOrEmpty(errorMessage))
								{
									MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMessage));
								}
								else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
								{
									Process.Start(fileName);
								}
							}
							catch (Exception ex)
							{
								LogTextHelper.Error(ex);
								MessageDxUtil.ShowError(ex.Message);
							}
							return;
						}
					}
				}
				else if (this.searchtype == "网点汇总")
				{
					// Station summaries are reached through btnSearch only for loading and
					// unloading, so Carriage and FactFee are read without a check.
					DataTable dataTable = DataTableHelper.CreateTable("序号|int,起运站,到达站,本单运费,手核运费,装卸组,名称,装卸费,装卸费2");
					int serialNo = 1;
					if (this.dtImport != null && this.dtImport.Rows.Count > 0)
					{
						for (int i = 0; i < this.dtImport.Rows.Count; i++)
						{
							DataRow dataRow = dataTable.NewRow();
							dataRow["序号"] = serialNo++;
							DataRow[] startStationRows = base.CityListDataTable.Select("StationID='" + this.dtImport.Rows[i]["startstation"].ToString() + "'");
							if (startStationRows.Length > 0)
							{
								dataRow["起运站"] = startStationRows[0]["StationName"].ToString();
							}
							DataRow[] endStationRows = base.CityListDataTable.Select("StationID='" + this.dtImport.Rows[i]["endstation"].ToString() + "'");
							if (endStationRows.Length > 0)
							{
								dataRow["到达站"] = endStationRows[0]["StationName"].ToString();
							}
							dataRow["本单运费"] = this.dtImport.Rows[i]["Carriage"].ToString();
							dataRow["手核运费"] = this.dtImport.Rows[i]["SignCheckCarriage"].ToString();
							dataRow["装卸组"] = this.dtImport.Rows[i]["WorkgroupID"].ToString();
							dataRow["名称"] = this.dtImport.Rows[i]["GroupName"].ToString();
							dataRow["装卸费"] = this.dtImport.Rows[i]["FactFee"].ToString();
							dataRow["装卸费2"] = this.dtImport.Rows[i]["FactFee2"].ToString();
							dataTable.Rows.Add(dataRow);
						}
						try
						{
							string errorMessage = "";
							AsposeExcelTools.DataTableToExcel2(dataTable, fileName, out errorMessage);
							if (!string.IsNullOrEmpty(errorMessage))
							{
								MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMessage));
							}
							else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
							{
								Process.Start(fileName);
							}
						}
						catch (Exception ex)
						{
							LogTextHelper.Error(ex);
							MessageDxUtil.ShowError(ex.Message);
						}
						return;
					}
				}
				else if (this.searchtype == "日期汇总")
				{
					// Date summaries exist for every fee type, so the freight and FactFee columns
					// are copied only when the query returned them. The new fee types leave those
					// cells empty.
					DataTable dataTable = DataTableHelper.CreateTable("序号|int,日期,本单运费,手核运费,装卸组,名称,装卸费,装卸费2");
					int serialNo = 1;
					if (this.dtImport != null && this.dtImport.Rows.Count > 0)
					{
						for (int i = 0; i < this.dtImport.Rows.Count; i++)
						{
							DataRow dataRow = dataTable.NewRow();
							dataRow["序号"] = serialNo++;
							// DataTable column lookup ignores case when there is no exact match,
							// so "Ldate" finds the LDate alias.
							dataRow["日期"] = this.dtImport.Rows[i]["Ldate"].ToString();
							if (this.dtImport.Columns.Contains("Carriage"))
							{
								dataRow["本单运费"] = this.dtImport.Rows[i]["Carriage"].ToString();
								dataRow["手核运费"] = this.dtImport.Rows[i]["SignCheckCarriage"].ToString();
							}
							dataRow["装卸组"] = this.dtImport.Rows[i]["WorkgroupID"].ToString();
							dataRow["名称"] = this.dtImport.Rows[i]["GroupName"].ToString();
							dataRow["装卸费2"] = this.dtImport.Rows[i]["FactFee2"].ToString();
							if (this.dtImport.Columns.Contains("FactFee"))
							{
								dataRow["装卸费"] = this.dtImport.Rows[i]["FactFee"].ToString();
							}
							dataTable.Rows.Add(dataRow);
						}
						try
						{
							string errorMessage = "";
							AsposeExcelTools.DataTableToExcel2(dataTable, fileName, out errorMessage);
							if (!string.IsNullOrEmpty(errorMessage))
							{
								MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMessage));
							}
							else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
							{
								Process.Start(fileName);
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
		}

		/// <summary>
		/// Runs the same audit as the grid's delete entry, but only when the last query was a
		/// detail search.
		/// </summary>
		private void btnAudit_Click(object sender, EventArgs e)
		{
			// The audit needs the ID of a detail row, so it does nothing in the summary modes.
			if (this.searchtype != "明细查询")
			{
				return;
			}
			this.winGridView1_OnDeleteSelected(null, null);
		}

		private void txtType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The station picker filters on arrival for loading and on sending for all other
			// types, so its caption follows the type.
			if (this.txtType.Text == "装车")
			{
				this.lblStationLable.Text = "到达网点";
				return;
			}
			this.lblStationLable.Text = "发车网点";
		}

		/// <summary>
		/// components owns contextMenuStrip1. The other controls are disposed through the base
		/// form's control tree.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-style setup. It sets the default search mode 明细查询 and type 装车, the date edit
		/// masks, the lookup views and the layout of the filter row, and it wires btnSearch,
		/// btnImport, btnAudit and txtType's change event. The BeginInit and EndInit pairs hold
		/// back layout and property processing until all settings are applied.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmUnLoadFeeState));
			this.btnSearch = new SimpleButton();
			this.layoutControl1 = new LayoutControl();
			this.txtEAddress = new UserStation();
			this.txtAuditState = new ComboBoxEdit();
			this.txtWorkCode = new CustomGridLookUpEdit();
			this.customGridView1 = new CustomGridView();
			this.txtGroupCode = new CustomGridLookUpEdit();
			this.customGridLookUpEdit1View = new CustomGridView();
			this.txtSearchType = new ComboBoxEdit();
			this.txtType = new ComboBoxEdit();
			this.txtDate2 = new DateEdit();
			this.txtDate1 = new DateEdit();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.layoutControlItem5 = new LayoutControlItem();
			this.layoutControlItem6 = new LayoutControlItem();
			this.layoutControlItem4 = new LayoutControlItem();
			this.layoutControlItem8 = new LayoutControlItem();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.lblStationLable = new LayoutControlItem();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.btnImport = new SimpleButton();
			this.labelControl1 = new LabelControl();
			this.lblhj = new LabelControl();
			this.lblPjhj = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.lblbalanceCarriage = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.lblcarriage = new LabelControl();
			this.labelControl6 = new LabelControl();
			this.winGridView1 = new WinGridView();
			this.btnAudit = new SimpleButton();
			this.layoutControl1.BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)this.txtAuditState.Properties).BeginInit();
			((ISupportInitialize)this.txtWorkCode.Properties).BeginInit();
			((ISupportInitialize)this.customGridView1).BeginInit();
			((ISupportInitialize)this.txtGroupCode.Properties).BeginInit();
			((ISupportInitialize)this.customGridLookUpEdit1View).BeginInit();
			((ISupportInitialize)this.txtSearchType.Properties).BeginInit();
			((ISupportInitialize)this.txtType.Properties).BeginInit();
			((ISupportInitialize)this.txtDate2.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)this.txtDate2.Properties).BeginInit();
			((ISupportInitialize)this.txtDate1.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)this.txtDate1.Properties).BeginInit();
			((ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((ISupportInitialize)this.emptySpaceItem1).BeginInit();
			((ISupportInitialize)this.layoutControlItem5).BeginInit();
			((ISupportInitialize)this.layoutControlItem6).BeginInit();
			((ISupportInitialize)this.layoutControlItem4).BeginInit();
			((ISupportInitialize)this.layoutControlItem8).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			((ISupportInitialize)this.layoutControlItem2).BeginInit();
			((ISupportInitialize)this.layoutControlItem3).BeginInit();
			((ISupportInitialize)this.lblStationLable).BeginInit();
			base.SuspendLayout();
			this.btnSearch.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnSearch.Location = new Point(1216, 67);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(68, 22);
			this.btnSearch.TabIndex = 14;
			this.btnSearch.Text = "查询";
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			this.layoutControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.layoutControl1.Controls.Add(this.txtEAddress);
			this.layoutControl1.Controls.Add(this.txtAuditState);
			this.layoutControl1.Controls.Add(this.txtWorkCode);
			this.layoutControl1.Controls.Add(this.txtGroupCode);
			this.layoutControl1.Controls.Add(this.txtSearchType);
			this.layoutControl1.Controls.Add(this.txtType);
			this.layoutControl1.Controls.Add(this.txtDate2);
			this.layoutControl1.Controls.Add(this.txtDate1);
			this.layoutControl1.Location = new Point(12, 8);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(70, 185, 250, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new Size(1346, 53);
			this.layoutControl1.TabIndex = 12;
			this.layoutControl1.Text = "layoutControl1";
			this.txtEAddress.BackColor = Color.Transparent;
			this.txtEAddress.BelongStationID = null;
			this.txtEAddress.ContainSubCity = null;
			this.txtEAddress.CurUserID = null;
			this.txtEAddress.CurWorkerGroup = null;
			this.txtEAddress.CustomBelongHQ = null;
			this.txtEAddress.CustomIsValid = null;
			this.txtEAddress.CustomStationValue = "";
			this.txtEAddress.CustomSType = null;
			this.txtEAddress.FPType = null;
			this.txtEAddress.IsDisplayAll = null;
			this.txtEAddress.IsNoIncludeLeafStation = null;
			this.txtEAddress.IsWorkgrooupUnload = null;
			this.txtEAddress.Location = new Point(1194, 12);
			this.txtEAddress.Margin = new Padding(0);
			this.txtEAddress.Name = "txtEAddress";
			this.txtEAddress.OnlySideOutStation = null;
			this.txtEAddress.PlatCode = null;
			this.txtEAddress.RelationStationIDs = null;
			this.txtEAddress.Size = new Size(130, 29);
			this.txtEAddress.TabIndex = 45;
			this.txtAuditState.Location = new Point(1049, 12);
			this.txtAuditState.Name = "txtAuditState";
			this.txtAuditState.Properties.Appearance.Font = new Font("Tahoma", 12f);
			this.txtAuditState.Properties.Appearance.Options.UseFont = true;
			this.txtAuditState.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.txtAuditState.Properties.Items.AddRange(new object[]
			{
				"",
				"未审核",
				"已审核"
			});
			this.txtAuditState.Size = new Size(90, 26);
			this.txtAuditState.StyleController = this.layoutControl1;
			this.txtAuditState.TabIndex = 16;
			this.txtWorkCode.DisableAddNew = false;
			this.txtWorkCode.Location = new Point(904, 12);
			this.txtWorkCode.Name = "txtWorkCode";
			this.txtWorkCode.Properties.Appearance.Font = new Font("Tahoma", 12f);
			this.txtWorkCode.Properties.Appearance.Options.UseFont = true;
			this.txtWorkCode.Properties.AutoComplete = false;
			this.txtWorkCode.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.txtWorkCode.Properties.ImmediatePopup = true;
			this.txtWorkCode.Properties.NullText = "";
			this.txtWorkCode.Properties.PopupFilterMode = PopupFilterMode.Contains;
			this.txtWorkCode.Properties.TextEditStyle = TextEditStyles.Standard;
			this.txtWorkCode.Properties.ValidateOnEnterKey = true;
			this.txtWorkCode.Properties.View = this.customGridView1;
			this.txtWorkCode.Size = new Size(90, 26);
			this.txtWorkCode.StyleController = this.layoutControl1;
			this.txtWorkCode.TabIndex = 15;
			this.customGridView1.FocusRectStyle = DrawFocusRectStyle.CellFocus;
			this.customGridView1.Name = "customGridView1";
			this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customGridView1.OptionsView.ShowGroupPanel = false;
			this.txtGroupCode.DisableAddNew = false;
			this.txtGroupCode.Location = new Point(748, 12);
			this.txtGroupCode.Name = "txtGroupCode";
			this.txtGroupCode.Properties.Appearance.Font = new Font("Tahoma", 12f);
			this.txtGroupCode.Properties.Appearance.Options.UseFont = true;
			this.txtGroupCode.Properties.AutoComplete = false;
			this.txtGroupCode.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.txtGroupCode.Properties.ImmediatePopup = true;
			this.txtGroupCode.Properties.NullText = "";
			this.txtGroupCode.Properties.PopupFilterMode = PopupFilterMode.Contains;
			this.txtGroupCode.Properties.TextEditStyle = TextEditStyles.Standard;
			this.txtGroupCode.Properties.ValidateOnEnterKey = true;
			this.txtGroupCode.Properties.View = this.customGridLookUpEdit1View;
			this.txtGroupCode.Size = new Size(111, 26);
			this.txtGroupCode.StyleController = this.layoutControl1;
			this.txtGroupCode.TabIndex = 14;
			this.customGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
			this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
			this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.txtSearchType.EditValue = "明细查询";
			this.txtSearchType.Location = new Point(65, 12);
			this.txtSearchType.Name = "txtSearchType";
			this.txtSearchType.Properties.Appearance.Font = new Font("Tahoma", 12f);
			this.txtSearchType.Properties.Appearance.Options.UseFont = true;
			this.txtSearchType.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.txtSearchType.Properties.Items.AddRange(new object[]
			{
				"明细查询",
				"网点汇总",
				"日期汇总"
			});
			this.txtSearchType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.txtSearchType.Size = new Size(86, 26);
			this.txtSearchType.StyleController = this.layoutControl1;
			this.txtSearchType.TabIndex = 13;
			this.txtType.EditValue = "装车";
			this.txtType.Location = new Point(184, 12);
			this.txtType.Name = "txtType";
			this.txtType.Properties.Appearance.Font = new Font("Tahoma", 12f);
			this.txtType.Properties.Appearance.Options.UseFont = true;
			this.txtType.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.txtType.Properties.Items.AddRange(new object[]
			{
				"装车",
				"卸车",
				"转运费",
				"装车费新",
				"卸车费新"
			});
			this.txtType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.txtType.Size = new Size(105, 26);
			this.txtType.StyleController = this.layoutControl1;
			this.txtType.TabIndex = 9;
			this.txtType.SelectedIndexChanged += new EventHandler(this.txtType_SelectedIndexChanged);
			this.txtDate2.EditValue = null;
			this.txtDate2.Location = new Point(525, 12);
			this.txtDate2.Name = "txtDate2";
			this.txtDate2.Properties.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtDate2.Properties.Appearance.Options.UseFont = true;
			this.txtDate2.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.txtDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.txtDate2.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
			this.txtDate2.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
			this.txtDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.txtDate2.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			this.txtDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.txtDate2.Properties.EditFormat.FormatType = FormatType.DateTime;
			this.txtDate2.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.txtDate2.Size = new Size(178, 26);
			this.txtDate2.StyleController = this.layoutControl1;
			this.txtDate2.TabIndex = 7;
			this.txtDate1.EditValue = null;
			this.txtDate1.Location = new Point(322, 12);
			this.txtDate1.Name = "txtDate1";
			this.txtDate1.Properties.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtDate1.Properties.Appearance.Options.UseFont = true;
			this.txtDate1.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.txtDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.txtDate1.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
			this.txtDate1.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
			this.txtDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.txtDate1.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			this.txtDate1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.txtDate1.Properties.EditFormat.FormatType = FormatType.DateTime;
			this.txtDate1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.txtDate1.Size = new Size(177, 26);
			this.txtDate1.StyleController = this.layoutControl1;
			this.txtDate1.TabIndex = 6;
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
			{
				this.emptySpaceItem1,
				this.layoutControlItem5,
				this.layoutControlItem6,
				this.layoutControlItem4,
				this.layoutControlItem8,
				this.layoutControlItem1,
				this.layoutControlItem2,
				this.layoutControlItem3,
				this.lblStationLable
			});
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new Size(1346, 53);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new Point(1316, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(10, 33);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			this.layoutControlItem5.Control = this.txtDate1;
			this.layoutControlItem5.CustomizationFormText = "卸货时间";
			this.layoutControlItem5.Location = new Point(281, 0);
			this.layoutControlItem5.MaxSize = new Size(210, 33);
			this.layoutControlItem5.MinSize = new Size(210, 33);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new Size(210, 33);
			this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem5.Text = "日期";
			this.layoutControlItem5.TextAlignMode = TextAlignModeItem.AutoSize;
			this.layoutControlItem5.TextSize = new Size(24, 14);
			this.layoutControlItem5.TextToControlDistance = 5;
			this.layoutControlItem6.Control = this.txtDate2;
			this.layoutControlItem6.CustomizationFormText = "---";
			this.layoutControlItem6.Location = new Point(491, 0);
			this.layoutControlItem6.MaxSize = new Size(204, 33);
			this.layoutControlItem6.MinSize = new Size(204, 33);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new Size(204, 33);
			this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem6.Text = " ~ ";
			this.layoutControlItem6.TextAlignMode = TextAlignModeItem.AutoSize;
			this.layoutControlItem6.TextSize = new Size(17, 14);
			this.layoutControlItem6.TextToControlDistance = 5;
			this.layoutControlItem4.Control = this.txtType;
			this.layoutControlItem4.CustomizationFormText = "类型";
			this.layoutControlItem4.Location = new Point(143, 0);
			this.layoutControlItem4.MaxSize = new Size(138, 33);
			this.layoutControlItem4.MinSize = new Size(138, 33);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new Size(138, 33);
			this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem4.Text = "类型";
			this.layoutControlItem4.TextAlignMode = TextAlignModeItem.AutoSize;
			this.layoutControlItem4.TextSize = new Size(24, 14);
			this.layoutControlItem4.TextToControlDistance = 5;
			this.layoutControlItem8.Control = this.txtSearchType;
			this.layoutControlItem8.CustomizationFormText = "查询类型";
			this.layoutControlItem8.Location = new Point(0, 0);
			this.layoutControlItem8.MaxSize = new Size(143, 33);
			this.layoutControlItem8.MinSize = new Size(143, 33);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new Size(143, 33);
			this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem8.Text = "查询类型";
			this.layoutControlItem8.TextAlignMode = TextAlignModeItem.AutoSize;
			this.layoutControlItem8.TextSize = new Size(48, 14);
			this.layoutControlItem8.TextToControlDistance = 5;
			this.layoutControlItem1.Control = this.txtGroupCode;
			this.layoutControlItem1.CustomizationFormText = "装卸组";
			this.layoutControlItem1.Location = new Point(695, 0);
			this.layoutControlItem1.MaxSize = new Size(156, 33);
			this.layoutControlItem1.MinSize = new Size(156, 33);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(156, 33);
			this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem1.Text = "装卸组";
			this.layoutControlItem1.TextAlignMode = TextAlignModeItem.AutoSize;
			this.layoutControlItem1.TextSize = new Size(36, 14);
			this.layoutControlItem1.TextToControlDistance = 5;
			this.layoutControlItem2.Control = this.txtWorkCode;
			this.layoutControlItem2.CustomizationFormText = "装卸工";
			this.layoutControlItem2.Location = new Point(851, 0);
			this.layoutControlItem2.MaxSize = new Size(135, 33);
			this.layoutControlItem2.MinSize = new Size(135, 33);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(135, 33);
			this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem2.Text = "装卸工";
			this.layoutControlItem2.TextAlignMode = TextAlignModeItem.AutoSize;
			this.layoutControlItem2.TextSize = new Size(36, 14);
			this.layoutControlItem2.TextToControlDistance = 5;
			this.layoutControlItem3.Control = this.txtAuditState;
			this.layoutControlItem3.CustomizationFormText = "审核状态";
			this.layoutControlItem3.Location = new Point(986, 0);
			this.layoutControlItem3.MaxSize = new Size(145, 33);
			this.layoutControlItem3.MinSize = new Size(145, 33);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(145, 33);
			this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem3.Text = "审核状态";
			this.layoutControlItem3.TextSize = new Size(48, 14);
			this.lblStationLable.Control = this.txtEAddress;
			this.lblStationLable.CustomizationFormText = "到达网点";
			this.lblStationLable.Location = new Point(1131, 0);
			this.lblStationLable.MaxSize = new Size(185, 33);
			this.lblStationLable.MinSize = new Size(185, 33);
			this.lblStationLable.Name = "lblStationLable";
			this.lblStationLable.Size = new Size(185, 33);
			this.lblStationLable.SizeConstraintsType = SizeConstraintsType.Custom;
			this.lblStationLable.Text = "到达网点";
			this.lblStationLable.TextSize = new Size(48, 14);
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(61, 4);
			this.btnImport.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnImport.Location = new Point(1290, 67);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new Size(68, 22);
			this.btnImport.TabIndex = 15;
			this.btnImport.Text = "导出Excel";
			this.btnImport.Click += new EventHandler(this.btnImport_Click);
			this.labelControl1.Appearance.Font = new Font("Tahoma", 12f);
			this.labelControl1.Location = new Point(565, 67);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(96, 19);
			this.labelControl1.TabIndex = 16;
			this.labelControl1.Text = "装卸费合计：";
			this.lblhj.Appearance.Font = new Font("Tahoma", 12f);
			this.lblhj.Location = new Point(658, 67);
			this.lblhj.Name = "lblhj";
			this.lblhj.Size = new Size(9, 19);
			this.lblhj.TabIndex = 17;
			this.lblhj.Text = "0";
			this.lblPjhj.Appearance.Font = new Font("Tahoma", 12f);
			this.lblPjhj.Location = new Point(922, 67);
			this.lblPjhj.Name = "lblPjhj";
			this.lblPjhj.Size = new Size(9, 19);
			this.lblPjhj.TabIndex = 19;
			this.lblPjhj.Text = "0";
			this.labelControl4.Appearance.Font = new Font("Tahoma", 12f);
			this.labelControl4.Location = new Point(813, 67);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(112, 19);
			this.labelControl4.TabIndex = 18;
			this.labelControl4.Text = "平均每人合计：";
			this.lblbalanceCarriage.Appearance.Font = new Font("Tahoma", 12f);
			this.lblbalanceCarriage.Location = new Point(380, 67);
			this.lblbalanceCarriage.Name = "lblbalanceCarriage";
			this.lblbalanceCarriage.Size = new Size(9, 19);
			this.lblbalanceCarriage.TabIndex = 23;
			this.lblbalanceCarriage.Text = "0";
			this.labelControl3.Appearance.Font = new Font("Tahoma", 12f);
			this.labelControl3.Location = new Point(271, 67);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(112, 19);
			this.labelControl3.TabIndex = 22;
			this.labelControl3.Text = "结算运费合计：";
			this.lblcarriage.Appearance.Font = new Font("Tahoma", 12f);
			this.lblcarriage.Location = new Point(99, 67);
			this.lblcarriage.Name = "lblcarriage";
			this.lblcarriage.Size = new Size(9, 19);
			this.lblcarriage.TabIndex = 21;
			this.lblcarriage.Text = "0";
			this.labelControl6.Appearance.Font = new Font("Tahoma", 12f);
			this.labelControl6.Location = new Point(23, 67);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new Size(80, 19);
			this.labelControl6.TabIndex = 20;
			this.labelControl6.Text = "运费合计：";
			this.winGridView1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.winGridView1.AppendedMenu = null;
			this.winGridView1.ColumnNameAlias = (Dictionary<string, string>)componentResourceManager.GetObject("winGridView1.ColumnNameAlias");
			this.winGridView1.DataSource = null;
			this.winGridView1.DisplayColumns = " ";
			this.winGridView1.Form_RegeditKey = "";
			this.winGridView1.Location = new Point(12, 95);
			this.winGridView1.Name = "winGridView1";
			this.winGridView1.PrintTitle = "  ";
			this.winGridView1.ShowAddMenu = false;
			this.winGridView1.ShowCheckBox = false;
			this.winGridView1.ShowDeleteMenu = false;
			this.winGridView1.ShowEditMenu = false;
			this.winGridView1.ShowExportButton = true;
			this.winGridView1.Size = new Size(1346, 573);
			this.winGridView1.TabIndex = 38;
			this.btnAudit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnAudit.Location = new Point(1142, 67);
			this.btnAudit.Name = "btnAudit";
			this.btnAudit.Size = new Size(68, 22);
			this.btnAudit.TabIndex = 14;
			this.btnAudit.Text = "审核";
			this.btnAudit.Click += new EventHandler(this.btnAudit_Click);
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1370, 680);
			base.Controls.Add(this.winGridView1);
			base.Controls.Add(this.lblbalanceCarriage);
			base.Controls.Add(this.labelControl3);
			base.Controls.Add(this.lblcarriage);
			base.Controls.Add(this.labelControl6);
			base.Controls.Add(this.lblPjhj);
			base.Controls.Add(this.labelControl4);
			base.Controls.Add(this.lblhj);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.btnImport);
			base.Controls.Add(this.layoutControl1);
			base.Controls.Add(this.btnAudit);
			base.Controls.Add(this.btnSearch);
			base.Name = "FrmUnLoadFeeState";
			this.Text = "装卸费统计";
			this.layoutControl1.EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)this.txtAuditState.Properties).EndInit();
			((ISupportInitialize)this.txtWorkCode.Properties).EndInit();
			((ISupportInitialize)this.customGridView1).EndInit();
			((ISupportInitialize)this.txtGroupCode.Properties).EndInit();
			((ISupportInitialize)this.customGridLookUpEdit1View).EndInit();
			((ISupportInitialize)this.txtSearchType.Properties).EndInit();
			((ISupportInitialize)this.txtType.Properties).EndInit();
			((ISupportInitialize)this.txtDate2.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)this.txtDate2.Properties).EndInit();
			((ISupportInitialize)this.txtDate1.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)this.txtDate1.Properties).EndInit();
			((ISupportInitialize)this.layoutControlGroup1).EndInit();
			((ISupportInitialize)this.emptySpaceItem1).EndInit();
			((ISupportInitialize)this.layoutControlItem5).EndInit();
			((ISupportInitialize)this.layoutControlItem6).EndInit();
			((ISupportInitialize)this.layoutControlItem4).EndInit();
			((ISupportInitialize)this.layoutControlItem8).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			((ISupportInitialize)this.layoutControlItem2).EndInit();
			((ISupportInitialize)this.layoutControlItem3).EndInit();
			((ISupportInitialize)this.lblStationLable).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
