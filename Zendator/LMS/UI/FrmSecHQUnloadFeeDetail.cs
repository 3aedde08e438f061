/*
 * Shows, for one truck number, the freight bills whose refund amount is above zero and whose
 * refund type matches, optionally narrowed by refund object. The constructor stores these filter
 * values and hooks the grid's display events. FormOnLoad then calls BindData, which sets the
 * visible columns and captions, and BindGrid runs the query through IFreightBillService and binds
 * the resulting DataTable. Search, refresh and save handlers all re-enter BindData.
 * Double-clicking a 票号 cell opens that bill in FrmFreightBillDirects.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
namespace Zendator.LMS.UI
{
    public partial class FrmSecHQUnloadFeeDetail : BaseDock
    {

        /// <summary>
        /// 自卸分拣卸车费明细
        /// </summary>
        private string StruckID;
        private string TRUCKNUM;
        private string ReturnsType;
        private string ReturnsObject;
        private DataTable dtLeft = null;
        private DataTable dtRight = null;
        /// <summary>
        /// An empty obj turns off the refund object filter in BindGrid. A null obj still adds it,
        /// because null differs from "", and EscapeSql turns null into an empty LIKE pattern.
        /// </summary>
        public FrmSecHQUnloadFeeDetail(string  trucknum,string type,string obj)
        {
            InitializeComponent();
            this.TRUCKNUM = trucknum;
            this.ReturnsType = type;//退卸车费类型
            this.ReturnsObject = obj;//退费对象编码
          
            this.InitDictItem();
            // Both handlers are attached once, here, so they stay in effect each time BindData
            // rebinds the grid.
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle +=new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler( gridView1_RowCellStyle);
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "ReciveState")
            {
                // Upper-casing makes "c" and "C" both red, the same rows that
                // CustomColumnDisplayText labels 货差.
                string str = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "ReciveState").ToString().ToUpper();
                if (str == "C")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
              

            }
        }
        //特殊化数据列的显示
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string ColumnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Dates at or before 1900-01-01 are treated as empty placeholders and shown
                    // blank. Other dates drop their seconds in the yyyy-MM-dd HH:mm format.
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
            // The stored codes are matched ignoring case. C shows 货差, Y or T shows 入库, and any
            // other value shows blank.
            if (e.Column.FieldName == "ReciveState")
            {
                if (e.Value.ToString().ToUpper() == "C")
                {
                    e.DisplayText = "货差";
                }
                else if (e.Value.ToString().ToUpper() == "Y" || e.Value.ToString().ToUpper() == "T")
                {
                    e.DisplayText = "入库";
                }
                else
                {
                    e.DisplayText = "";
                }
            }
        }



        /// <summary>
        /// BaseDock calls this when the form loads, which gives the grid its first data.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

       

        #region 根据字典加载初始化表格或下拉列表框
        private void InitDictItem()
        {

        }
        #endregion

      
     
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        FrmAdvanceSearch dlg;

        /// <summary>
        /// 得到查询的sql语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // The local copy means a missing advanced condition becomes an empty SearchCondition,
            // so the field itself is left null. Removing "Where" lets the returned text be joined
            // to other clauses.
            SearchCondition advanceCondition = this.advanceCondition;
            if (advanceCondition == null)
            {
                advanceCondition = new SearchCondition();
            }

            string strWhere = advanceCondition.BuildConditionSql().Replace("Where", "");
            return strWhere;
        }

        private void BindData()
        {
            // Only these fields are shown. id and mpkid are still queried, but stay hidden.
            this.winGridView1.DisplayColumns = "Eaddress,BillID,BillCode,SName,FreightName,Payment,Carriage,CheckCarriage,SHFValue,Commision,ReciveState,Memo,ReturnsType,ReturnsObject,ReturnsMoney"; 
            this.winGridView1.AddColumnAlias("Eaddress", "到达站");  
            this.winGridView1.AddColumnAlias("BillID", "票号");  
            this.winGridView1.AddColumnAlias("BillCode", "货号");  
            this.winGridView1.AddColumnAlias("SName", "发货人");  
            this.winGridView1.AddColumnAlias("FreightName", "货物名称");  
            this.winGridView1.AddColumnAlias("Payment", "运费方式");  
            this.winGridView1.AddColumnAlias("Carriage", "运费");  
            this.winGridView1.AddColumnAlias("CheckCarriage", "手核运费");  
            this.winGridView1.AddColumnAlias("SHFValue", "送货费");  
            this.winGridView1.AddColumnAlias("Commision", "代收款");  
            this.winGridView1.AddColumnAlias("ReciveState", "接收状态");  
            this.winGridView1.AddColumnAlias("Memo", "备注");

            this.winGridView1.AddColumnAlias("ReturnsType", "退卸车费类型");
            this.winGridView1.AddColumnAlias("ReturnsObject", "退费对象编码");
            this.winGridView1.AddColumnAlias("ReturnsMoney", "退费金额");
            // BindGrid must run before the loop, because the grid's columns exist only after the
            // DataTable is bound.
            this.BindGrid();
            // Makes grid columns at indices 0 through 5 read-only, six columns in all.
            for (int i = 0; i <=5; i++)
            {
                this.winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            

           

        }

        private static string EscapeSql(string value)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal, so a'b
            // becomes a''b. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定右边的数据单
        /// </summary>
        private void BindGrid()
        {

            // Starts from each freight bill, joins its truck detail row through BillPkid, then the
            // truck through mpkid, then the city list, whose StationName becomes the Eaddress
            // column.
            string sql = @"select  b.StationName Eaddress,billID,BillCode,SName,FreightName,TF_StationTruckDetail.Payment,
TF_StationTruckDetail.Carriage,TF_StationTruckDetail.CheckCarriage,tf_stationTruckDetail.Deliver as SHFValue,
TF_StationTruckDetail.Commision,ReciveState,Memo,TF_FreightBill.id,
TF_StationTruckDetail.mpkid,ReturnsType,ReturnsObject,ReturnsMoney from  TF_FreightBill 
  left join TF_StationTruckDetail on TF_FreightBill.id=TF_StationTruckDetail.BillPkid
left join TF_StationTruck on TF_StationTruckDetail.mpkid=TF_StationTruck.Id
left join TM_CityList b on TF_FreightBill.EndStation=b.StationID
  "; 
          // The condition is passed to the service apart from the select text. It keeps only this
          // truck's rows with the given refund type and a positive ReturnsMoney.
          string where ="  TruckNum='" + EscapeSql(this.TRUCKNUM) + "' and ReturnsType='" + EscapeSql(this.ReturnsType) + "' and ReturnsMoney>0 ";
          // A partial match: the escaped object code is wrapped in % on both sides, so any
          // ReturnsObject containing it qualifies.
          if (this.ReturnsObject != "")
          {
              where += " and ReturnsObject  Like  '%" + EscapeSql(this.ReturnsObject) + "%' "; 
          }
          // The third argument orders rows by platcode, lineName and endstation.
          dtRight = CallerFactory<IFreightBillService>.Instance.FindBySQLString(sql, where, "tf_stationTruckDetail.platcode,tf_stationTruckDetail.lineName,endstation", false);
            this.winGridView1.DataSource = dtRight;
            this.winGridView1.PrintTitle = "自卸分拣卸车费明细";
            // The footer and its sums are turned on only when rows came back. The columns summed
            // are Carriage, Commision, CheckCarriage, SHFValue and ReturnsMoney.
            if (dtRight.Rows.Count > 0)
            {
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                winGridView1.gridView1.Columns["Carriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Commision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["CheckCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SHFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                 winGridView1.gridView1.Columns["ReturnsMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
             
            }
         
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql fall back to an empty
            // SearchCondition.
            this.advanceCondition = null;
            this.BindData();
        }

        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //判断当按下回车键时，执行查询功能
            if (e.KeyCode == Keys.Enter)
            {
                // Nulls are passed because btnSearch_Click does not use its sender or event
                // arguments.
                this.btnSearch_Click(null, null);
            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built and subscribed only once and reused after that, so
            // ConditionChanged is never attached twice.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,EndCityID,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,DeliverType,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,HaveBalance,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);

            }
            dlg.ShowDialog();
        }
        /// <summary>
        /// 当条件改变时，重新绑定表格
        /// </summary>
        /// <param name="condition"></param>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition is stored before rebinding, so GetConditionSql sees the new one.
            advanceCondition = condition;
            this.BindData();
        }

        private void FrmStationLoad_Load(object sender, EventArgs e)
        {
            // Runs on Load and fixes the window to a single size with no maximize or minimize
            // buttons.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row has focus, so there is no bill to open.
            if (rowHandle < 0)
            {
                return;
            }
            else
            {
                // The screen mouse position is converted to grid coordinates so CalcHitInfo can
                // tell whether the click landed on a data cell. Clicks on headers or empty space
                // return early.
                System.Drawing.Point PT = this.winGridView1.PointToClient(Control.MousePosition);

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
                info = winGridView1.gridView1.CalcHitInfo(PT);
                if (!info.InRowCell)
                {
                    return;
                }
                DataRow dr = winGridView1.gridView1.GetDataRow(rowHandle);
                string strId = dr["BillID"].ToString();
         

                // The match is on the caption 票号 set in BindData, not on the field name, so
                // changing that alias stops this dialog from opening.
                if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (strId != "")
                    {
                        FrmFreightBillDirects frm = new FrmFreightBillDirects();
                        frm.billid = strId;
                        frm.ShowDialog();
                    }
                }
            }
        }
    }
}
