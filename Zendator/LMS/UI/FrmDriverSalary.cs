/*
 * Shows per-trip driver commission records as a detail list or as per-driver totals, lets a user
 * with the audit permission approve a pending record, and exports what was last loaded to Excel.
 * The search button and the advanced-search dialog both lead to BindData, which builds a filter
 * string in GetConditionSql, runs the matching query and stores the result in dtinfo. The grid's
 * display-text handler, the audit, the export and the memo action all read dtinfo or searchtype
 * afterwards, so they reflect the last query run, not whatever the filter controls show now. Every
 * query is built as SQL text and sent through service calls.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.WinControlDx;
namespace Zendator.LMS.UI
{
	/// <summary>
	/// Docked form whose grid is driven by the shared fields dtinfo, searchtype, isload and
	/// advanceCondition.
	/// </summary>
	public class FrmDriverSalary : BaseDock
	{
		/// <summary>
		/// Filter chosen in the advanced dialog; while it is set, GetConditionSql ignores the
		/// filter controls. The search button clears it.
		/// </summary>
		private SearchCondition advanceCondition;

		/// <summary>
		/// Advanced-search dialog, created on first use and then reused so its entered conditions
		/// persist.
		/// </summary>
		private FrmAdvanceSearch dlg;

		private SimpleButton btnSearch;

		private ContextMenuStrip contextMenuStrip1;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private TextEdit txtSJ;

		private LayoutControlItem layoutControlItem1;

		private EmptySpaceItem emptySpaceItem1;

		private CustomGridLookUpEdit txtTruckCard;

		private CustomGridView customGridLookUpEdit1View;

		private LayoutControlItem layoutControlItem2;

		private DateEdit txtDate2;

		private DateEdit txtDate1;

		private LayoutControlItem layoutControlItem5;

		private LayoutControlItem layoutControlItem6;

		private WinGridView winGridView1;

		private TextEdit txtDriver;

		private LayoutControlItem layoutControlItem3;

		private SimpleButton btnExport;

		private ComboBoxEdit txtSearchType;

		private LayoutControlItem layoutControlItem4;

		/// <summary>
		/// Result of the last query and the grid's data source; the display-text handler indexes it
		/// by ListSourceRowIndex and the export iterates it.
		/// </summary>
		private DataTable dtinfo = new DataTable();

		/// <summary>
		/// Mode of the last query run ("明细查询" or "汇总查询"); export, memo, double-click and audit all
		/// check this rather than the combo box.
		/// </summary>
		private string searchtype = "";

		private ComboBoxEdit txtDateType;

		private LayoutControlItem layoutControlItem7;

		private SimpleButton btnAddmemo;

		private SimpleButton btnAudit;

		private ComboBoxEdit txtCarType;

		private LayoutControlItem layoutControlItem8;

		private ComboBoxEdit txtAuditState;

		private LayoutControlItem layoutControlItem9;

		/// <summary>
		/// True except while a search-button query is running; only then does BindData report an
		/// empty result.
		/// </summary>
		private bool isload = true;

		private string moduleName = "司机提成统计";


		private IContainer components = null;

		/// <summary>
		/// Runs InitializeComponent first so the controls exist before the filters are filled and
		/// the grid events are attached.
		/// </summary>
		public FrmDriverSalary()
		{
			InitializeComponent();
			InitDictItem();
			winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
			winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
			winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
			winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
			winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
			winGridView1.AppendedMenu = contextMenuStrip1;
			winGridView1.ShowLineNumber = true;
			winGridView1.BestFitColumnWith = false;
			winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
			winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
			winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
			winGridView1.ShowAddMenu = false;
			winGridView1.ShowEditMenu = false;
			winGridView1.ShowDeleteMenu = false;
			// The audit button shows only for users holding the FrmDriverSalary2/Audit function.
			// It stays disabled until a detail search enables it.
			btnAudit.Visible = base.HasFunction("FrmDriverSalary2/Audit");
			btnAudit.Enabled = false;
		}

		private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
		}

		/// <summary>
		/// Rewrites cell text without changing stored values. Dates on or before 1900-01-01 and
		/// DBNull show blank, and send-station IDs show station names. Audit states show as one of
		/// three labels.
		/// </summary>
		private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
			{
				if (e.Value != null)
				{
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
			// Grid field names are upper-case here, so the comparison uses the upper-cased name;
			// this branch matches SENDSTATIONNAME, which the query fills with the station ID.
			if (!(e.Column.FieldName != "SendStationName".ToUpper()))
			{
				// Linear lookup in the base form's city list; the first StationID match supplies
				// the name, and an unmatched ID keeps its raw text.
				for (int i = 0; i < CityListDataTable.Rows.Count; i++)
				{
					if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
					{
						e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
						break;
					}
				}
			}
			else if (e.Column.FieldName == "DRIVERFEESTATE")
			{
				if (e.Value != null)
				{
					if (e.Value.ToString() == "0")
					{
						e.DisplayText = "未审核";
					}
					else if (e.ListSourceRowIndex >= 0)
					{
						DataRow dataRow = dtinfo.Rows[e.ListSourceRowIndex];
						string auditer = dataRow["DRIVERFEEAUDITER"].ToString();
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
		/// Fires on every rebind: all columns reset to 90 pixels, then the two date columns widen
		/// to 110.
		/// </summary>
		private void gridView1_DataSourceChanged(object sender, EventArgs e)
		{
			if (winGridView1.gridView1.Columns.Count > 0)
			{
				foreach (GridColumn item in winGridView1.gridView1.Columns)
				{
					item.Width = 90;
				}
				SetGridColumWidth("LDate".ToUpper(), 110);
				SetGridColumWidth("SignDate".ToUpper(), 110);
			}
		}

		/// <summary>
		/// Missing columns are skipped, which matters for the summary query because it returns
		/// neither date column.
		/// </summary>
		private void SetGridColumWidth(string columnName, int width)
		{
			GridColumn gridColumn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
			if (gridColumn != null)
			{
				gridColumn.Width = width;
			}
		}

		/// <summary>
		/// The first load binds an empty grid so nothing is queried until the user searches.
		/// </summary>
		public override void FormOnLoad()
		{
			BindData(FormLoad: true);
		}

		private void InitDictItem()
		{
			// The default range runs from the 1st of the previous month at 08:00 to the 1st of the
			// current month at 08:00. The end bound is made inclusive later in GetConditionSql.
			txtDate1.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01 08:00:00");
			txtDate2.Text = DateTime.Now.ToString("yyyy-MM-01 08:00:00");
			// Only trucks whose CarType and TruckType match these values fill the plate lookup.
			// Each item pairs a TruckCode with its station name.
			DataTable truckTable = CallerFactory<ITruckInfoService>.Instance.SqlTable("select TruckType,TruckCode,stationname,Owner,DriverPhone,CarType from tt_TruckInfo a left join tm_citylist b on a.StationID=b.StationID where ((TruckType='分拣中心' and CarType='盘货车') or (CarType='长途车扣网点'))");
			List<CListItem> truckItems = new List<CListItem>();
			for (int i = 0; i < truckTable.Rows.Count; i++)
			{
				truckItems.Add(new CListItem(truckTable.Rows[i]["TruckCode"].ToString(), truckTable.Rows[i]["stationname"].ToString()));
			}
			txtTruckCard.BindCarItems(truckItems, "");
		}

		private void winGridView1_OnRefresh(object sender, EventArgs e)
		{
			BindData(FormLoad: false);
		}

		/// <summary>
		/// Despite its name, this performs the audit of the focused record; btnAudit_Click calls
		/// it, and the grid's delete menu is hidden.
		/// </summary>
		private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
		{
			string focusedRowCellDisplayText = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
			if (string.IsNullOrEmpty(focusedRowCellDisplayText))
			{
				MessageDxUtil.ShowTips("记录不存在！");
				return;
			}
			// The display text is read, so an unaudited row reads "未审核" through the display-text
			// handler. The raw "0" is accepted as well.
			string focusedRowCellDisplayText2 = winGridView1.gridView1.GetFocusedRowCellDisplayText("DRIVERFEESTATE");
			if (!(focusedRowCellDisplayText2 == "未审核") && !(focusedRowCellDisplayText2 == "0"))
			{
				MessageDxUtil.ShowTips("该记录不需要审核!");
				return;
			}
			if (MessageDxUtil.ShowYesNoAndTips("您确定审核选定的记录么？") == DialogResult.No)
			{
				return;
			}
			// Single quotes in the user's name are doubled because the name is placed inside a SQL
			// string literal.
			string auditer = (base.LoginUserInfo.FullName ?? "").Replace("'", "''");
			// The DriverFeeState='0' guard makes the update affect no rows if the record is no
			// longer pending. That case reaches the failure branch, which returns without
			// rebinding.
			int updatedRows = CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update tf_stationTruck set DriverFeeState='1',DriverFeeAuditer='" + auditer + "',DriverFeeAuditDate=getdate() where DriverFeeState='0' and id=" + focusedRowCellDisplayText);
			if (updatedRows > 0)
			{
				MessageDxUtil.ShowTips("审核成功！");
			}
			else
			{
				MessageDxUtil.ShowTips("审核失败，请确认记录的审核状态！");
				return;
			}
			BindData(FormLoad: false);
		}

		/// <summary>
		/// Opens the truck edit form for the focused ID; both its save event and an OK result
		/// trigger a rebind.
		/// </summary>
		private void winGridView1_OnEditSelected(object sender, EventArgs e)
		{
			string focusedRowCellDisplayText = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
			if (!string.IsNullOrEmpty(focusedRowCellDisplayText))
			{
				FrmEditTruckInfo frmEditTruckInfo = new FrmEditTruckInfo();
				frmEditTruckInfo.ID = focusedRowCellDisplayText;
				frmEditTruckInfo.OnDataSaved += dlg_OnDataSaved;
				frmEditTruckInfo.InitFunction(base.LoginUserInfo, base.FunctionDict);
				if (DialogResult.OK == frmEditTruckInfo.ShowDialog())
				{
					BindData(FormLoad: false);
				}
			}
		}

		private void dlg_OnDataSaved(object sender, EventArgs e)
		{
			BindData(FormLoad: false);
		}

		private void winGridView1_OnAddNew(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Hands the grid's current DataTable to the grid's own export as the full set of rows.
		/// </summary>
		private void winGridView1_OnStartExport(object sender, EventArgs e)
		{
			winGridView1.AllToExport = winGridView1.DataSource as DataTable;
		}

		/// <summary>
		/// Produces a WHERE body without the keyword, always ending with a date range on LDate or
		/// SignDate.
		/// </summary>
		private string GetConditionSql()
		{
			SearchCondition condition = advanceCondition;
			if (condition == null)
			{
				condition = new SearchCondition();
				//加载过滤条件
				if (txtTruckCard.EditValue != null && txtTruckCard.EditValue.ToString() != "")
				{
					// LikeAll is used for every filter here except Driver, which uses
					// AddCondition's default operator.
					condition.AddCondition("TruckCard", txtTruckCard.EditValue.ToString(), SqlOperator.LikeAll);
				}
				condition.AddCondition("Driver", txtDriver.Text.Trim());
				condition.AddCondition("DriverName", txtSJ.Text.Trim(), SqlOperator.LikeAll);
				// This balance-type filter is added to every non-advanced search.
				condition.AddCondition("BalanceType", "扣网点", SqlOperator.LikeAll);
				if (txtAuditState.Text != "")
				{
					// An empty audit-state selection adds no condition, so all states are
					// returned.
					if (txtAuditState.Text == "未审核")
					{
						condition.AddCondition("DriverFeeState", "0", SqlOperator.LikeAll);
					}
					else if (txtAuditState.Text == "已审核")
					{
						condition.AddCondition("DriverFeeState", "1", SqlOperator.LikeAll);
					}
				}
				if (txtCarType.Text != "")
				{
					condition.AddCondition("CarType", txtCarType.Text, SqlOperator.LikeAll);
				}
			}
			// Strips the "Where" that BuildConditionSql produces so the text can be embedded after
			// another WHERE or inside a subquery.
			string str = condition.BuildConditionSql().Replace("Where", "");
			if (advanceCondition != null)
			{
				//高级查询的字段是车辆档案的字段，车次表和司机表也有同名的字段
				str = "a.TruckCard in (select TruckCode from TT_TruckInfo where " + str + ")";
			}
			string dateFrom = txtDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss");
			if (txtDateType.Text == "发车日期")
			{
				// The end bound adds one second with a strict less-than, making the chosen end
				// second inclusive: an end of 08:00:00 becomes < 08:00:01.
				str = str + " and LDate>='" + dateFrom + "' and LDate<'" + txtDate2.Text.ToDateTime().AddSeconds(1.0).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
			}
			else
			{
				str = str + " and SignDate>='" + dateFrom + "' and SignDate<'" + txtDate2.Text.ToDateTime().AddSeconds(1.0).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
			}
			return str;
		}

		/// <summary>
		/// FormLoad=true only sets columns and aliases over empty data. Otherwise it queries and
		/// replaces dtinfo, and it records searchtype before any early return.
		/// </summary>
		private void BindData(bool FormLoad = false)
		{
			winGridView1.DisplayColumns = "LDate,SignDate,SendStation,SendStationName,TruckNum,TruckCard,Driver,DriverName,DriverPhone,BalanceType,FeeTotal,FeeC,SignCarriage,TruckFee,DriverRoyalty,Remark";
			if (txtSearchType.Text == "明细查询")
			{
				// Detail mode adds the audit and car-type columns that the summary query never
				// returns.
				winGridView1.DisplayColumns = "LDate,SignDate,SendStation,SendStationName,TruckNum,TruckCard,Driver,DriverName,DriverPhone,BalanceType,FeeTotal,FeeC,SignCarriage,TruckFee,DriverRoyalty,Remark,DriverFeeState,DriverFeeAuditDate,DriverFeeAuditer,CarType";
			}
			winGridView1.ColumnNameAlias = CallerFactory<IStationTruckService>.Instance.GetColumnNameAlias();
			winGridView1.AddColumnAlias("SendStation", "发车网点编码");
			winGridView1.AddColumnAlias("SendStationName", "发车网点名称");
			winGridView1.AddColumnAlias("Driver", "司机工号");
			winGridView1.AddColumnAlias("DriverName", "司机姓名");
			winGridView1.AddColumnAlias("TruckFee", "盘货费");
			winGridView1.AddColumnAlias("BalanceType", "车费结算");
			winGridView1.AddColumnAlias("DriverRoyalty", "司机提成");
			// DriverRoyalty and DriverFeeState aliases are set twice with the same text; the
			// second call has no further effect beyond the first.
			winGridView1.AddColumnAlias("DriverFeeState", "审核状态");
			winGridView1.AddColumnAlias("DriverRoyalty", "司机提成");
			winGridView1.AddColumnAlias("DriverFeeState", "审核状态");
			winGridView1.AddColumnAlias("DriverFeeAuditDate", "审核时间");
			winGridView1.AddColumnAlias("DriverFeeAuditer", "审核人");
			winGridView1.AddColumnAlias("CarType", "车辆类型");
			winGridView1.AddColumnAlias("FeeC", "计算运值");
			winGridView1.AddColumnAlias("SignCarriage", "回签运费");
			if (FormLoad)
			{
				ExtensionMethod.BindEmptyData(winGridView1);
			}
			else
			{
				string conditionSql = GetConditionSql();
				string empty = string.Empty;
				// FeeC is computed as SignCarriage minus FactUnloadFee2. Royalty counts only for
				// audited rows: a trip with state '0' and royalty 50 shows 0. Rows are ordered by
				// id.
				empty = "select LDate,SignDate,SendStation,SendStation as SendStationName,TruckNum,TruckCard,Driver,DriverName,a.DriverPhone,BalanceType,FeeTotal,(SignCarriage-FactUnloadFee2) FeeC,SignCarriage,TruckFee,case when DriverFeeState='1' then DriverRoyalty else 0 end DriverRoyalty,a.Remark,IsSend,a.id,a.DriverFeeState,a.DriverFeeAuditDate,a.DriverFeeAuditer,c.TruckType,c.CarType from TF_StationTruck a left join TT_HQDriver b on a.Driver=b.DriverCode left join TT_TruckInfo c on a.TruckCard=c.TruckCode  where " + conditionSql + " order by a.id ";
				searchtype = "明细查询";
				btnAddmemo.Enabled = true;
				if (txtSearchType.Text == "汇总查询")
				{
					searchtype = "汇总查询";
					btnAddmemo.Enabled = false;
					// The summary groups by driver and phone, summing the same expressions, so
					// pending royalties add 0 to each total.
					empty = "select Driver,DriverName,a.DriverPhone,sum(FeeTotal) FeeTotal,sum(TruckFee) TruckFee,sum(SignCarriage-FactUnloadFee2) FeeC,sum(SignCarriage) SignCarriage,sum(case when DriverFeeState='1' then DriverRoyalty else 0 end) DriverRoyalty from TF_StationTruck a left join TT_HQDriver b on a.Driver=b.DriverCode left join TT_TruckInfo c on a.TruckCard=c.TruckCode  where " + conditionSql + " group by Driver,DriverName,a.DriverPhone ";
				}
				// dtinfo is reassigned before binding, keeping it the same table the display-text
				// handler indexes.
				dtinfo = CallerFactory<IStationTruckService>.Instance.SqlTable(empty);
				winGridView1.DataSource = dtinfo;
				if (dtinfo.Rows.Count <= 0 && !isload)
				{
					MessageDxUtil.ShowTips("无查询记录！");
					// Returning here leaves the footer totals unset for an empty result.
					return;
				}
				winGridView1.gridView1.OptionsView.ShowFooter = true;
				// Columns are looked up by upper-cased name. All five summed columns exist in both
				// the detail and summary queries.
				winGridView1.gridView1.Columns["FeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns["FeeC".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns["SignCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns["DriverRoyalty".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			winGridView1.PrintTitle = "司机提成报表";
		}

		/// <summary>
		/// Clears any advanced filter so the controls decide the query. isload is lowered only for
		/// this call so an empty result produces a message.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			advanceCondition = null;
			isload = false;
			if (txtSearchType.Text == "明细查询")
			{
				btnAudit.Enabled = true;
			}
			else
			{
				btnAudit.Enabled = false;
			}
			BindData();
			isload = true;
		}

		/// <summary>
		/// Enter in a search control runs the same path as the search button.
		/// </summary>
		private void SearchControl_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnSearch_Click(null, null);
			}
		}

		private void ExcelData_OnRefreshData(object sender, EventArgs e)
		{
			BindData();
		}

		/// <summary>
		/// Maps one imported sheet row, keyed by Chinese column headers, into a truck record and
		/// inserts it. Each date is set only if it parses and falls after 1900-01-01; otherwise the
		/// record keeps that property's existing value.
		/// </summary>
		private bool ExcelData_OnDataSave(DataRow dr)
		{
			TruckInfoInfo truckInfoInfo = new TruckInfoInfo();
			truckInfoInfo.HQStationID = dr["所属分拣中心"].ToString();
			truckInfoInfo.StationID = dr["所属网点"].ToString();
			truckInfoInfo.TruckType = dr["类型[所有人](公司/网点/社会) "].ToString();
			truckInfoInfo.Brand = dr["车辆品牌"].ToString();
			truckInfoInfo.TruckModel = dr["车型"].ToString();
			truckInfoInfo.TruckCode = dr["车牌号"].ToString();
			truckInfoInfo.TruckLength = dr["车长"].ToString();
			truckInfoInfo.Squares = dr["方数"].ToString().ToDecimal();
			truckInfoInfo.Load = dr["载重"].ToString().ToDecimal();
			truckInfoInfo.EnqineNum = dr["发动机号"].ToString();
			truckInfoInfo.FrameNum = dr["车架号"].ToString();
			truckInfoInfo.YYZCode = dr["营运证"].ToString();
			if (DateTime.TryParse(dr["购入日期"].ToString(), out var result) && result > Convert.ToDateTime("1900-01-01"))
			{
				truckInfoInfo.BuyDate = result;
			}
			truckInfoInfo.Owner = dr["车主"].ToString();
			truckInfoInfo.Remark = dr["备注"].ToString();
			if (DateTime.TryParse(dr["交强险到期"].ToString(), out result) && result > Convert.ToDateTime("1900-01-01"))
			{
				truckInfoInfo.JQXDate = result;
			}
			if (DateTime.TryParse(dr["机动车辆险到期"].ToString(), out result) && result > Convert.ToDateTime("1900-01-01"))
			{
				truckInfoInfo.JDCLXDate = result;
			}
			if (DateTime.TryParse(dr["年审到期"].ToString(), out result) && result > Convert.ToDateTime("1900-01-01"))
			{
				truckInfoInfo.NSDate = result;
			}
			if (DateTime.TryParse(dr["营运证到期"].ToString(), out result) && result > Convert.ToDateTime("1900-01-01"))
			{
				truckInfoInfo.YYZDate = result;
			}
			if (DateTime.TryParse(dr["二级维护到期"].ToString(), out result) && result > Convert.ToDateTime("1900-01-01"))
			{
				truckInfoInfo.EJWHDate = result;
			}
			if (DateTime.TryParse(dr["技术评定到期"].ToString(), out result) && result > Convert.ToDateTime("1900-01-01"))
			{
				truckInfoInfo.JSPDDate = result;
			}
			if (DateTime.TryParse(dr["货运险到期"].ToString(), out result) && result > Convert.ToDateTime("1900-01-01"))
			{
				truckInfoInfo.HYXDate = result;
			}
			return CallerFactory<ITruckInfoService>.Instance.Insert(truckInfoInfo);
		}

		/// <summary>
		/// The dialog is configured once with truck-archive fields, which is why GetConditionSql
		/// wraps its condition in a TT_TruckInfo subquery.
		/// </summary>
		private void btnAdvanceSearch_Click(object sender, EventArgs e)
		{
			if (dlg == null)
			{
				dlg = new FrmAdvanceSearch();
				dlg.FieldTypeTable = CallerFactory<ITruckInfoService>.Instance.GetFieldTypeList();
				dlg.ColumnNameAlias = CallerFactory<ITruckInfoService>.Instance.GetColumnNameAlias();
				dlg.DisplayColumns = "HQStationID,StationID,TruckType,Brand,TruckModel,TruckCode,TruckLength,Squares,Load,EnqineNum,FrameNum,YYZCode,BuyDate,Owner,Remark,JQXDate,JDCLXDate,NSDate,YYZDate,EJWHDate,JSPDDate,HYXDate";
				dlg.ConditionChanged += dlg_ConditionChanged;
			}
			dlg.ShowDialog();
		}

		/// <summary>
		/// Stores the dialog's condition and rebinds; a later search-button click discards it.
		/// </summary>
		private void dlg_ConditionChanged(SearchCondition condition)
		{
			advanceCondition = condition;
			BindData();
		}

		/// <summary>
		/// Exports dtinfo rather than the grid view, so grid-side sorting or filtering is not
		/// reflected. The column set follows searchtype.
		/// </summary>
		private void btnExport_Click(object sender, EventArgs e)
		{
			string filePath = FileDialogHelper.SaveExcel($"{moduleName}-{DateTime.Now:yyyyMMdd}.xls");
			if (string.IsNullOrEmpty(filePath))
			{
				return;
			}
			if (searchtype == "明细查询")
			{
				DataTable dataTable = DataTableHelper.CreateTable("序号|int,发车时间,发车网点编码,发车网点名称,车次编号,车牌号,司机工号,司机姓名,电话,车费结算,总运值,计算运值,盘货费,司机提成,备注");
				// Serial numbers start at 1 and increase per exported row.
				int serialNo = 1;
				for (int i = 0; i < dtinfo.Rows.Count; i++)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["序号"] = serialNo++;
					dataRow["发车时间"] = dtinfo.Rows[i]["LDate"].ToString();
					dataRow["发车网点编码"] = dtinfo.Rows[i]["SendStation"].ToString();
					// Unlike the grid handler, this loop does not stop at the first match, so the
					// last matching station wins. An unmatched ID leaves the name cell empty.
					for (int j = 0; j < CityListDataTable.Rows.Count; j++)
					{
						if (dtinfo.Rows[i]["SendStationName"].ToString() == CityListDataTable.Rows[j]["StationID"].ToString())
						{
							dataRow["发车网点名称"] = CityListDataTable.Rows[j]["StationName"].ToString();
						}
					}
					dataRow["车次编号"] = dtinfo.Rows[i]["TruckNum"].ToString();
					dataRow["车牌号"] = dtinfo.Rows[i]["TruckCard"].ToString();
					dataRow["司机工号"] = dtinfo.Rows[i]["Driver"].ToString();
					dataRow["司机姓名"] = dtinfo.Rows[i]["DriverName"].ToString();
					dataRow["电话"] = dtinfo.Rows[i]["DriverPhone"].ToString();
					dataRow["车费结算"] = dtinfo.Rows[i]["BalanceType"].ToString();
					dataRow["总运值"] = dtinfo.Rows[i]["FeeTotal"].ToString();
					dataRow["计算运值"] = dtinfo.Rows[i]["FeeC"].ToString();
					dataRow["盘货费"] = dtinfo.Rows[i]["TruckFee"].ToString();
					dataRow["司机提成"] = dtinfo.Rows[i]["DriverRoyalty"].ToString();
					dataRow["备注"] = dtinfo.Rows[i]["Remark"].ToString();
					dataTable.Rows.Add(dataRow);
				}
				try
				{
					// A returned message means the write failed without throwing. Thrown
					// exceptions are logged and shown instead.
					AsposeExcelTools.DataTableToExcel2(dataTable, filePath, out var msg);
					if (!string.IsNullOrEmpty(msg))
					{
						MessageDxUtil.ShowError($"导出Excel出现错误：{msg}");
					}
					else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
					{
						Process.Start(filePath);
					}
				}
				catch (Exception ex)
				{
					LogTextHelper.Error(ex);
					MessageDxUtil.ShowError(ex.Message);
				}
			}
			else
			{
				DataTable summaryTable = DataTableHelper.CreateTable("序号|int,司机工号,司机姓名,电话,总运值,计算运值,盘货费,司机提成");
				int serialNo = 1;
				for (int k = 0; k < dtinfo.Rows.Count; k++)
				{
					DataRow summaryRow = summaryTable.NewRow();
					summaryRow["序号"] = serialNo++;
					summaryRow["司机工号"] = dtinfo.Rows[k]["Driver"].ToString();
					summaryRow["司机姓名"] = dtinfo.Rows[k]["DriverName"].ToString();
					summaryRow["电话"] = dtinfo.Rows[k]["DriverPhone"].ToString();
					summaryRow["总运值"] = dtinfo.Rows[k]["FeeTotal"].ToString();
					summaryRow["计算运值"] = dtinfo.Rows[k]["FeeC"].ToString();
					summaryRow["盘货费"] = dtinfo.Rows[k]["TruckFee"].ToString();
					summaryRow["司机提成"] = dtinfo.Rows[k]["DriverRoyalty"].ToString();
					summaryTable.Rows.Add(summaryRow);
				}
				try
				{
					AsposeExcelTools.DataTableToExcel2(summaryTable, filePath, out var msg);
					if (!string.IsNullOrEmpty(msg))
					{
						MessageDxUtil.ShowError($"导出Excel出现错误：{msg}");
					}
					else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
					{
						Process.Start(filePath);
					}
				}
				catch (Exception ex)
				{
					LogTextHelper.Error(ex);
					MessageDxUtil.ShowError(ex.Message);
				}
			}
		}

		/// <summary>
		/// Memos apply only to detail rows; after the memo dialog returns OK, the search is rerun,
		/// which also clears any advanced filter.
		/// </summary>
		private void btnAddmemo_Click(object sender, EventArgs e)
		{
			if (searchtype == "明细查询")
			{
				int focusedRowHandle = winGridView1.gridView1.FocusedRowHandle;
				if (focusedRowHandle >= 0)
				{
					DataRow dataRow = winGridView1.gridView1.GetDataRow(focusedRowHandle);
					FrmAddStationTruckMemo frmAddStationTruckMemo = new FrmAddStationTruckMemo();
					frmAddStationTruckMemo.TruckNum = dataRow["TruckNum"].ToString();
					if (frmAddStationTruckMemo.ShowDialog() == DialogResult.OK)
					{
						btnSearch_Click(null, null);
					}
				}
			}
		}

		private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
		{
			if (searchtype == "明细查询")
			{
				int focusedRowHandle = winGridView1.gridView1.FocusedRowHandle;
				if (focusedRowHandle >= 0)
				{
					// The hit test confirms the double-click landed on a data cell, not a header
					// or blank area, before opening anything.
					Point pt = winGridView1.PointToClient(MousePosition);
					GridHitInfo gridHitInfo = winGridView1.gridView1.CalcHitInfo(pt);
					if (gridHitInfo.InRowCell)
					{
						DataRow dataRow = winGridView1.gridView1.GetDataRow(focusedRowHandle);
						// The row is reloaded by ID. The load view opens only when IsSend is not
						// "0".
						StationTruckInfo stationTruckInfo = CallerFactory<IStationTruckService>.Instance.FindByID(dataRow["ID"].ToString());
						if (stationTruckInfo.IsSend != "0")
						{
							FrmStationLoadView frmStationLoadView = new FrmStationLoadView(stationTruckInfo, 2);
							frmStationLoadView.ShowDialog();
						}
					}
				}
			}
		}

		/// <summary>
		/// Auditing needs detail rows because the summary query returns no ID or audit state.
		/// </summary>
		private void btnAudit_Click(object sender, EventArgs e)
		{
			if (searchtype != "明细查询")
			{
				return;
			}
			winGridView1_OnDeleteSelected(null, null);
		}

        /// <summary>
        /// Disposes the designer's component container, which owns the context menu, before the
        /// base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDriverSalary));
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.txtAuditState = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtCarType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtDateType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtDriver = new DevExpress.XtraEditors.TextEdit();
			this.txtDate2 = new DevExpress.XtraEditors.DateEdit();
			this.txtDate1 = new DevExpress.XtraEditors.DateEdit();
			this.txtSJ = new DevExpress.XtraEditors.TextEdit();
			this.txtTruckCard = new Zendator.LMS.UI.CustomGridLookUpEdit();
			this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
			this.btnExport = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddmemo = new DevExpress.XtraEditors.SimpleButton();
			this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAuditState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSJ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTruckCard.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearch.Location = new System.Drawing.Point(1123, 67);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(69, 22);
			this.btnSearch.TabIndex = 14;
			this.btnSearch.Text = "查询";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// layoutControl1
			// 
			this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.layoutControl1.Controls.Add(this.txtAuditState);
			this.layoutControl1.Controls.Add(this.txtCarType);
			this.layoutControl1.Controls.Add(this.txtDateType);
			this.layoutControl1.Controls.Add(this.txtSearchType);
			this.layoutControl1.Controls.Add(this.txtDriver);
			this.layoutControl1.Controls.Add(this.txtDate2);
			this.layoutControl1.Controls.Add(this.txtDate1);
			this.layoutControl1.Controls.Add(this.txtSJ);
			this.layoutControl1.Controls.Add(this.txtTruckCard);
			this.layoutControl1.Location = new System.Drawing.Point(12, 8);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1346, 53);
			this.layoutControl1.TabIndex = 12;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// txtAuditState
			// 
			this.txtAuditState.Location = new System.Drawing.Point(1234, 12);
			this.txtAuditState.Name = "txtAuditState";
			this.txtAuditState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtAuditState.Properties.Appearance.Options.UseFont = true;
			this.txtAuditState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtAuditState.Properties.Items.AddRange(new object[] {
            "",
            "未审核",
            "已审核"});
			this.txtAuditState.Size = new System.Drawing.Size(90, 26);
			this.txtAuditState.StyleController = this.layoutControl1;
			this.txtAuditState.TabIndex = 12;
			// 
			// txtCarType
			// 
			this.txtCarType.Location = new System.Drawing.Point(774, 12);
			this.txtCarType.Name = "txtCarType";
			this.txtCarType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtCarType.Properties.Appearance.Options.UseFont = true;
			this.txtCarType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtCarType.Properties.Items.AddRange(new object[] {
            "",
            "盘货车",
            "长途车",
            "长途车扣网点"});
			this.txtCarType.Size = new System.Drawing.Size(50, 26);
			this.txtCarType.StyleController = this.layoutControl1;
			this.txtCarType.TabIndex = 11;
			// 
			// txtDateType
			// 
			this.txtDateType.EditValue = "发车日期";
			this.txtDateType.Location = new System.Drawing.Point(212, 12);
			this.txtDateType.Name = "txtDateType";
			this.txtDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtDateType.Properties.Appearance.Options.UseFont = true;
			this.txtDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDateType.Properties.Items.AddRange(new object[] {
            "发车日期",
            "回签日期"});
			this.txtDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtDateType.Size = new System.Drawing.Size(87, 26);
			this.txtDateType.StyleController = this.layoutControl1;
			this.txtDateType.TabIndex = 10;
			// 
			// txtSearchType
			// 
			this.txtSearchType.EditValue = "明细查询";
			this.txtSearchType.Location = new System.Drawing.Point(65, 12);
			this.txtSearchType.Name = "txtSearchType";
			this.txtSearchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtSearchType.Properties.Appearance.Options.UseFont = true;
			this.txtSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtSearchType.Properties.Items.AddRange(new object[] {
            "明细查询",
            "汇总查询"});
			this.txtSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtSearchType.Size = new System.Drawing.Size(90, 26);
			this.txtSearchType.StyleController = this.layoutControl1;
			this.txtSearchType.TabIndex = 9;
			// 
			// txtDriver
			// 
			this.txtDriver.Location = new System.Drawing.Point(976, 12);
			this.txtDriver.Name = "txtDriver";
			this.txtDriver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtDriver.Properties.Appearance.Options.UseFont = true;
			this.txtDriver.Size = new System.Drawing.Size(64, 26);
			this.txtDriver.StyleController = this.layoutControl1;
			this.txtDriver.TabIndex = 8;
			// 
			// txtDate2
			// 
			this.txtDate2.EditValue = null;
			this.txtDate2.Location = new System.Drawing.Point(535, 12);
			this.txtDate2.Name = "txtDate2";
			this.txtDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDate2.Properties.Appearance.Options.UseFont = true;
			this.txtDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.txtDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Flat;
			this.txtDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.txtDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.txtDate2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtDate2.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.txtDate2.Size = new System.Drawing.Size(184, 26);
			this.txtDate2.StyleController = this.layoutControl1;
			this.txtDate2.TabIndex = 7;
			// 
			// txtDate1
			// 
			this.txtDate1.EditValue = null;
			this.txtDate1.Location = new System.Drawing.Point(332, 12);
			this.txtDate1.Name = "txtDate1";
			this.txtDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDate1.Properties.Appearance.Options.UseFont = true;
			this.txtDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.txtDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Flat;
			this.txtDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.txtDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtDate1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.txtDate1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtDate1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.txtDate1.Size = new System.Drawing.Size(177, 26);
			this.txtDate1.StyleController = this.layoutControl1;
			this.txtDate1.TabIndex = 6;
			// 
			// txtSJ
			// 
			this.txtSJ.Location = new System.Drawing.Point(1073, 12);
			this.txtSJ.Name = "txtSJ";
			this.txtSJ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtSJ.Properties.Appearance.Options.UseFont = true;
			this.txtSJ.Size = new System.Drawing.Size(106, 26);
			this.txtSJ.StyleController = this.layoutControl1;
			this.txtSJ.TabIndex = 1;
			// 
			// txtTruckCard
			// 
			this.txtTruckCard.DisableAddNew = false;
			this.txtTruckCard.Location = new System.Drawing.Point(869, 12);
			this.txtTruckCard.Name = "txtTruckCard";
			this.txtTruckCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtTruckCard.Properties.Appearance.Options.UseFont = true;
			this.txtTruckCard.Properties.AutoComplete = false;
			this.txtTruckCard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtTruckCard.Properties.ImmediatePopup = true;
			this.txtTruckCard.Properties.NullText = "";
			this.txtTruckCard.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.txtTruckCard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtTruckCard.Properties.ValidateOnEnterKey = true;
			this.txtTruckCard.Properties.View = this.customGridLookUpEdit1View;
			this.txtTruckCard.Size = new System.Drawing.Size(50, 26);
			this.txtTruckCard.StyleController = this.layoutControl1;
			this.txtTruckCard.TabIndex = 4;
			// 
			// customGridLookUpEdit1View
			// 
			this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
			this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(1346, 53);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.txtSJ;
			this.layoutControlItem1.CustomizationFormText = "司机";
			this.layoutControlItem1.Location = new System.Drawing.Point(1032, 0);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(83, 30);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(139, 33);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.Text = "司机";
			this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
			this.layoutControlItem1.TextToControlDistance = 5;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(1316, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(10, 33);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.txtTruckCard;
			this.layoutControlItem2.CustomizationFormText = "车牌号";
			this.layoutControlItem2.Location = new System.Drawing.Point(816, 0);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(95, 30);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(95, 33);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.Text = "车牌号";
			this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
			this.layoutControlItem2.TextToControlDistance = 5;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.txtDate1;
			this.layoutControlItem5.CustomizationFormText = "出车时间";
			this.layoutControlItem5.Location = new System.Drawing.Point(291, 0);
			this.layoutControlItem5.MaxSize = new System.Drawing.Size(210, 33);
			this.layoutControlItem5.MinSize = new System.Drawing.Size(210, 33);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(210, 33);
			this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem5.Text = "日期";
			this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
			this.layoutControlItem5.TextToControlDistance = 5;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.txtDate2;
			this.layoutControlItem6.CustomizationFormText = "---";
			this.layoutControlItem6.Location = new System.Drawing.Point(501, 0);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(210, 33);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(210, 33);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(210, 33);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.Text = " ~ ";
			this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(17, 14);
			this.layoutControlItem6.TextToControlDistance = 5;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.txtDriver;
			this.layoutControlItem3.CustomizationFormText = "司机工号";
			this.layoutControlItem3.Location = new System.Drawing.Point(911, 0);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(107, 30);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(121, 33);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.Text = "司机工号";
			this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
			this.layoutControlItem3.TextToControlDistance = 5;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.txtSearchType;
			this.layoutControlItem4.CustomizationFormText = "查询类型";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem4.MaxSize = new System.Drawing.Size(147, 33);
			this.layoutControlItem4.MinSize = new System.Drawing.Size(147, 33);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(147, 33);
			this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem4.Text = "查询类型";
			this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
			this.layoutControlItem4.TextToControlDistance = 5;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.txtDateType;
			this.layoutControlItem7.CustomizationFormText = "日期类型";
			this.layoutControlItem7.Location = new System.Drawing.Point(147, 0);
			this.layoutControlItem7.MaxSize = new System.Drawing.Size(144, 33);
			this.layoutControlItem7.MinSize = new System.Drawing.Size(144, 33);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(144, 33);
			this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem7.Text = "日期类型";
			this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
			this.layoutControlItem7.TextToControlDistance = 5;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.txtCarType;
			this.layoutControlItem8.CustomizationFormText = "车辆类型";
			this.layoutControlItem8.Location = new System.Drawing.Point(711, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(105, 33);
			this.layoutControlItem8.Text = "车辆类型";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.txtAuditState;
			this.layoutControlItem9.CustomizationFormText = "审核状态";
			this.layoutControlItem9.Location = new System.Drawing.Point(1171, 0);
			this.layoutControlItem9.MaxSize = new System.Drawing.Size(145, 33);
			this.layoutControlItem9.MinSize = new System.Drawing.Size(145, 33);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(145, 33);
			this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem9.Text = "审核状态";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
			// 
			// winGridView1
			// 
			this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.winGridView1.AppendedMenu = null;
			this.winGridView1.ColumnNameAlias = null;
			this.winGridView1.DataSource = null;
			this.winGridView1.DisplayColumns = " ";
			this.winGridView1.Form_RegeditKey = "";
			this.winGridView1.Location = new System.Drawing.Point(12, 95);
			this.winGridView1.Name = "winGridView1";
			this.winGridView1.PrintTitle = "  ";
			this.winGridView1.ShowAddMenu = false;
			this.winGridView1.ShowCheckBox = false;
			this.winGridView1.ShowDeleteMenu = false;
			this.winGridView1.ShowEditMenu = false;
			this.winGridView1.ShowExportButton = true;
			this.winGridView1.Size = new System.Drawing.Size(1346, 573);
			this.winGridView1.TabIndex = 38;
			this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
			// 
			// btnExport
			// 
			this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExport.Location = new System.Drawing.Point(1289, 67);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(69, 22);
			this.btnExport.TabIndex = 14;
			this.btnExport.Text = "导出";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnAddmemo
			// 
			this.btnAddmemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAddmemo.Location = new System.Drawing.Point(1206, 67);
			this.btnAddmemo.Name = "btnAddmemo";
			this.btnAddmemo.Size = new System.Drawing.Size(69, 22);
			this.btnAddmemo.TabIndex = 39;
			this.btnAddmemo.Text = "增加备注";
			this.btnAddmemo.Click += new System.EventHandler(this.btnAddmemo_Click);
			// 
			// btnAudit
			// 
			this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAudit.Location = new System.Drawing.Point(1040, 67);
			this.btnAudit.Name = "btnAudit";
			this.btnAudit.Size = new System.Drawing.Size(69, 22);
			this.btnAudit.TabIndex = 14;
			this.btnAudit.Text = "审核";
			this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
			// 
			// FrmDriverSalary
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1370, 680);
			this.Controls.Add(this.btnAddmemo);
			this.Controls.Add(this.winGridView1);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.btnAudit);
			this.Controls.Add(this.btnSearch);
			this.Name = "FrmDriverSalary";
			this.Text = "司机提成统计";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAuditState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTruckCard.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			this.ResumeLayout(false);

		}

        #endregion
    }
}
