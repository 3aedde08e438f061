using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.BaseUI;
using System;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Pager.Entity;
using System.Drawing;
using MELNEMEX.Security.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    public class FrmHQRemainderListDh : BaseDock

    {
        #region variable define

        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        private MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;
        private bool isload = true;
        private string moduleName = "中心余货";

        #endregion

        #region constructor
        public FrmHQRemainderListDh()
        {
            InitializeComponent();
            InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;

            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;


        }

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            
            
            if (e.Column.FieldName == "TransType".ToUpper())
            {
                string s_v = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType".ToUpper()).ToString();
                if (s_v == "快运")
                {

                  
                    e.Appearance.BackColor = Color.Red;
                    //设置的第二种颜色
                    e.Appearance.BackColor2 = Color.LightCyan;

                }
            }
            if (e.Column.FieldName == "IsQuickSend".ToUpper())
            {
                string s_v = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsQuickSend".ToUpper()).ToString();
                if(s_v == "1" || s_v == "2")
                {
                    e.Appearance.BackColor = Color.Red;
                    //设置的第二种颜色
                    e.Appearance.BackColor2 = Color.LightCyan;
                }

            }
        }

        #endregion

        #region private event handler
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                switch (e.Column.FieldName)
                {
                    case "SENDDATE":
                        if (e.Value != null)
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("MM-dd");
                        }
                        break;
                    case "HQINDATE":
                    case "EXPECTOUTDATE":
                        if (e.Value != null && e.Value.ToString()!="")
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm");
                        }
                        break;
                    default:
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
                        break;
                }
            }
            else if (e.Column.FieldName == "IsQuickSend".ToUpper())
            {
                if (e.Value != null)
                    e.DisplayText = e.Value.ToString() == "1" ? "急" : e.Value.ToString() == "2" ? "特" : "";
            }
            else if (e.Column.FieldName == "Weight".ToUpper() || e.Column.FieldName == "EFee".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString().ToDecimal(0).ToString("0");
                }
            }
            else if (e.Column.FieldName == "Commision".ToUpper() || e.Column.FieldName == "SHFValue".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString().ToDecimal(0) > 0 ? e.Value.ToString() : "";
                }
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in winGridView1.gridView1.Columns)
                {
                    item.Width = 70;
                }

                SetGridColumWidth("Memo".ToUpper(), 150);
                SetGridColumWidth("SendDate".ToUpper(), 110);
                SetGridColumWidth("EPhone".ToUpper(), 100);
                SetGridColumWidth("SPhone".ToUpper(), 100);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion
        #region public override men
        public override void FormOnLoad()
        {

        }
        #endregion
        #region private method
        private void InitDictItem()
        {
            CListItem[] myitem = new CListItem[]
            { 
                new CListItem("市内分理处","0"),
                new CListItem("省内分公司","5"),
                new CListItem("省外网点" , "6"),
                new CListItem("所有" , "")
            };
            txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,myitem, null,
                 "", "", "", false, "", true, "", null);

            DataTable cityListDataTable = this.CityListDataTable;

            ddlSAddress.CustomSType = "0,1,3";
            ddlSAddress.CustomWidth = this.ddlSAddress.Width;
            ddlSAddress.CurUserID = this.LoginUserInfo.Name;
            this.ddlSAddress.BindData();
            if (this.LoginUserInfo.SType != -1)
            {
                if (this.LoginUserInfo.RelationStationIDs == "")
                {

                    ddlSAddress.CustomWidth = this.ddlSAddress.Width;
                    this.ddlSAddress.BindData();
                    ddlSAddress.CustomStationValue = this.LoginUserInfo.StationID;
                    this.ddlSAddress.Enabled = false;
                }
                else
                {
                    ddlSAddress.RelationStationIDs = LoginUserInfo.RelationStationIDs + "," + LoginUserInfo.StationID;
                    ddlSAddress.CustomWidth = this.ddlSAddress.Width;
                    this.ddlSAddress.BindData();
                }
            }
            else
            {

                ddlSAddress.CustomSType = "0,1,3";
                ddlSAddress.CustomWidth = this.ddlSAddress.Width;
                ddlSAddress.CurUserID = this.LoginUserInfo.Name;
                this.ddlSAddress.BindData();
                btnOk.Enabled = false;
            }
           
            txtSendDate1.EditValue = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
            txtSendDate2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");

            DataTable dt_op = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select ''''+replace(StationList,',',''',''')+'''' from TM_OutsidePersonPower a where UserAccount='" + (LoginUserInfo.Name ?? "").Replace("'", "''") + "'");
            if (dt_op.Rows.Count > 0)
            {
                this.btnSearch.Location = new System.Drawing.Point(943, 98);
                this.btnPrint.Location = new System.Drawing.Point(1019, 98);
                this.btnPrint.Visible = true;
            }

        }
        #endregion
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private string GetConditionSql()
        {
            MELNEMEX.Framework.Commons.SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {

                condition = new MELNEMEX.Framework.Commons.SearchCondition();
                condition.AddDateCondition("a.SendDate", txtSendDate1, txtSendDate2);
                if (this.LoginUserInfo.RelationStationIDs != "") {
                    if (this.ddlSAddress.CustomStationValue == "") {
                        condition.AddCondition("a.EndStation", "'" + LoginUserInfo.RelationStationIDs.Replace("'", "''").Replace(",", "','") + "','" + (LoginUserInfo.StationID ?? "").Replace("'", "''") + "'", SqlOperator.In);
                    }
                    else
                    {
                        condition.AddCondition("a.EndStation", ddlSAddress.CustomStationValue, SqlOperator.Equal);
                    }
                }
                else
                {
                    condition.AddCondition("a.EndStation", ddlSAddress.CustomStationValue, SqlOperator.Equal);
                }
                if (txtStype.EditValue.ToString()=="0") {
                    condition.AddCondition("c.stype", txtStype.EditValue.ToString(), SqlOperator.Equal);
                    condition.AddCondition("c.IsOutSideReport" , "0", SqlOperator.Equal); 
                }
                else if (txtStype.EditValue.ToString() == "5")
                {
                    condition.AddCondition("c.stype", "1", SqlOperator.Equal);
                    condition.AddCondition("c.IsOutSideReport", "0", SqlOperator.Equal); 
                }
                else if (txtStype.EditValue.ToString() == "6")
                {
                    condition.AddCondition("c.IsOutSideReport", "1", SqlOperator.Equal); 
                }
                
            }
            string strSql = condition.BuildConditionSql().Replace("Where", "");
            string hqName = (LoginUserInfo.BelongHQName ?? "").Replace("'", "''");
            if (cheState.Text.Trim() == "全部")
            {
                strSql = strSql + " and State in('" + FreightState.GetDescription(FreightState.States.CarriageReport) + "','" + FreightState.GetDescription(FreightState.States.CarriageOut) +"','发往"+hqName+"','在"+hqName+"','" + FreightState.GetDescription(FreightState.States.InDestStation) + "','" + FreightState.GetDescription(FreightState.States.SortingOpen) + "','" + FreightState.GetDescription(FreightState.States.InDestStationToA) + "','" + FreightState.GetDescription(FreightState.States.InDestStationHQ) + "','" + FreightState.GetDescription(FreightState.States.InDestStationToADispatch) + "','" + FreightState.GetDescription(FreightState.States.InDestStationHQDispatch) + "')";
            }
            else if (cheState.Text.Trim() == "待运")
            {
                strSql = strSql + " and State in('" + FreightState.GetDescription(FreightState.States.CarriageReport) + "','" + FreightState.GetDescription(FreightState.States.CarriageOut) + "')";

            }
            else if (cheState.Text.Trim() == "在途中")
            {
                strSql = strSql + " and State in('发往" + hqName + "')";
            }
            else if (cheState.Text.Trim() == "分拣中")
            {
                strSql = strSql + " and State in('" + FreightState.GetDescription(FreightState.States.SortingOpen) + "')";
                
            }
            else if (cheState.Text.Trim() == "在分拣中心")
            {
                strSql = strSql + " and State in('在" + hqName + "')";
            }
            else if (cheState.Text.Trim() == "分拣配载")
            {
                strSql = strSql + " and State in('" + FreightState.GetDescription(FreightState.States.InDestStation) + "')";
                
            }
            else if (cheState.Text.Trim() == "往第二分拨配载中")
            {
                strSql = strSql + " and State in('" + FreightState.GetDescription(FreightState.States.InDestStationToA) + "')";
            }
            else if (cheState.Text.Trim() == "发往第二分拨")
            {
                strSql = strSql + " and State in('" + FreightState.GetDescription(FreightState.States.InDestStationHQ) + "')";
            }
            else if (cheState.Text.Trim() == "在第二分拨")
            {
                strSql = strSql + " and State in('" + FreightState.GetDescription(FreightState.States.InDestStationToADispatch) + "')";
            }
            else if (cheState.Text.Trim() == "第二分拨配载")
            {
                strSql = strSql + " and State in('" + FreightState.GetDescription(FreightState.States.InDestStationHQDispatch) + "')";
                
            }
            if (LoginUserInfo.SType != -1)
            {
                if (cheState.EditValue.ToString() == "在分拣中心" || cheState.EditValue.ToString() == "分拣中")
                {
                    this.btnOk.Enabled = true;
                }
                else if (cheState.EditValue.ToString() == "在途中")
                {
                    this.btnOk.Enabled = true;
                }
                else
                {
                    this.btnOk.Enabled = false;
                }
                if (ddlSAddress.CustomStationValue == "")
                {
                    this.btnOk.Enabled = false;
                }
            }
            DataTable dt_op = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select ''''+replace(replace(StationList,'''',''''''),',',''',''')+'''' from TM_OutsidePersonPower a where UserAccount='" + (LoginUserInfo.Name ?? "").Replace("'", "''") + "'");
            if (dt_op.Rows.Count > 0)
            {
                if (ddlSAddress.CustomStationValue == "")
                {
                    strSql = strSql + " and a.EndStation in (" + dt_op.Rows[0][0].ToString() + ")";
                }
              
            }
            return strSql;

        }

        private void BindData()
        {
            if (this.LoginUserInfo.IsOutSide == "1" || this.LoginUserInfo.SType == -1)
            {
                this.winGridView1.DisplayColumns = "BillID,BillCode,TransType,IsQuickSend,State,SendDate,HQInDate,ExpectOutDate,Saddress,EAddress,SubCity,FreightName,Pack,Weight,Bulk,EFee,Payment,Carriage,Commision,SHFValue,CheckCarriage,EName,EPhone,Memo,SName,SPhone";
            }
            else
            {
                this.winGridView1.DisplayColumns = "BillID,BillCode,TransType,IsQuickSend,State,SendDate,HQInDate,ExpectOutDate,Saddress,EAddress,SubCity,FreightName,Pack,Weight,Bulk,Payment,Carriage,Commision,SHFValue,CheckCarriage,EName,EPhone,Memo,SName,SPhone";
            }
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("BillCode", "货号");
            this.winGridView1.AddColumnAlias("TransType", "类别");
            this.winGridView1.AddColumnAlias("State", "货物状态");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("Saddress", "起运站");
            this.winGridView1.AddColumnAlias("Eaddress", "到达网点");
            this.winGridView1.AddColumnAlias("SubCity", "到达站");
            this.winGridView1.AddColumnAlias("FreightName", "货物名称");
            this.winGridView1.AddColumnAlias("Pack", "包装");
            this.winGridView1.AddColumnAlias("Weight", "重量");
            this.winGridView1.AddColumnAlias("Bulk", "体积");
            this.winGridView1.AddColumnAlias("Payment", "运费方式");
            this.winGridView1.AddColumnAlias("Carriage", "运费");
            this.winGridView1.AddColumnAlias("Commision", "代收款");
            this.winGridView1.AddColumnAlias("SHFValue", "送货费");
            this.winGridView1.AddColumnAlias("ZZCostValue", "中转费");
            this.winGridView1.AddColumnAlias("CheckCarriage", "手核");
            this.winGridView1.AddColumnAlias("EName", "收货人");
            this.winGridView1.AddColumnAlias("EPhone", "收货电话");
            this.winGridView1.AddColumnAlias("Memo", "备注");
            this.winGridView1.AddColumnAlias("SName", "发货人");
            this.winGridView1.AddColumnAlias("SPhone", "发货电话");
            this.winGridView1.AddColumnAlias("EFee", "毛利");
            this.winGridView1.AddColumnAlias("HQInDate", "入库");
            this.winGridView1.AddColumnAlias("ExpectOutDate", "应出库");
            this.winGridView1.AddColumnAlias("IsQuickSend", "急发");
            string strSql = GetConditionSql();
            String sql_lc ="";
            if (cheState.Text.Trim() == "在第二分拨" || cheState.Text.Trim() == "第二分拨配载")
            {
                sql_lc = "select a.ID,a.BillID,BillCode,a.TransType,IsQuickSend,State,a.SendDate,f.ReachSecDate HQInDate,b.ExpectOutDate,c.StationName Saddress,d.StationName Eaddress,a.SubCity,FreightName,Pack,Weight,[Bulk],EFee,a.Payment,a.Carriage,Commision,a.shfvalue,a.ZZCostValue,a.CheckCarriage,EName,EPhone,Memo,SName,SPhone,FreightNum,a.FreightType,a.BalanceCarriage,LoadFee,a.CheckCarriage,BillProperty from TF_FreightBill a with(nolock) left join TF_HQSecStock b with(nolock) on a.id=b.billpkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID left join TFin_PreAllocationData e with(nolock) on a.ID=e.BillPkid and e.isvalid='1' left join TF_FreightTransfer f on a.ID = f.BillPkid where " + strSql;
            }
            else
            {
                sql_lc = "select a.ID,a.BillID,BillCode,a.TransType,IsQuickSend,State,a.SendDate,f.HQInDate,ExpectOutHQDate ExpectOutDate,c.StationName Saddress,d.StationName Eaddress,a.SubCity,FreightName,Pack,Weight,[Bulk],EFee,a.Payment,a.Carriage,Commision,a.shfvalue,a.ZZCostValue,a.CheckCarriage,EName,EPhone,Memo,SName,SPhone,FreightNum,a.FreightType,a.BalanceCarriage,LoadFee,a.CheckCarriage,BillProperty from TF_FreightBill a with(nolock) left join tf_hqstock b with(nolock) on a.id=b.billpkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID left join TFin_PreAllocationData e with(nolock) on a.ID=e.BillPkid and e.isvalid='1' left join TF_FreightTransfer f on a.ID = f.BillPkid where " + strSql;
            }

            DataTable table = CallerFactory<IFreightBillService>.Instance.SqlTable(sql_lc);
            this.txtSumCarriage.Text = Convert.ToString(table.Compute("Sum(Carriage)", ""));
            if (ddlSAddress.CustomStationValue == "") {
                this.btnOk.Enabled = false;
            }
            winGridView1.DataSource = table;
            winGridView1.gridView1.BestFitColumns();
            for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
            {
                winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            if (table.Rows.Count <= 0)
            {
                if (!this.isload)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                }
            }
            else
            {

                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["CheckCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                if (this.LoginUserInfo.IsOutSide == "1" || this.LoginUserInfo.SType == -1)
                {
                    this.winGridView1.gridView1.Columns["EFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }

                this.winGridView1.PrintTitle = "中心余货报表";  
            }
        }
        
        private void btnSearch_Click(object sender, EventArgs e)
        {

            this.advanceCondition = null;
            isload = false;
            BindData();
            isload = true;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {


        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            string fileName = string.Format("{0}-模板.xls", moduleName);

            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(fileName, System.IO.Path.Combine(Application.StartupPath, fileName));
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool success = false;

            #region 组装数据
            bool HasTime = false;
            DateTime dateCheck = Convert.ToDateTime("1900-01-01");
            DateTime dt;
            FreightBillInfo model = new FreightBillInfo();

            model.BillID = dr["票号"].ToString();
            model.BillCode = dr["货号"].ToString();
            model.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt) && dt > dateCheck)
            {
                model.SendDate = dt;
            }

            model.StartStation = dr["起运站编号"].ToString();
            model.EndStation = dr["到达站编号"].ToString();

            model.SubCity = dr["终到站"].ToString();
            model.TransType = dr["运输类别(普运/快运)"].ToString();
            model.SCardNum = dr["会员卡"].ToString();
            model.ISBackTicket = dr["签回单"].ToString();

            model.ISWaitInform = dr["等通知放货"].ToString();
            model.SName = dr["发货人"].ToString();
            model.SPhone = dr["发货电话"].ToString();
            model.EName = dr["收货人"].ToString();
            model.EPhone = dr["收货电话"].ToString();
            model.FreightName = dr["货名"].ToString();
            model.Pack = dr["包装"].ToString();
            model.FreightNum = dr["件数"].ToString().ToInt32(0);
            model.Weight = dr["重量"].ToString().ToDecimal(0);
            model.Bulk = dr["体积"].ToString().ToDecimal(0);
            model.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            model.Memo = dr["备注"].ToString();
            model.State = dr["货物状态"].ToString();
            model.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            model.BillType = dr["票种:0手工1微机,2移动"].ToString();
            model.RelationBillID = dr["相关联票号"].ToString();

            model.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            model.Carriage = dr["运费"].ToString().ToDecimal(0);
            model.Payment = dr["运费方式"].ToString();
            model.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            model.SHFPay = dr["送货费方式"].ToString();
            model.FreightValue = dr["保价"].ToString().ToDecimal(0);
            model.BFRate = dr["保价率"].ToString().ToDecimal(0);
            model.BFValue = dr["保费"].ToString().ToDecimal(0);
            model.Commision = dr["代收款"].ToString().ToDecimal(0);
            model.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            model.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            model.TaxValue = dr["税金"].ToString().ToDecimal(0);
            model.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt) && dt > dateCheck)
            {
                model.FillDate = dt;
            }
            model.PrivateCode = dr["内部号"].ToString();
            model.FillCorp = dr["开票公司"].ToString();
            model.FillDept = dr["开票部门"].ToString();
            model.FillStation = dr["开票网点"].ToString();
            #endregion



            success = CallerFactory<IFreightBillService>.Instance.Insert(model);



            return success;
        }



        private void btnExport_Click(object sender, EventArgs e)
        {
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                string strSql = GetConditionSql();
                List<FreightBillInfo> list = CallerFactory<IFreightBillService>.Instance.Find(strSql);
                DataTable table =
                DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                table.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                table.Columns.Remove("2移动");

                DataRow row;
                int i = 1;
                for (int j = 0; j < list.Count; j++)
                {
                    row = table.NewRow();

                    row["序号"] = i++;
                    row["票号"] = list[j].BillID;
                    row["货号"] = list[j].BillCode;
                    row["外联单号"] = list[j].ExtBillID;
                    row["发货日期"] = list[j].SendDate;
                    row["起运站编号"] = list[j].StartStation;
                    row["到达站编号"] = list[j].EndStation;
                    row["终到站"] = list[j].SubCity;
                    row["运输类别(普运/快运)"] = list[j].TransType;
                    row["会员卡"] = list[j].SCardNum;
                    row["签回单"] = list[j].ISBackTicket;
                    row["等通知放货"] = list[j].ISWaitInform;
                    row["发货人"] = list[j].SName;
                    row["发货电话"] = list[j].SPhone;
                    row["收货人"] = list[j].EName;
                    row["收货电话"] = list[j].EPhone;
                    row["货名"] = list[j].FreightName;
                    row["包装"] = list[j].Pack;
                    row["件数"] = list[j].FreightNum;
                    row["重量"] = list[j].Weight;
                    row["体积"] = list[j].Bulk;
                    row["货物类型(取值3种:空，轻货，重货)"] = list[j].GoodsType;
                    row["备注"] = list[j].Memo;
                    row["货物状态"] = list[j].State;
                    row["打印次数"] = list[j].PrintTimes;
                    row["票种:0手工1微机,2移动"] = list[j].BillType;
                    row["相关联票号"] = list[j].RelationBillID;

                    row["票据属性，0正常票，1返程票，2回单票"] = list[j].BillProperty;
                    row["运费"] = list[j].Carriage;
                    row["运费方式"] = list[j].Payment;

                    row["送货费"] = list[j].SHFValue;
                    row["送货费方式"] = list[j].SHFPay;
                    row["保价"] = list[j].FreightValue;
                    row["保价率"] = list[j].BFRate;
                    row["保费"] = list[j].BFValue;
                    row["代收款"] = list[j].Commision;
                    row["短途费"] = list[j].XXFValue;
                    row["发票类型(取值3种: 空，普通，增值)"] = list[j].TaxType;
                    row["税金"] = list[j].TaxValue;
                    row["制单员"] = list[j].FillName;
                    row["制单日期"] = list[j].FillDate;
                    row["内部号"] = list[j].PrivateCode;
                    row["开票公司"] = list[j].FillCorp;
                    row["开票部门"] = list[j].FillDept;
                    row["开票网点"] = list[j].FillStation;
                    table.Rows.Add(row);
                }

                try
                {
                    string tips = "";
                    AsposeExcelTools.DataTableToExcel2(table, fileName, out tips);
                    if (!string.IsNullOrEmpty(tips))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", tips));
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
                dlg = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
         
        }

        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }



        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int index = winGridView1.gridView1.FocusedRowHandle;
            if (index < 0)
            {
                return;
            }
            Point p = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(p);
            if (!info.InRowCell)
            {
                return;
            }
            DataRow row = winGridView1.gridView1.GetDataRow(index);
            string billid = row["BillID"].ToString();
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号") {
                if (billid != "")
                {
                        FrmFreightBillDirects formdrct = new FrmFreightBillDirects();
                        formdrct.billid = billid;
                        formdrct.ShowDialog();
                    }
            }
         
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定要签收吗？") == DialogResult.No)
            {
                return;
            }
            #region 判断
            bool state = true;
            DataTable dt = new DataTable();
            DataRow dr;
            DataColumn dc = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BillId", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("LoadAmount", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("MpkId", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);

            dc = new DataColumn("BelongHQ", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("LoadMemo", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Eaddress", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);


            dc = new DataColumn("Payment", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Carriage", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Commision", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Deliver", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("FreightNum", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("FreightType", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BalanceCarriage", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("LoadFee", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);

            dc = new DataColumn("CheckCarriage", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);

            dc = new DataColumn("State", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);

            dc = new DataColumn("BillProperty", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);

            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string LOAD = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (LOAD == "True")
                {
                    DataRow row = winGridView1.gridView1.GetDataRow(i);
                    string strState = row["State"].ToString();

                    dr = dt.NewRow();

                    dr["ID"] = row["ID"].ToString();
                    dr["BelongHQ"] = LoginUserInfo.BelongHQ;
                    dr["LoadMemo"] = "";
                    dr["BillId"] = row["BillId"].ToString();
                    dr["Eaddress"] = row["Eaddress"].ToString();
                    dr["Payment"] = row["Payment"].ToString();
                    dr["Carriage"] = row["Carriage"].ToString();
                    dr["Commision"] = row["Commision"].ToString();
                    dr["Deliver"] = row["shfvalue"].ToString();
                    dr["FreightNum"] = row["FreightNum"].ToString();
                    dr["FreightType"] = row["FreightType"].ToString();
                    dr["BalanceCarriage"] = row["BalanceCarriage"].ToString();
                    dr["LoadFee"] = row["LoadFee"].ToString();
                    dr["CheckCarriage"] = row["CheckCarriage"].ToString();
                    dr["State"] = row["State"].ToString();
                    dr["BillProperty"] = row["BillProperty"].ToString();
                    dt.Rows.Add(dr);

                    if (strState != "在" + LoginUserInfo.BelongHQName +"" && strState != FreightState.GetDescription(FreightState.States.SortingOpen) && strState != "发往" + LoginUserInfo.BelongHQName + "")
                    {
                        state = false;
                        break;
                    }

                }
            }

            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("请选择要签收的单子");
                return;
            }
            if (state == false)
            {
                MessageDxUtil.ShowTips("货物不在总部无法签收");
                return;
            }
            #endregion

            StationTruckInfo StationTruckModel = new StationTruckInfo();
            StationTruckModel.SendStation = LoginUserInfo.BelongHQ;
            StationTruckModel.ArriveStation = this.ddlSAddress.CustomStationValue;
            StationTruckModel.TruckCard = "";
            StationTruckModel.Driver = "";
            StationTruckModel.DriverPhone = "";
            StationTruckModel.BalanceType = "";
            StationTruckModel.TruckFee = 0.00M;
            StationTruckModel.OperName = LoginUserInfo.FullName;
            HQTruckInfo HQTruckModel = new HQTruckInfo();
            HQTruckModel.Driver = "";
            HQTruckModel.DriverPhone = "";
            HQTruckModel.SendStation = LoginUserInfo.BelongHQName;
            HQTruckModel.TruckFee = 0.00M;
            HQTruckModel.BalanceType = "";
            HQTruckModel.ArriveStation = this.ddlSAddress.CustomStationValue;
            HQTruckModel.TruckCard = "";
            HQTruckModel.Signer = LoginUserInfo.StationName;


            FreightDirectsInfo model = new FreightDirectsInfo();
            model.BillID = "";
            model.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            model.OperStation = LoginUserInfo.StationID;
            model.DirectName = "发往" + this.ddlSAddress.Text;
            model.Description = "网点签收，单号：";
            model.IfPublic = "1";
            model.OperType = "系统";
            //入库流向
            FreightDirectsInfo modelin = new FreightDirectsInfo();
            modelin.BillID = "";
            modelin.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            modelin.OperStation = LoginUserInfo.StationID;
            modelin.DirectName = "已到达" + this.ddlSAddress.Text;
            modelin.Description = "提前入库";
            modelin.IfPublic = "1";
            modelin.OperType = "系统";

            btnOk.Enabled = false;
            bool bl;
            bl = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IHQTruckService>.Instance.HQRemainder(StationTruckModel, HQTruckModel, dt, model, modelin, dt.Rows[0]["State"].ToString());
            if (bl)
            {
                MessageDxUtil.ShowTips("签收成功");
                this.BindData();
            }
            else
            {
                MessageDxUtil.ShowTips("签收失败");
            }
            btnOk.Enabled = true;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定要打印吗？") == DialogResult.No)
            {
                return;
            }
            string strid = "";
            PrintFreightBill printbill = new PrintFreightBill();
            //流向
            List<FreightEventInfo> createDirects = new List<FreightEventInfo>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string LOAD = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (LOAD == "True")
                {
                    DataRow row = winGridView1.gridView1.GetDataRow(i);
                    string id = row["ID"].ToString();
                    strid = strid + id + ",";
                    FreightEventInfo creatDrct = new FreightEventInfo();
                    creatDrct.BillID = row["BillID"].ToString();
                    creatDrct.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                    creatDrct.OperStation = LoginUserInfo.StationID;
                    creatDrct.DirectName = "预打提货单";
                    creatDrct.Description = "预打提货单";
                    createDirects.Add(creatDrct);
                }
            }

            if (strid.Length <= 0)
            {
                MessageDxUtil.ShowTips("请选择要打印的单子");
                return;
            }

            strid = strid.Substring(0, strid.Length - 1);
            string sql = " Id in(" + strid + ")";

            List<FreightBillInfo> lst = CallerFactory<IFreightBillService>.Instance.Find(sql);

            for (int k = 0; k < lst.Count; k++)
            {
                FreightBillInfo bill = new FreightBillInfo();
                bill = lst[k];

                #region 票面信息

                bill.BillID = lst[k].BillID;
                bill.BillCode = lst[k].BillCode;
                bill.ExtBillID = lst[k].ExtBillID;
                bill.SendDate = lst[k].SendDate;
                DataRow[] drstartstation = this.CityListDataTable.Select("StationID='" + lst[k].StartStation + "'");
                bill.StartStation = drstartstation[0]["StationName"].ToString();
                DataRow[] dreaddrstation = this.CityListDataTable.Select("StationID='" + lst[k].EndStation + "'");
                bill.EndStation = dreaddrstation[0]["StationName"].ToString();
                bill.SCardNum = lst[k].SCardNum;
                bill.SName = lst[k].SName;

                bill.SPhone = lst[k].SPhone;
                bill.EName = lst[k].EName;
                bill.EPhone = lst[k].EPhone;
                bill.FreightName = lst[k].FreightName;
                bill.Pack = lst[k].Pack;
                bill.FreightNum = lst[k].FreightNum;
                bill.Weight = lst[k].Weight;
                bill.Bulk = lst[k].Bulk;
                bill.GoodsType = lst[k].GoodsType;
                bill.Memo = lst[k].Memo;
                bill.Carriage = lst[k].Carriage;
                bill.PSFee = lst[k].PSFee;
                bill.CXPSFee = lst[k].CXPSFee;
                bill.DeliverType = lst[k].DeliverType;
                bill.SHRAddress = lst[k].SHRAddress;
                bill.FP_Type = lst[k].FP_Type;

                bill.Payment = lst[k].Payment;
                bill.SHFValue = lst[k].SHFValue;
                bill.SHFPay = lst[k].SHFPay;
                bill.TFSHF = lst[k].TFSHF;
                bill.OutSideFee = lst[k].OutSideFee;
                bill.FreightValue = lst[k].FreightValue;
                bill.BFRate = lst[k].BFRate;
                bill.BFValue = lst[k].BFValue;

                bill.Commision = lst[k].Commision;
                bill.PutCommsionType = lst[k].PutCommsionType;
                bill.XXFValue = lst[k].XXFValue;

                bill.TaxType = lst[k].TaxType;
                bill.TaxRate = lst[k].TaxRate;
                bill.TaxValue = lst[k].TaxValue;
                bill.FillName = lst[k].FillName;
                bill.CarriageTotal = lst[k].CarriageTotal;
                bill.BillType = "1";
                #endregion

                #region 打印票据

                if (bill.EndStation == bill.SubCity || bill.SubCity == "")
                {
                    printbill.PrintBill(bill, "派送", LoginUserInfo, null, null, null);
                }
                else
                {
                    printbill.PrintBill(bill, "中转", LoginUserInfo, null, null, null);
                }
                #endregion
            }
            bool bl = false;
            for (int k = 0; k < createDirects.Count; k++)
            {
                bl = CallerFactory<IFreightEventService>.Instance.Insert(createDirects[k]);
            }

            if (bl)
            {

                MessageDxUtil.ShowTips("打印完毕");
            }
            else
            {

                MessageDxUtil.ShowTips("写流向失败");
            }


        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHQRemainderListDh));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtStype = new DevExpress.XtraEditors.LookUpEdit();
            this.cheState = new DevExpress.XtraEditors.RadioGroup();
            this.txtSumCarriage = new DevExpress.XtraEditors.TextEdit();
            this.ddlSAddress = new UserStation();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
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
            this.layoutControl1.Controls.Add(this.txtStype);
            this.layoutControl1.Controls.Add(this.cheState);
            this.layoutControl1.Controls.Add(this.txtSumCarriage);
            this.layoutControl1.Controls.Add(this.ddlSAddress);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1158, 84);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtStype
            // 
            this.txtStype.Location = new System.Drawing.Point(538, 12);
            this.txtStype.Name = "txtStype";
            this.txtStype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStype.Properties.Appearance.Options.UseFont = true;
            this.txtStype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStype.Properties.NullText = "";
            this.txtStype.Properties.PopupSizeable = false;
            this.txtStype.Size = new System.Drawing.Size(95, 26);
            this.txtStype.StyleController = this.layoutControl1;
            this.txtStype.TabIndex = 49;
            // 
            // cheState
            // 
            this.cheState.AutoSizeInLayoutControl = true;
            this.cheState.EditValue = "全部";
            this.cheState.Location = new System.Drawing.Point(63, 43);
            this.cheState.Name = "cheState";
            this.cheState.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.cheState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("全部", "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("待运", "待运"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("在途中", "发往郑州分拨"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("分拣中", "分拣中"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("在分拣中心", "在郑州分拨"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("分拣配载", "郑州分拨配载中")});
            this.cheState.Size = new System.Drawing.Size(602, 29);
            this.cheState.StyleController = this.layoutControl1;
            this.cheState.TabIndex = 7;
            // 
            // txtSumCarriage
            // 
            this.txtSumCarriage.Enabled = false;
            this.txtSumCarriage.Location = new System.Drawing.Point(666, 12);
            this.txtSumCarriage.Name = "txtSumCarriage";
            this.txtSumCarriage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumCarriage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSumCarriage.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumCarriage.Properties.Appearance.Options.UseFont = true;
            this.txtSumCarriage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumCarriage.Size = new System.Drawing.Size(147, 24);
            this.txtSumCarriage.StyleController = this.layoutControl1;
            this.txtSumCarriage.TabIndex = 6;
            // 
            // ddlSAddress
            // 
            this.ddlSAddress.BackColor = System.Drawing.Color.Transparent;
            this.ddlSAddress.BelongStationID = null;
            this.ddlSAddress.ContainSubCity = null;
            this.ddlSAddress.CurUserID = null;
            this.ddlSAddress.CurWorkerGroup = null;
            this.ddlSAddress.CustomBelongHQ = null;
            this.ddlSAddress.CustomIsValid = null;
            this.ddlSAddress.CustomStationValue = "";
            this.ddlSAddress.CustomSType = null;
            this.ddlSAddress.FPType = null;
            this.ddlSAddress.IsDisplayAll = null;
            this.ddlSAddress.IsNoIncludeLeafStation = null;
            this.ddlSAddress.IsWorkgrooupUnload = null;
            this.ddlSAddress.Location = new System.Drawing.Point(63, 12);
            this.ddlSAddress.Margin = new System.Windows.Forms.Padding(0);
            this.ddlSAddress.Name = "ddlSAddress";
            this.ddlSAddress.OnlySideOutStation = null;
            this.ddlSAddress.PlatCode = null;
            this.ddlSAddress.RelationStationIDs = null;
            this.ddlSAddress.Size = new System.Drawing.Size(130, 27);
            this.ddlSAddress.TabIndex = 5;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(250, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate1.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Size = new System.Drawing.Size(108, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(376, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate2.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Size = new System.Drawing.Size(107, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1158, 84);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(185, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(165, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(165, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(165, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "发货日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(350, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(125, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(125, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(125, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "~";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ddlSAddress;
            this.layoutControlItem1.CustomizationFormText = "网点名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "网点名称";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSumCarriage;
            this.layoutControlItem2.CustomizationFormText = "运费";
            this.layoutControlItem2.Location = new System.Drawing.Point(625, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(180, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(180, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(180, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "运费";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(657, 31);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(481, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cheState;
            this.layoutControlItem5.CustomizationFormText = "状态";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(657, 33);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(657, 33);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(657, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "状态";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(805, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(333, 31);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtStype;
            this.layoutControlItem6.CustomizationFormText = "起站类型";
            this.layoutControlItem6.Location = new System.Drawing.Point(475, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(150, 31);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "起站类型";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1019, 98);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 127);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = false;
            this.winGridView1.Size = new System.Drawing.Size(1158, 541);
            this.winGridView1.TabIndex = 47;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(1095, 98);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 48;
            this.btnOk.Text = "确认到货";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(943, 98);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 23);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "单据预打";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmHQRemainderListDh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 680);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmHQRemainderListDh";
            this.Text = "中心余货";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private UserStation ddlSAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtSumCarriage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.RadioGroup cheState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit txtStype;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

    }
}
