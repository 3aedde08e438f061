/*
 * Builds a truck-fee report screen that reads from a database. The constructor fills the lookup
 * lists and hooks grid events. A search, from the button or from Enter in any filter control,
 * clears the advanced condition and calls BindData. BindData joins the WHERE body from
 * GetConditionSql with fee-type filters, picks one of six SELECT statements by direction (发货 or
 * 到货) and mode (detail, daily or monthly), stores the rows in dtinfo and sets the footer sums. The
 * searchtype field remembers the mode of the last query, so export and double-click follow the
 * data on screen rather than the combo's current text.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 带有工具栏的基本表单
    /// </summary>
	public partial class FrmTruckFeePutReport : BaseDock
    {
		/// <summary>
		/// Condition from the advanced-search dialog. When it is non-null, GetConditionSql uses it
		/// in place of the filter controls. A normal search sets it back to null.
		/// </summary>
		private SearchCondition advanceCondition;
        /// <summary>
        /// Result of the last query, shared by BindData and btnExport_Click. It stays null until
        /// the first query runs, and export checks for that.
        /// </summary>
        DataTable dtinfo;
		/// <summary>
		/// Table of driver codes and names, loaded in InitDictItem.
		/// gridView1_CustomColumnDisplayText uses it to show names in place of codes.
		/// </summary>
		DataTable driverdt=new DataTable();
		/// <summary>
		/// Users visible to the login department, each with a comma-separated stationlist.
		/// GetConditionSql looks up the selected user's row here.
		/// </summary>
		DataTable userdt=new DataTable();
		/// <summary>
		/// Mode text captured when BindData ran. Export column layout and double-click behaviour
		/// depend on it, not on the combo.
		/// </summary>
		string searchtype = "";
		#region 基本的事件处理

		public FrmTruckFeePutReport()
        {
            // InitializeComponent must come first, because InitDictItem sets values and binds
            // lookups on the controls it creates.
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
			winGridView1.BestFitColumnWith = false;
			winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
			winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
			winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
			
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;
            // Only the direct children of the layout control present at this point get the
            // Enter-to-search handler.
            foreach (Control crol in this.layoutControl1.Controls)
            {
                crol.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
		}

		private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{

		}

		/// <summary>
		/// 格式化数据列
		/// </summary>
		private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Date cells show blank for DBNull and for any date on or before 1900-01-01, which
			// acts as a no-date marker. Other dates show to the minute, so 2014-07-15 08:30:15
			// shows as "2014-07-15 08:30". A null e.Value skips the block and keeps the default
			// text.
			if (e.Column.ColumnType == typeof(System.DateTime) ||
				e.Column.ColumnType == typeof(DateTime?))
			{
				var columnName = e.Column.FieldName;
				if (e.Value != null)
				{
					if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
						e.DisplayText = "";
					else
						e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
				}

			}

			// Decimal cells that are DBNull or exactly zero show blank. Nonzero values keep the
			// grid's default text.
			if (e.Column.ColumnType == typeof(decimal) ||
			  e.Column.ColumnType == typeof(decimal?))
			{
				var columnName = e.Column.FieldName;
				if (e.Value != null)
				{
					if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
						e.DisplayText = "";

				}

			}
			// Field names are compared in upper case, as everywhere in this file. The scan of
			// driverdt stops at the first matching DriverCode. With no match, the raw code stays
			// visible.
			if (e.Column.FieldName == ("Driver").ToUpper())
			{
				for (var i = 0; i < driverdt.Rows.Count; i++)
				{
					if (e.Value.ToString() == driverdt.Rows[i]["DriverCode"].ToString())
					{
						e.DisplayText = driverdt.Rows[i]["DriverName"].ToString();
						break;
					}
				}
			}
		}

		private void gridView1_DataSourceChanged(object sender, System.EventArgs e)
		{
			// On every new data source, each column is reset to 70 px and then four columns are
			// widened. SetGridColumWidth skips columns that are absent, such as SignDate in the
			// summary modes.
			if (winGridView1.gridView1.Columns.Count > 0)
			{
				foreach (GridColumn column in winGridView1.gridView1.Columns)
				{
					column.Width = 70;
				}
				SetGridColumWidth(("LDate").ToUpper(), 110);
				SetGridColumWidth(("SignDate").ToUpper(), 110);
				SetGridColumWidth(("TruckNum").ToUpper(), 90);
				SetGridColumWidth(("DriverPhone").ToUpper(), 90);
			}
		}

		/// <summary>
		/// 设置指定列的宽度
		/// </summary>
		private void SetGridColumWidth(string columnName, int width)
		{
			// ColumnByFieldName returns null when the column is absent, and the null check makes a
			// missing column a no-op.
			var gridColumn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
			if (gridColumn != null)
			{
				gridColumn.Width = width;
			}
		}
		/// <summary>
		/// 重载初始化方法
		/// </summary>
		public override void FormOnLoad()
        {
           
        }

        private void InitDictItem()
        {
			// Replaces the designer's default dates with the first of this month at 08:00 through
			// today at 08:00. On the 15th of a month, for example, that is the 01st 08:00 to the
			// 15th 08:00 of the same month.
			txtLDate1.Text = DateTime.Now.ToString("yyyy-MM-01 08:00");
			txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd 08:00");
			// The empty value in the first item means no station-type filter. "0" and "1" are the
			// stored type codes.
			var items = new[]
			{
				new CListItem("所有",""),
				new CListItem("分理处","0"),
				new CListItem("分公司","1")
			};
			txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, (DataTable)null, "", "", "网点类型", false, "", true, "", null);
			// An SType other than -1 locks both the type and the station to the login user's own.
			// With -1, both stay selectable.
			if (LoginUserInfo.SType != -1)
			{
				// Setting EditValue raises txtStype_EditValueChanged, which clears
				// txtArriveStation.CustomStationValue. The station must therefore be assigned
				// after this line.
				txtStype.EditValue = LoginUserInfo.SType.ToString();
				txtStype.Enabled = false;
				txtArriveStation.CustomStationValue = LoginUserInfo.StationID;
				txtArriveStation.Enabled = false;
			}
			// The empty first entry lets the user clear the fee-type filter. BindData maps the
			// other two texts to BalanceType values.
			items = new[]
			{
				new CListItem("",""),
				new CListItem("网点付","网点付"),
				new CListItem("扣网点","扣网点")
			};
			txtCarType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, (DataTable)null, "", "", "", false, "", true, "", null);
			driverdt = CallerFactory<IHQDriverService>.Instance.SqlTable("select DriverCode,DriverName from TT_HQDriver");
			// Selects users whose department handno shares its first seven characters with the
			// login department's handno. Each user's station list comes through a left join, with
			// isnull turning a missing list into an empty string.
			var sql = "select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId.ToString().Replace("'", "''") + ")+'%') ";
			userdt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
			List<CListItem> userItems = new List<CListItem>();
			for(var i= 0; i < userdt.Rows.Count; i++)
			{
				// FullName is displayed and Name is the value, so txtUser.EditValue holds the
				// account name that GetConditionSql matches in userdt.
				userItems.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
			}
			this.txtUser.BindDictItems(userItems);
			// Defaults to the login user. When no station is chosen, results are then limited to
			// that user's station list.
			txtUser.EditValue = LoginUserInfo.Name;
		}
        #endregion


        #region 对表格工具栏菜单处理
        /// <summary>
        /// Re-runs the query with the current controls and the current advanceCondition.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // GetSelectedRows returns row handles. The ID display text of each one is passed to
            // Delete, and the grid is requeried afterwards.
            int[] selectedRows = winGridView1.GridView1.GetSelectedRows();

            foreach (int row in selectedRows)
            {
                var id = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
				CallerFactory<IHQTruckService>.Instance.Delete(id);
            }
			BindData();
		}

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            var id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> idlist = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string idlist1 = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                idlist.Add(idlist1);
            }
			if (!string.IsNullOrEmpty(id))
            {
                
            }
        }

        void dlg_OnDataSaved(object sender, System.EventArgs e)
        {
            this.BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// The grid's own export takes the whole bound table.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
			winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        #endregion


        #region 内部私有方法

		/// <summary>
		/// Base name of the import template and of the export file.
		/// </summary>
		string moduleName = "出(入)库单";

		/// <summary>
		/// Builds the WHERE body of the screen query. The result starts
		/// with its first condition joined by "and", so callers must put it after their own
		/// "where".
		/// </summary>
		private string GetConditionSql()
        {
			// An advanced condition replaces every control-based filter below. The date range and
			// the user station list are still appended after it.
			SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
				condition.AddCondition("TruckNum", this.txtTruckNum.Text.Trim(), SqlOperator.Equal);

				// A chosen station takes precedence over the station type. For 到货 the type is
				// filtered on alias b, the arrival-station join. For 发货 it is filtered on alias c,
				// the sending-station join. Both directions add IsSend = 2.
				if (txtType.Text == "到货")
				{
					if (txtArriveStation.CustomStationValue.ToString() != "")
						condition.AddCondition("ArriveStation", txtArriveStation.CustomStationValue.ToString(), SqlOperator.Equal);
					else
					{
						if (txtStype.EditValue.ToString() != "")
							condition.AddCondition("b.Stype", txtStype.EditValue.ToString(), SqlOperator.Equal);
					}
					condition.AddCondition("IsSend", "2", SqlOperator.Equal);
				}
				else if (txtType.Text == "发货")
				{
					if (txtArriveStation.CustomStationValue.ToString() != "")
						condition.AddCondition("SendStation", txtArriveStation.CustomStationValue.ToString(), SqlOperator.Equal);
					else
					{
						if (txtStype.EditValue.ToString() != "")
							condition.AddCondition("c.Stype", txtStype.EditValue.ToString(), SqlOperator.Equal);
					}
					condition.AddCondition("IsSend", "2", SqlOperator.Equal);
				}

				condition.AddCondition("TruckCard", this.txtTruckCard.Text.Trim(), SqlOperator.LikeRight);
			}
			// Strips the "Where" keyword so the result can follow the caller's own "where".
			var sqlt = condition.BuildConditionSql().Replace("Where","");
			// The end bound is strict but one second later, so a record stamped exactly at the end
			// minute is included. An end of 2014-07-15 08:00 becomes < '2014-07-15 08:00:01'. Any
			// date-type text other than the two items adds no date filter.
			if (txtDateType.Text == "发车日期")
			{
				sqlt = sqlt + " and LDate>='" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' and LDate<'" + txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
			}
			else if (txtDateType.Text == "签收日期")
			{
				sqlt = sqlt + " and SignDate>='" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' and SignDate<'" + txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
			}

			// When a station is selected, the user's station list is not applied.
			if (this.txtArriveStation.CustomStationValue != "")
			{
				
				return sqlt;
			}
				
			else 
			{
				// The user's list "S1,S2" becomes in('S1','S2'). Quotes are doubled before commas
				// are replaced, so the quotes added around each item stay single. With no user or
				// an empty list, no restriction is added.
				string userstationlist = "";
				if (this.txtUser.EditValue != null && this.txtUser.EditValue.ToString() != "")
				{
					DataRow[] dr = userdt.Select("Name='" + this.txtUser.EditValue.ToString().Replace("'", "''") + "'");
					if (dr.Length > 0)
					{
						userstationlist = dr[0]["stationlist"].ToString();
					}
				}
				if (userstationlist != "")
				{
					if (txtType.Text == "到货")
					{
						sqlt = sqlt + " and ArriveStation in('" + userstationlist.Replace("'", "''").Replace(",", "','") + "') ";
						return sqlt;
					}
					else if (txtType.Text == "发货")
					{
						sqlt = sqlt + " and SendStation in('" + userstationlist.Replace("'", "''").Replace(",", "','") + "') ";
						return sqlt;
					}
				}
			}

			return sqlt;
		}

		/// <summary>
		/// 查询数据并绑定表格
		/// </summary>
		private void BindData()
        {
			// Column order for the grid. The summary queries do not return some of these columns,
			// such as SignDate or TruckNum.
			winGridView1.DisplayColumns =
              "LDate,SignDate,TruckNum,StationName,ArriveName,FinCode,SignFF,SignYJ,SignHDF,SignDK,FFL,SignTF,SignCZ,SignCarriage,SignCheckCarriage,SignSHFValue,SignBFValue,SignCommision,OutSideFeeTotal,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark";
			// Starts from the service's aliases and then overrides them. The LDate heading changes
			// with the mode to read as a time, a day or a month.
			winGridView1.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();

			if (txtSearchType.Text == "明细查询")
			{
				winGridView1.AddColumnAlias("LDate", "发车时间");
				winGridView1.AddColumnAlias("SignDate", "回签时间");
			}
			else if (txtSearchType.Text == "按天汇总")
			{
				winGridView1.AddColumnAlias("LDate", "发车日期");
			}
			else if (txtSearchType.Text == "按月汇总")
			{
				winGridView1.AddColumnAlias("LDate", "发车月份");
			}

			winGridView1.AddColumnAlias("TruckNum", "车次编号");
			winGridView1.AddColumnAlias("TruckCard", "车牌号");
			winGridView1.AddColumnAlias("StationName", "发车网点");
			winGridView1.AddColumnAlias("ArriveName", "到达网点");
			winGridView1.AddColumnAlias("Driver", "司机");
			winGridView1.AddColumnAlias("DriverPhone", "电话");
			winGridView1.AddColumnAlias("BalanceTruckFee", "结算车费");
			winGridView1.AddColumnAlias("TruckFee", "车费");
			winGridView1.AddColumnAlias("FeeTotal", "总运费");
			winGridView1.AddColumnAlias("SignCarriage", "运费合计");
			winGridView1.AddColumnAlias("Total", "总件数");
			winGridView1.AddColumnAlias("SignFF", "发付");
			winGridView1.AddColumnAlias("SignTF", "提付");
			winGridView1.AddColumnAlias("SignYJ", "月结");
			winGridView1.AddColumnAlias("SignHDF", "回单付");
			winGridView1.AddColumnAlias("FFL", "发付类合计");
			winGridView1.AddColumnAlias("SignDK", "代扣");
			winGridView1.AddColumnAlias("SignCZ", "储值");
			winGridView1.AddColumnAlias("SignCommision", "代收款");
			winGridView1.AddColumnAlias("BalanceType", "车费类型");
			winGridView1.AddColumnAlias("SignSHFValue", "送货费");
			winGridView1.AddColumnAlias("SignBFValue", "保费");
			winGridView1.AddColumnAlias("Remark", "发车备注");
			winGridView1.AddColumnAlias("SignCheckCarriage", "手核运费");
			winGridView1.AddColumnAlias("OutSideFeeTotal", "省外运费");
			winGridView1.AddColumnAlias("FinCode", "财务编码");

			// Stored before the query so that later export and double-click match this result.
			searchtype = txtSearchType.Text;

			var sql = GetConditionSql();
			// For 发货 the fee-type text is used directly as BalanceType. For 到货, 扣网点 maps to '回付'
			// and 网点付 maps to '到付'. Any other type text shows a prompt and runs no query.
			if(txtType.Text == "发货")
			{
				if (txtCarType.Text != "")
				{
					sql = sql + " and BalanceType='" + txtCarType.Text.Replace("'", "''") + "'";
				}
			}
			else if (txtType.Text == "到货")
			{
				if (txtCarType.Text == "扣网点")
				{
					sql += " and BalanceType='回付'";
				}
				else if (txtCarType.Text == "网点付")
				{
					sql += " and BalanceType='到付'";
				}
			}
			else
			{
				MessageDxUtil.ShowTips("请选择类型");
				return;
			}
			// 发货 reads TF_StationTruck and 到货 reads TF_HQTruck. Join b is the arrival station and
			// c is the sending station. FinCode comes from the station on the query's own side,
			// and 到货 exposes FeeTotal as SignCarriage. The summary modes group on LDate converted
			// with style 121: varchar(10) keeps yyyy-mm-dd and varchar(7) keeps yyyy-mm, so
			// 2014-07-15 08:30 groups as '2014-07-15' or '2014-07'. In the summary modes each
			// amount is wrapped in isnull, so null counts as zero.
			string sqlt = "";
			if (txtType.Text == "发货")
			{
				if (txtSearchType.Text == "明细查询")
				{
					sqlt = "select LDate,SignDate,TruckNum,c.StationName,c.FinCode,b.StationName ArriveName,SignFF,SignYJ,SignHDF,SignDK,(SignFF+SignYJ+SignHDF+SignDK) FFL,SignTF,SignCZ,SignCarriage,SignCheckCarriage,BalanceTruckFee,FeeTotal,SignSHFValue,SignBFValue,SignCommision,OutSideFeeTotal,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark,IsSend from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " order by ldate desc";

				}
				else if (txtSearchType.Text == "按天汇总")
				{
					sqlt = "select convert(varchar(10),LDate,121) LDate,c.StationName,c.FinCode,b.StationName ArriveName,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(SignCarriage,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " group by convert(varchar(10),LDate,121),c.StationName,b.StationName,c.FinCode order by ldate desc";

				}
				else if (txtSearchType.Text == "按月汇总")
				{
					sqlt = "select convert(varchar(7),LDate,121) LDate,c.StationName,c.FinCode,b.StationName ArriveName,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(SignCarriage,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " group by convert(varchar(7),LDate,121),c.StationName,b.StationName,c.FinCode order by ldate desc";

				}

			}
			else if (txtType.Text == "到货")
			{
				if (txtSearchType.Text == "明细查询")
				{
					sqlt = "select LDate,SignDate,TruckNum,c.StationName,b.StationName ArriveName,b.FinCode,SignFF,SignYJ,SignHDF,SignDK,(SignFF+SignYJ+SignHDF+SignDK) FFL,SignTF,SignCZ,SignCheckCarriage,BalanceTruckFee,FeeTotal,FeeTotal as SignCarriage,SignSHFValue,SignBFValue,SignCommision,OutSideFeeTotal,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark,IsSend from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " order by LDate desc";

				}
				else if (txtSearchType.Text == "按天汇总")
				{
					sqlt = "select convert(varchar(10),LDate,121) LDate,c.StationName,b.StationName ArriveName,b.FinCode,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(FeeTotal,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " group by convert(varchar(10),LDate,121),c.StationName,b.StationName,b.FinCode order by LDate desc";

				}
				else if (txtSearchType.Text == "按月汇总")
				{
					sqlt = "select convert(varchar(7),LDate,121) LDate,c.StationName,b.StationName ArriveName,b.FinCode,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(FeeTotal,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " group by convert(varchar(7),LDate,121),c.StationName,b.StationName,b.FinCode order by LDate desc";

				}
			}
			// Runs the chosen statement through the truck service.
			dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(sqlt);

			// An empty result is still bound, which clears the grid, before the message and the
			// early return.
			winGridView1.DataSource = dtinfo;
			if (dtinfo.Rows.Count <= 0)
			{
				MessageDxUtil.ShowTips("无查询记录！");
				return;
			}
			// Makes the columns read-only by index.
			for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
			{
				winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
			}

			// BalanceTruckFee, TruckFee and FeeTotal exist only in the detail queries, so they are
			// summed only in that mode. The other footer sums use columns that all six queries
			// return.
			this.winGridView1.gridView1.OptionsView.ShowFooter = true;
			if (txtSearchType.Text == "明细查询")
			{
				winGridView1.gridView1.Columns["BalanceTruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns["FeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
					
			winGridView1.gridView1.Columns["SignCheckCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["SignCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["SignFF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["SignTF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["SignYJ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["SignHDF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["SignDK".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["SignCZ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["FFL".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["SignCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
					
			winGridView1.gridView1.Columns["SignSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["SignBFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.gridView1.Columns["OutSideFeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			winGridView1.PrintTitle = "出/入库单";

		}

		#endregion 


		#region 基本工具栏功能处理(查询,新增,修改,删除)

		private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search drops any advanced condition, so the filter controls apply again.
            this.advanceCondition = null;
            this.BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// 在查询表单敲击回车，进行查询
        /// </summary>
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in any filter control acts like the search button.
            if (e.KeyCode == Keys.Enter)
                this.btnSearch_Click(null, null);
        }
        #endregion

        #region 导入导出处理

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked up by name in the application's startup folder. Each sheet
            // row goes through ExcelData_OnDataSave, and a refresh requeries.
            string templateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            frm.OnDataSave += ExcelData_OnDataSave;
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Maps one imported row, by its Chinese header names, onto an HQTruckInfo and returns the
        /// result of Insert. Dates that fail to parse, or fall on or before 1900-01-01, leave the
        /// field unset.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool administrator = false;
            var dataTime0 = Convert.ToDateTime("1900-01-01");
            DateTime dataTime;
            HQTruckInfo model = new HQTruckInfo();
			model.TruckNum = dr["车次编号"].ToString();
			model.SendStation = dr["发车网点"].ToString();
			model.ArriveStation = dr["到达网点"].ToString();
			if (DateTime.TryParse(dr["发车时间"].ToString(), out dataTime) && dataTime > dataTime0)
			{
				model.LDate = dataTime;
			}
			model.TruckCard = dr["车牌号"].ToString();
			model.Driver = dr["司机"].ToString();
			model.DriverPhone = dr["电话"].ToString();
			model.FeeTotal = dr["总运值"].ToString().ToDecimal();
			model.Total = dr["总件数"].ToString().ToInt32();
			model.TruckFee = dr["车费"].ToString().ToDecimal();
			model.BalanceType = dr["车费结算(回付/提付)"].ToString();
			model.Remark = dr["备注"].ToString();
			model.OperName = dr["操作人"].ToString();
			if (DateTime.TryParse(dr["操作时间"].ToString(), out dataTime) && dataTime > dataTime0)
			{
				model.OperDate = dataTime;
			}
			model.IsSend = dr["是否发车"].ToString();
			model.WorkgroupID = dr["装车组编号"].ToString();
			model.IsSign = dr["是否签收"].ToString();
			model.Signer = dr["签收人"].ToString();
			if (DateTime.TryParse(dr["签收时间"].ToString(), out dataTime) && dataTime > dataTime0)
			{
				model.SignDate = dataTime;
			}
			model.IsBalance = dr["是否结算(车费为0，默认已结算)"].ToString();
			model.BalanceTruckFee = dr["结算车费(实际签收)"].ToString().ToDecimal();
			model.BalanceOperName = dr["结算人"].ToString();
			if (DateTime.TryParse(dr["结算时间"].ToString(), out dataTime) && dataTime > dataTime0)
			{
				model.BalanceDate = dataTime;
			}

			result = CallerFactory<IHQTruckService>.Instance.Insert(model);
            return result;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default file name is moduleName, a dash and today's date as yyyyMMdd. An empty
            // name means the dialog was cancelled.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(fileName))
            {
                // Starts with the monthly headings and swaps in the detail or daily layout
                // according to searchtype. Each heading set therefore has exactly the columns
                // filled below.
                var dt = DataTableHelper.CreateTable("序号|int,发车月份,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费");
				if (searchtype == "明细查询")
				{
					dt = DataTableHelper.CreateTable("序号|int,发车时间,车次编号,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费,车费类型,车费,车牌号,司机,电话,发车备注");
				}
				else if (searchtype == "按天汇总")
				{
					dt = DataTableHelper.CreateTable("序号|int,发车日期,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费");
				}

				int i = 1;


                // A null dtinfo means no query has run yet.
                if (dtinfo == null)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
                // 序号 numbers the rows from 1. Every row copies the shared amount columns as
                // strings, then the date or detail fields for the stored mode.
                for (int k = 0; k < dtinfo.Rows.Count; k++)
                {
                    DataRow dr = dt.NewRow();
                    dr["序号"] = i++;

					dr["发车网点"] = dtinfo.Rows[k]["StationName"].ToString();
					dr["到达网点"] = dtinfo.Rows[k]["ArriveName"].ToString();
					dr["财务编码"] = dtinfo.Rows[k]["FinCode"].ToString();
					dr["发付"] = dtinfo.Rows[k]["SignFF"].ToString();
					dr["月结"] = dtinfo.Rows[k]["SignYJ"].ToString();
					dr["回单付"] = dtinfo.Rows[k]["SignHDF"].ToString();
					dr["代扣"] = dtinfo.Rows[k]["SignDK"].ToString();
					dr["发付类合计"] = dtinfo.Rows[k]["FFL"].ToString();
					dr["提付"] = dtinfo.Rows[k]["SignTF"].ToString();
					dr["储值"] = dtinfo.Rows[k]["SignCZ"].ToString();
					dr["手核运费"] = dtinfo.Rows[k]["SignCheckCarriage"].ToString();
					dr["运费合计"] = dtinfo.Rows[k]["SignCarriage"].ToString();
					dr["送货费"] = dtinfo.Rows[k]["SignSHFValue"].ToString();
					dr["保费"] = dtinfo.Rows[k]["SignBFValue"].ToString();
					dr["代收款"] = dtinfo.Rows[k]["SignCommision"].ToString();
					dr["省外运费"] = dtinfo.Rows[k]["OutSideFeeTotal"].ToString();
					if (searchtype == "明细查询")
					{
						dr["发车时间"] = dtinfo.Rows[k]["LDate"].ToString();
						dr["车次编号"] = dtinfo.Rows[k]["TruckNum"].ToString();
						dr["车费类型"] = dtinfo.Rows[k]["BalanceType"].ToString();
						dr["车费"] = dtinfo.Rows[k]["TruckFee"].ToString();
						dr["车牌号"] = dtinfo.Rows[k]["TruckCard"].ToString();
						dr["司机"] = dtinfo.Rows[k]["Driver"].ToString();
						dr["电话"] = dtinfo.Rows[k]["DriverPhone"].ToString();
						dr["发车备注"] = dtinfo.Rows[k]["Remark"].ToString();

					}
					else if (searchtype == "按天汇总")
					{
						dr["发车日期"] = dtinfo.Rows[k]["LDate"].ToString();
					}
					else if (searchtype == "按月汇总")
					{
						dr["发车月份"] = dtinfo.Rows[k]["LDate"].ToString();
					}

					dt.Rows.Add(dr);
                    

                }
                try
                {
                    var msg = "";
                    // The writer reports errors through msg. Exceptions are logged and also shown
                    // to the user.
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the file with the system's default program for it.
                            Process.Start(fileName);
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

        #endregion

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused. Its ConditionChanged sets advanceCondition
            // and requeries.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        FrmAdvanceSearch dlg = null;
        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            this.BindData();
        }

		private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
		{
			int selectIndex = winGridView1.gridView1.FocusedRowHandle;
			// A negative focused handle means no data row is focused.
			if (selectIndex < 0) 
			{ return; }

			//存储鼠标的位置
			System.Drawing.Point realpt = winGridView1.PointToClient(MousePosition);
			// The screen mouse position is converted to grid coordinates so the hit test can tell
			// a data cell from headers or empty space.
			GridHitInfo hinfo = winGridView1.gridView1.CalcHitInfo(realpt);
			if (hinfo.InRowCell)
			{
				// Only detail rows carry TruckNum and IsSend, so summary modes do nothing.
				if (searchtype != "明细查询")
					return;
				var dr = winGridView1.gridView1.GetDataRow(selectIndex);
				var trucknum = dr["TruckNum"].ToString();
				var issend = dr["IsSend"].ToString();
				var state = "未审核";
				
				if (trucknum != "")
				{
					// The view is chosen by the current txtType text. For 到货, IsSend "2" labels
					// the state as 已审核, and any other value keeps 未审核.
					if (txtType.Text == "发货")
					{
						StationTruckInfo model = new StationTruckInfo();
						model.TruckNum = trucknum;
						FrmStationLoadView frm = new FrmStationLoadView(model,2);
						frm.ShowDialog();
					}
					else if (txtType.Text == "到货")
					{
						if (issend == "2")
						{
							state = "已审核";
						}
						FrmHqLoadPrint frm = new FrmHqLoadPrint() { Trucknum = trucknum, State = state };
						frm.ShowDialog();
					}
				}
			}

		}

		private void txtStype_EditValueChanged(object sender, EventArgs e)
		{
			// A non-empty type restricts the station picker to that type. Empty widens it to
			// "0,1,3". The picker is rebound and the selected station is cleared, since it may not
			// be in the new list.
			if (txtStype.EditValue != null)
			{
				if (txtStype.EditValue.ToString() != "")
					txtArriveStation.CustomSType = txtStype.EditValue.ToString();
				else
					txtArriveStation.CustomSType = "0,1,3";
				txtArriveStation.BindData();
				txtArriveStation.CustomStationValue = "";
			}
		}
	}
}
