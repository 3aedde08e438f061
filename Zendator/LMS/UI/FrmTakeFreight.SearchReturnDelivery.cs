/*
 * Loads freight bills for a pickup screen and runs the actions taken on them. BindData picks a
 * column list and a SQL query from the state chosen in txtState, appends GetConditionSql's text
 * plus an optional join on T_WX_User, runs it through IFreightBillService.SqlTable, and binds the
 * result to winGridView1. Search, the Enter key, the advanced-search dialog and refresh events all
 * re-run BindData. btnApply_Click and btndypsd_Click read the rows whose last grid column holds
 * "True", check them, and open FrmFreightBackNew or FrmSend, rebinding when the dialog returns OK.
 * Form fields such as mess, dt, state, billid and StrId carry values between these handlers.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Data;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data.SqlClient;
using Zendator.LMS.DALSQL;


namespace Zendator.LMS.UI
{
    public partial class FrmTakeFreight : BaseDock
    {
        /// <summary>
        /// Rebuilds the grid from scratch on every call: button states, display columns, aliases,
        /// query, data source and footer sums are all set again, so it can be called after any
        /// action to show current data.
        /// </summary>
        private void BindData()
        {

            // Button availability follows the selected state: for "已提" only cancel and reprint
            // stay enabled, "派送中" disables the return and dispatch-print buttons, and "在到达站"
            // disables reprint.
            if (txtState.EditValue.ToString() == "已提")
            {
                btndxtz.Enabled = false;
                btndypsd.Enabled = false;
                btnApply.Enabled = false;
                btnTake.Enabled = false;
                btnCancel.Enabled = true;
                btnReprint.Enabled = true;

            }
            else if (txtState.EditValue.ToString() == "派送中")
            {
                btndypsd.Enabled = false;
                btnApply.Enabled = false;
                btnTake.Enabled = true;
                btnCancel.Enabled = true;
                btndxtz.Enabled = true;
                btnReprint.Enabled = true;
            }
            else if (txtState.EditValue.ToString() == "在到达站")
            {
                btnReprint.Enabled = false;
                btnApply.Enabled = true;
                btndypsd.Enabled = true;
                btnTake.Enabled = true;
                btnCancel.Enabled = false;
                btndxtz.Enabled = true;
            }
            // Runs after the state branches, so cancel ends up enabled for every state, including
            // "在到达站" where the branch just set it false.
            btnCancel.Enabled = true;
            string sql = "";
            if (txtState.EditValue.ToString() == "派送中")
            {
                // DisplayColumns limits which result columns are shown. The query also returns
                // columns outside this list, such as ID, StartStation, IsBTWF, tfshf and
                // BillProperty, which the button handlers read from the grid's data rows.
                winGridView1.DisplayColumns = "BillId,BillCode,DeliverDate,SendPerson,PaymentType,SendOrderID,DeliverType,SubCity,EName,Ephone,FreightName,Payment,Carriage,BFValue,Commision,SHFValue,DeliverType,PSFee,CXPSFee,ISBackTicket,SmsInform,WXInform,telinform,telinmemo,SHRAddress,Memo,RawSHFValue,Senddate,SName,Sphone,State,DealState";
                // In all three queries SubCity is blanked when it equals the destination station's
                // name, BFValue is zeroed unless Payment is '提付', and SHFValue is the sum
                // SHFValue+TFSHF. The text stops after the last join with no WHERE, so the WeChat
                // join and the condition can be appended later.
                sql = "select BillId,BillCode,DeliverDate,SendPerson,PaymentType,SendOrderID,DeliverType,case when (Select stationname from tm_citylist with(nolock) where StationID=a.EndStation) = SubCity then '' else SubCity end SubCity\r\n,EName,Ephone,FreightName,Payment,Carriage,(case when Payment='提付' then BFValue else 0 end) BFValue,Commision,(SHFValue+TFSHF) SHFValue,PSFee,isnull(CXPSFee,0) CXPSFee\r\n,ISBackTicket,SmsInform,WXInform,telinform,telinmemo,SHRAddress,a.Memo,RawSHFValue,Convert(varchar(10),Senddate,121) as Senddate,SName,Sphone,a.State,null DealState\r\n,StationInDate,h.StationName Saddress,h.TipDeliver,a.OutSideFee,a.ISWaitInform,TakeUName,PaperCode,FreightNum,IsSendSMS,a.ID,a.StartStation,BillProperty,ISWaitInform,Convert(varchar(19),TakeDate,121) as TakeDate,IsBTWF,null DealDate,BillProperty,h.Tel tel,j.StationName Eaddress,j.Tel TelE,a.tfshf,j.AddressShort,j.Address,a.TransType from TF_FreightBill a with(nolock)  right join tf_freightTakeBalance f with(nolock) on a.Id=f.BillPkid left join tc_Receiver b with(nolock) on a.ephone=b.tel and a.endstation=b.endstation and b.receivertype='到货' left join TM_CityList h with(nolock) on a.StartStation=h.StationID left join TF_FreightTransfer i with(nolock) on a.ID=i.BillPkid left join TM_CityList j with(nolock) on a.EndStation=j.StationID ";
            }
            else if (txtState.EditValue.ToString() == "已提")
            {
                // Same derived columns as the other states, but this query has no tc_Receiver join
                // and lists DeliverType last.
                sql = "select a.TransType,BillId,BillCode,Convert(varchar(10),Senddate,121) as Senddate,DeliverDate,SendOrderID,StationInDate,h.StationName Saddress,case when (Select stationname from tm_citylist with(nolock) where StationID=a.EndStation) = SubCity then '' else SubCity end SubCity,SendPerson,PaymentType,ISBackTicket,EName,Ephone,Payment,Carriage,(case when Payment='提付' then BFValue else 0 end) BFValue,Commision,a.OutSideFee,TakeUName,PaperCode,(SHFValue+TFSHF) SHFValue,PSFee,isnull(CXPSFee,0) CXPSFee,FreightName,SName,Sphone,BFValue,FreightNum,a.ID,a.State,SmsInform,WXInform,telinform,telinmemo,null DealState,a.StartStation,BillProperty,ISWaitInform,Convert(varchar(19),TakeDate,121) as TakeDate,a.Memo,IsBTWF,RawSHFValue,null DealDate,BillProperty,a.ISWaitInform,h.Tel tel,j.StationName Eaddress,j.Tel TelE,a.tfshf,j.AddressShort,j.Address,DeliverType from TF_FreightBill a with(nolock)  right join tf_freightTakeBalance f with(nolock) on a.Id=f.BillPkid left join TM_CityList h with(nolock) on a.StartStation=h.StationID left join TF_FreightTransfer i with(nolock) on a.ID=i.BillPkid left join TM_CityList j with(nolock) on a.EndStation=j.StationID ";
                winGridView1.DisplayColumns = "BillId,BillCode,TakeDate,Saddress,SubCity,SendPerson,PaymentType,ISBackTicket,EName,Ephone,FreightName,Payment,Carriage,BFValue,SHFValue,PSFee,CXPSFee,Commision,TakeUName,PaperCode,State,SmsInform,WXInform,telinform,telinmemo,DealState,TransType,BillProperty,ISWaitInform,StationInDate,Memo,Senddate,SName,Sphone,RawSHFValue";
            }
            else if (txtState.EditValue.ToString() == "在到达站")
            {
                winGridView1.DisplayColumns = "BillId,BillCode,StationInDate,Saddress,SubCity,DeliverType,EName,Ephone,FreightName,Payment,Carriage,BFValue,Commision,SHFValue,PSFee,CXPSFee,ISBackTicket,SmsInform,WXInform,telinform,telinmemo,SHRAddress,SendPerson,DeliverDate,Memo,RawSHFValue,Senddate,SName,Sphone,State,DealState";
                // Unlike the "已提" query, this one joins tc_Receiver on phone, end station and
                // receiver type '到货', as the "派送中" query does.
                sql = "select BillId,BillCode,StationInDate,h.StationName Saddress,case when (Select stationname from tm_citylist with(nolock) where StationID=a.EndStation) = SubCity then '' else SubCity end SubCity,DeliverType,EName,Ephone,FreightName\r\n,Payment,Carriage,(case when Payment='提付' then BFValue else 0 end) BFValue,Commision,(SHFValue+TFSHF) SHFValue,PSFee,isnull(CXPSFee,0) CXPSFee,ISBackTicket,SmsInform,WXInform,telinform,telinmemo,SHRAddress,SendPerson,a.Memo,RawSHFValue,Convert(varchar(10),Senddate,121) as Senddate,SName,Sphone,a.State,null DealDate\r\n,a.TransType,DeliverDate,SendOrderID,h.TipDeliver,a.OutSideFee,TakeUName,PaperCode,FreightNum,a.ID,null DealState,a.StartStation,BillProperty,ISWaitInform,Convert(varchar(19),TakeDate,121) as TakeDate,IsBTWF,BillProperty,a.ISWaitInform,h.Tel tel,j.StationName Eaddress,j.Tel TelE,a.tfshf,j.AddressShort,j.Address \r\nfrom TF_FreightBill a with(nolock)  right join tf_freightTakeBalance f with(nolock) on a.Id=f.BillPkid \r\nleft join tc_Receiver b with(nolock) on a.ephone=b.tel and a.endstation=b.endstation and b.receivertype='到货' \r\nleft join TM_CityList h with(nolock) on a.StartStation=h.StationID \r\nleft join TF_FreightTransfer i with(nolock) on a.ID=i.BillPkid left join TM_CityList j with(nolock) on a.EndStation=j.StationID ";
                winGridView1.AddColumnAlias("DeliverDate", "挂单时间");
            }


            // Maps result column names to the captions shown in the grid headers; an alias whose
            // column is not in the current result has nothing to label.
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("DeliverDate", "派送日期");
            winGridView1.AddColumnAlias("SendPerson", "派送人");
            winGridView1.AddColumnAlias("SendOrderID", "派送单号");
            winGridView1.AddColumnAlias("StationInDate", "到货日期");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("SubCity", "中转");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("EPhone", "收货电话");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("SHFValue", "送货费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("OutSideFee", "省外运费");
            winGridView1.AddColumnAlias("IsDeliver", "送货类型");
            winGridView1.AddColumnAlias("ISBackTicket", "回单");
            winGridView1.AddColumnAlias("State", "货物状态");
            winGridView1.AddColumnAlias("SmsInform", "短");
            winGridView1.AddColumnAlias("WXInform", "微");
            winGridView1.AddColumnAlias("DealState", "原返状态");

            winGridView1.AddColumnAlias("TransType", "类别");
            winGridView1.AddColumnAlias("BillProperty", "票据类型");
            winGridView1.AddColumnAlias("ISWaitInform", "等通知放货");
            winGridView1.AddColumnAlias("TakeDate", "提货日期");
            winGridView1.AddColumnAlias("Memo", "开单备注");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("RawSHFValue", "原票送货费");
            winGridView1.AddColumnAlias("TelInForm", "电");
            winGridView1.AddColumnAlias("TelInMemo", "通知备注");
            winGridView1.AddColumnAlias("TakeUName", "签收人");
            winGridView1.AddColumnAlias("PaperCode", "签收人身份证号");
            winGridView1.AddColumnAlias("PSFee", "派送费");
            winGridView1.AddColumnAlias("CXPSFee", "城乡配送费");
            winGridView1.AddColumnAlias("BFValue", "提付保费");
            winGridView1.AddColumnAlias("DeliverType", "交货方式");
            winGridView1.AddColumnAlias("SHRAddress", "收货地址");
            winGridView1.AddColumnAlias("PaymentType", "结算状态");


            // The returned text is concatenated straight after "where", so it must be a complete
            // boolean SQL expression.
            string sqlcondition = GetConditionSql();

            // txtWXState "1" keeps only bills whose consignee phone matches a non-deleted
            // T_WX_User row with an OpenID; "0" keeps only bills with no such match; any other
            // value adds no join. The join must come before WHERE, which is why it is appended
            // here.
            if (txtWXState.EditValue.ToString() == "1")
            {
                sql += " left join T_WX_User w on a.EPhone=w.Mobile and w.IsDel='0'  where " + sqlcondition + " and w.OpenID is not null";
            }
            else if (txtWXState.EditValue.ToString() == "0")
            {
                sql += " left join T_WX_User w on a.EPhone=w.Mobile and w.IsDel='0'  where " + sqlcondition + " and w.OpenID is null";
            }
            else
            {
                sql += " where " + sqlcondition;
            }

            // Sort order per state: pickup date for "已提", arrival date then BillCode for "在到达站",
            // dispatch date then BillCode for "派送中".
            if (txtState.EditValue != null)
            {
                if (txtState.EditValue.ToString() == "已提")
                    sql += " order by TakeDate";
                else if (txtState.EditValue.ToString() == "在到达站")
                    sql += " order by  StationInDate,BillCode";
                else if (txtState.EditValue.ToString() == "派送中")
                    sql += " order by  DeliverDate,BillCode";
            }

            // The result is stored in the dtinfo field, which is bound below and later cloned for
            // the empty case.
            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);

            winGridView1.DataSource = dtinfo;
            this.winGridView1.PrintTitle = "提货管理";

            // Grid columns are indexed by the same position as the table's columns; each becomes
            // read-only and is sized to fit its content.
            for (int i = 0; i < dtinfo.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                winGridView1.gridView1.Columns[i].BestFit();
            }

            // With no rows the quick-search boxes are cleared, and the "no records" tip appears
            // only when mess is "0". btnSearch_Click sets "0"; btndypsd_Click sets "1", so the
            // refresh after printing stays silent. An empty clone keeps the column layout in the
            // grid.
            if (dtinfo.Rows.Count <= 0)
            {
                txtBillID.Text = "";
                txtSPhone.Text = "";
                txtEName.Text = "";
                txtEPhone.Text = "";
                if (mess == "0")
                {
                    MessageDxUtil.ShowTips("查无记录！");
                }
                DataTable newdt = dtinfo.Clone();
                winGridView1.DataSource = newdt;
            }
            else
            {
                // Turns on the footer and sums the money columns, looking each column up by its
                // upper-cased name.
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["RawSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["PSFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["CXPSFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
        }



        /// <summary>
        /// Sets mess to "0" before binding so an empty search shows a tip, then clears the
        /// quick-search boxes and labels and resets waitcount once the query has run.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            mess = "0";
            BindData();
            txtBillID.Text = "";
            txtSPhone.Text = "";
            txtEName.Text = "";
            txtEPhone.Text = "";
            GetLabelEmpty();
            waitcount = 0;
        }

        /// <summary>
        /// Enter in a search control runs the search; null sender and args are passed because
        /// btnSearch_Click uses neither.
        /// </summary>
        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Refresh request from the export component rebinds with the current filters.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// The dialog is built only once and then reused, so its field types, aliases and column
        /// list are fetched once and ConditionChanged is attached only one time.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,Payment,THFValue,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,WXInform,TelInform,CommisionFreezeState,LostState";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            this.dlg.ShowDialog();

        }

        /// <summary>
        /// Keeps the dialog's condition in advanceCondition and rebinds the grid right away.
        /// </summary>
        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }


        /// <summary>
        /// Starts a return (原返) for exactly one selected bill; the shared fields billid, id,
        /// starstation and backstate are filled from that row and passed to FrmFreightBackNew.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {

            dt.Clear();
            string IsBTWF = "0";
            selectCount = 0;
            string BillProperty = "";
            bool StateBool = true;
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                // The row's selection flag is read from the last grid column and compared as the
                // string "True".
                string strFlag = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (strFlag == "True")
                {
                    DataRow row = winGridView1.gridView1.GetDataRow(i);
                    billid = Convert.ToString(row["BillId"].ToString());
                    state = Convert.ToString(row["State"].ToString());
                    backstate = Convert.ToString(row["DealState"].ToString());
                    id = Convert.ToString(row["ID"].ToString());
                    starstation = Convert.ToString(row["StartStation"].ToString());
                    IsBTWF = row["IsBTWF"].ToString();
                    BillProperty = row["BillProperty"].ToString();
                    selectCount++;
                    state = Convert.ToString(row["State"].ToString());
                    // StateBool turns false if any selected row is Delivering or DepartedArrived,
                    // and it stays false for the rest of the loop.
                    if (state == FreightState.GetDescription(FreightState.States.Delivering) || state == FreightState.GetDescription(FreightState.States.DepartedArrived))
                    {
                        StateBool = false;
                    }
                }
            }

            // Checks run in order and only the first failing one shows its tip. For example, two
            // selected rows give the "one record only" tip, even if one of them is a return bill.
            // Only that case re-enables btnApply and returns early.
            if (selectCount == 0)
            {
                MessageDxUtil.ShowTips("请选择记录！");
            }
            else if (selectCount > 1)
            {
                MessageDxUtil.ShowTips("原返操作只能针对一条记录操作！");
                btnApply.Enabled = true;
                return;
            }
            else if (StateBool == false)
            {
                MessageDxUtil.ShowTips("此票状态不符合原返要求！");
            }
            else if (IsBTWF == "1")
            {
                MessageDxUtil.ShowTips("此票不提勿返，不允许进行原返相关操作！");
            }
            else if (BillProperty == "1" || BillProperty == "6")
            {
                MessageDxUtil.ShowTips("此票是原返票，不允许进行二次原返！");
            }
            else if (BillProperty == "2")
            {
                MessageDxUtil.ShowTips("此票是回单票，不允许进行原返！");
            }
            else if (BillProperty == "4")
            {
                MessageDxUtil.ShowTips("此票是大客户取件票，不允许原返！");
            }
            else
            {
                // The station settings come from the first row of the start station's info; a
                // station flagged IsBackBill "1" with an empty BackToStation refuses returns.
                DataTable StationDT = CallerFactory<IFreightTakeBalanceService>.Instance.GetStationInfo(starstation);
                if (StationDT.Rows[0]["IsBackBill"].ToString() == "1")
                {
                    if (StationDT.Rows[0]["BackToStation"].ToString() == "")
                    {
                        MessageDxUtil.ShowTips("该网点已拒收到货，不再接收退货！");
                        return;
                    }
                }

                if (selectCount == 1)
                {
                    // State is read again from the stored bill instead of the grid row, with
                    // single quotes doubled inside the filter literal. Only a bill whose current
                    // state is Arrived opens the return dialog.
                    state = CallerFactory<IFreightBillService>.Instance.FindSingle("billid='" + billid.Replace("'", "''") + "'").State;
                    if (state != FreightState.GetDescription(FreightState.States.Arrived))
                    {
                        MessageDxUtil.ShowTips("只有在到达站的货才能进行原返相关操作！");
                    }
                    else
                    {
                        // backstate is forced to "1" before it is passed to the dialog, replacing
                        // the DealState value read from the row.
                        backstate = "1";
                        FrmFreightBackNew frmfreightback = new FrmFreightBackNew(backstate, billid, id, starstation);
                        if (DialogResult.OK == frmfreightback.ShowDialog())
                        {
                            MessageDxUtil.ShowTips("操作成功！");
                            BindData();
                        }

                    }
                }


            }
        }


        /// <summary>
        /// Builds the dispatch-print list from every selected row into the shared table dt, and
        /// collects their IDs into StrId for FrmSend.
        /// </summary>
        private void btndypsd_Click(object sender, EventArgs e)
        {
            dt.Clear();
            bool BoolState = true;

            bHaveCX = false;
            string Tele = "";
            string Sval = "";
            decimal TFSHF = 0;
            decimal BFValue = 0;
            StrId = "";
            bool IsExistsISBackTicket = false;
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string strFlag = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (strFlag == "True")
                {
                    DataRow row = winGridView1.gridView1.GetDataRow(i);
                    dr = dt.NewRow();
                    dr["ID"] = Convert.ToString(row["ID"].ToString());
                    StrId += dr["ID"] + ",";

                    dr["BillId"] = Convert.ToString(row["BillId"].ToString());
                    dr["Payment"] = Convert.ToString(row["Payment"].ToString());
                    // Carriage and both delivery fees are copied only for '提付' rows and set to "0"
                    // otherwise; BFValue totals the '提付' rows only. Example: one '提付' row with
                    // BFValue 5 and one other row give BFValue = 5.
                    if (row["Payment"].ToString() == "提付")
                    {
                        dr["Carriage"] = Convert.ToString(row["Carriage"].ToString());
                        dr["PSFee"] = Convert.ToString(row["PSFee"].ToString());
                        dr["CXPSFee"] = Convert.ToString(row["CXPSFee"].ToString());

                        BFValue += row["BFValue"].ToString().ToDecimal();
                    }
                    else
                    {
                        dr["Carriage"] = "0";
                        dr["PSFee"] = "0";
                        dr["CXPSFee"] = "0";
                    }
                    dr["RawSHFValue"] = Convert.ToString(row["RawSHFValue"].ToString());
                    dr["Commision"] = Convert.ToString(row["Commision"].ToString());

                    // Tele is overwritten on each selected row, so FrmSend receives the value from
                    // the last selected row.
                    Tele = row["tele"].ToString();
                    dt.Rows.Add(dr);
                    state = Convert.ToString(row["State"].ToString());

                    ISWaitInform = row["ISWaitInform"].ToString();

                    // Rows with a nonzero tfshf add to TFSHF and have their BillId listed in Sval.
                    // Example: A with 3 and B with 0 give TFSHF = 3 and Sval = "A,".
                    if (row["tfshf"].ToString().ToDecimal() != 0)
                    {
                        TFSHF += row["tfshf"].ToString().ToDecimal();
                        Sval += row["BillId"].ToString() + ",";
                    }
                    if (row["ISBackTicket"].ToString() == "1")
                    {
                        IsExistsISBackTicket = true;
                    }
                    // One row that is Delivering, DepartedArrived or waiting for notice
                    // (ISWaitInform "1") blocks the whole print.
                    if (state == FreightState.GetDescription(FreightState.States.Delivering)
                || state == FreightState.GetDescription(FreightState.States.DepartedArrived) || ISWaitInform == "1")
                    {
                        BoolState = false;
                    }

                    // Any selected BillId that is exactly 10 characters long sets bHaveCX, which
                    // blocks the print.
                    if (strFlag == "True" && dr["BillId"].ToString().Length == 10)
                    {
                        bHaveCX = true;
                    }
                }
            }
            // StrId is the comma-joined ID list with a trailing comma; it is empty only when
            // nothing was selected. Otherwise the last comma is cut, so "12,15," becomes "12,15".
            if (string.IsNullOrEmpty(StrId))
            {
                MessageDxUtil.ShowTips("没有选择记录不能操作");
                return;
            }
            else
            {
                StrId = StrId.Substring(0, StrId.Length - 1);
            }
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能打印派送单");
                return;
            }

            // Checked before the 10-character rule, so a row in a blocked state reports that tip
            // first.
            if (BoolState == false)
            {
                MessageDxUtil.ShowTips("选中的记录有不符合打印派送单条件的记录，请重新选择。");
                return;
            }
            if (bHaveCX)
            {
                MessageDxUtil.ShowTips("不能操作10位票号，请重新选择！");
                return;
            }

            // Only a warning: the trailing comma is cut from Sval for the message, and printing
            // continues.
            if (Sval != "")
            {
                MessageDxUtil.ShowTips("票号" + Sval.Substring(0, Sval.Length - 1) + "存在提付送货费，请注意！");
            }

            // FrmSend receives the selected rows with the TFSHF and BFValue totals. On OK, mess
            // becomes "1" before rebinding, so an empty result after printing shows no tip.
            FrmSend Send = new FrmSend(dt, TFSHF, BFValue);
            Send.BillPkId = StrId;
            Send.Tel = Tele;
            Send.IsExistsISBackTicket = IsExistsISBackTicket;
            if (DialogResult.OK == Send.ShowDialog())
            {
                mess = "1";
                this.BindData();
            }
        }
    }
}
