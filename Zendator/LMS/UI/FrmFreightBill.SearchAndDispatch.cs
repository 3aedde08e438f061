/*
 * Searches freight bills for the grid, deletes them, prints labels and hands checked bills to a
 * quick outbound dialog. Nearly every path ends in BindData, which asks GetConditionSql for a
 * WHERE fragment and sends it to the freight bill service. The fragment comes either from the
 * form's filter fields or from advanceCondition, which the advanced-search dialog sets and
 * btnSearch_Click clears. btnOutRoom_Click copies the checked rows into the shared table dt, whose
 * columns CreateTable must have added first. ClearText empties dt again after each search or
 * dispatch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Security.Cryptography;
using MELNEMEX.Pager.WinControl.Properties;
using Zendator.LMS.DALSQL;
using DevExpress.XtraPrinting;
using MELNEMEX.Framework.Excel;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Linq;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBill : BaseDock
    {
        /// <summary>
        /// Adds to dt the columns that btnOutRoom_Click fills from each checked grid row. It must
        /// run once before any dispatch, because dt.NewRow only yields these columns after they
        /// exist, and dr["..."] throws for a missing name. The dc field is reused and is only a
        /// holder for each new column.
        /// </summary>
        private void CreateTable()
        {
            //ID,运费,送货费,佣金,保费,省外回扣,报价类型,始发站,终点站,到达网点,付款类型,件数,重量
            dc = new DataColumn("ID", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Carriage", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("SHFValue", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Commision", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BFValue", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("XXFValue", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("SWXXF", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("FreightType", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("StartStation", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("EndStation", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Eaddress", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Payment", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("FreightNum", Type.GetType("System.Int32"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BillId", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Saddress", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("PlatCode", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("LineName", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("CheckCarriage", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BalanceCarriage", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("OutSideFee", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
        }

        #region 事件处理
        /// <summary>
        /// Refresh reruns the full query with the current filters or advanced condition.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);
        }
        /// <summary>
        /// Asks first and stops on No. Each selected row is then deleted by its ID text in its own
        /// service call, and the grid is reloaded once after the loop.
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) return;
            int[] selectedRows = winGridView1.GridView1.GetSelectedRows();
            foreach (int selectRow in selectedRows)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(selectRow, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            BindData(false);
        }
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData(false);
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the rows the search loaded into the grid.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// Each page change reruns BindData, which rebuilds the condition and queries the service
        /// again.
        /// </summary>
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData(false);
        }
        #endregion

        /// <summary>
        /// Returns a WHERE body with the keyword removed, so that the later " and ..." clauses can
        /// be appended. An advanced condition replaces every form filter and the start-station
        /// filter. The date range, the fill-name rule for SType -1, the fixed SendDate lower bound
        /// and the time limits are appended in both cases.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition myCondition = advanceCondition;
            // Extra SQL that is appended last. It stays empty for the three login names listed
            // below, which skip every time window.
            string timeLimit = "";//限制返回时长为最近6个月
            if (myCondition == null)
            {
                myCondition = new SearchCondition();
                // When chkWRK is checked, only the two fixed states below and the start station
                // apply, and the other form fields are ignored.
                if (!chkWRK.Checked)
                {
                    myCondition.AddCondition("a.BillID", txtBillID.Text, SqlOperator.Equal);
                    // Turns the checked bill-type labels into codes for an IN list. Example: "全部,
                    // 手工票, 机打票" loses its spaces and 全部 to give ",手工票,机打票", is trimmed to
                    // "手工票,机打票", and is replaced to "0,1". If nothing but 全部 is checked, the
                    // string ends up empty and no BillType filter is added.
                    string bType = radBillType.Properties.GetCheckedItems() + "";
                    bType = bType.Replace(" ", "");
                    bType = bType.Replace("全部", "");
                    bType = bType.TrimStart(',').TrimStart(',');
                    bType = bType.Replace("手工票", "0");
                    bType = bType.TrimStart(',').TrimStart(',');
                    bType = bType.Replace("机打票", "1");
                    bType = bType.TrimStart(',').TrimStart(',');
                    bType = bType.Replace("移动票", "2");
                    bType = bType.TrimStart(',').TrimStart(',');
                    bType = bType.Replace("移动手", "3");
                    bType = bType.TrimStart(',').TrimStart(',');
                    if (!string.IsNullOrEmpty(bType.Trim())) myCondition.AddCondition("BillType", bType, SqlOperator.In);
                    // Only the four listed states add a filter. Any other value, including 全部,
                    // adds none here.
                    if (txtState.Text.Trim() != "全部")
                    {
                        if (txtState.Text == "待运" || txtState.Text == "网点配载")
                            myCondition.AddCondition("State", txtState.EditValue.ToString().Trim(), SqlOperator.Equal);
                        else if (txtState.Text == "发往分拨")
                            myCondition.AddCondition("State", "发往" + LoginUserInfo.BelongHQName, SqlOperator.Equal);
                        else if (txtState.Text == "已入分拨")
                        {
                            // Bills already received at the hub are also limited to those with a
                            // real StationOutDate less than 31 days old. The three listed login
                            // names skip this limit.
                            if (LoginUserInfo.Name != "0107" && LoginUserInfo.Name != "0003" && LoginUserInfo.Name != "admin")
                            {
                                timeLimit = " and (isnull(StationOutDate,'1900-01-01')!='1900-01-01' and datediff(day,StationOutDate,getdate()) <31) ";
                            }
                            myCondition.AddCondition("State", "发往" + LoginUserInfo.BelongHQName, SqlOperator.NotEqual);
                        }
                    }


                    // "0" or blank means no print filter, "1" means printed at least once, and any
                    // other value means never printed.
                    if (txtPrintState.EditValue.ToString().Trim() != "0" && txtPrintState.EditValue.ToString().Trim() != "") //打印状态
                    {
                        if (txtPrintState.EditValue.ToString() == "1") myCondition.AddCondition("PrintTimes", 1, SqlOperator.MoreThanOrEqual);
                        else myCondition.AddCondition("PrintTimes", 0, SqlOperator.Equal);
                    }
                    if (txtPoliceState.EditValue.ToString() != "全部")
                    {
                        myCondition.AddCondition("HasUploadPolice", txtPoliceState.EditValue.ToString().Trim(), SqlOperator.Equal);
                    }
                    myCondition.AddCondition("a.EndStation", txtEAddress.CustomStationValue, SqlOperator.Equal);
                    myCondition.AddCondition("a.SubCity", txtSubCity.Text.Trim(), SqlOperator.Like);
                    myCondition.AddCondition("PlatCode", txtBillLine.Text.ToString().Trim(), SqlOperator.Equal);

                    if (txtPayment.EditValue != null && txtPayment.EditValue.ToString() != "")//付款方式
                    {
                        myCondition.AddCondition("a.Payment", txtPayment.EditValue.ToString(), SqlOperator.Equal);
                    }
                    myCondition.AddCondition("SPhone", txtSphone.Text.Trim(), SqlOperator.Like);
                    myCondition.AddCondition("ScardNum", txtScardNum.Text.Trim(), SqlOperator.Like);
                }
                else if (chkWRK.Checked)
                {
                    // The IN value is already quoted, because the In operator receives the list
                    // text as given.
                    myCondition.AddCondition("State", "'网点配载','发往郑州分拣'", SqlOperator.In);
                }

                // Form searches only ever see bills that start at the user's own station.
                myCondition.AddCondition("a.StartStation", LoginUserInfo.StationID, SqlOperator.Equal);
                // Users limited to their own bills get only their full name. Otherwise the checked
                // operators become a quoted IN list.
                if (LoginUserInfo.IsOnlyFillBill == "1")
                {
                    myCondition.AddCondition("FillName", LoginUserInfo.FullName, SqlOperator.Equal);
                }
                else
                {
                    // Example: checked "a, b" is split, trimmed and has its quotes doubled to give
                    // "a,b,", then "a,b", and finally "'a','b'". With nothing checked the result
                    // is "''", and the filter is skipped.
                    string fillname = txtFillName.Properties.GetCheckedItems() + "";
                    string[] fillnames = fillname.Split(',');
                    fillname = "";
                    for (int j = 0; j < fillnames.Length; j++)
                    {
                        fillname = fillname + fillnames[j].Trim(' ').Replace("'", "''") + ",";
                    }
                    fillname = fillname.TrimEnd(',');
                    fillname = "'" + fillname.Replace(",", "','") + "'";
                    if (fillname != "''")
                    {
                        myCondition.AddCondition("FillName", fillname, SqlOperator.In);
                    }
                }


            }
            // Replace removes every "Where" in the built text, not only the leading keyword.
            string Str = myCondition.BuildConditionSql().Replace("Where", "");
            // For the 全部 state, users other than the three listed names see bills in either of the
            // two states, or bills whose StationOutDate is set and less than 181 days old.
            if (!chkWRK.Checked && txtState.Text.Trim() == "全部")
            {
                if (LoginUserInfo.Name != "0107" && LoginUserInfo.Name != "0003" && LoginUserInfo.Name != "admin")
                {
                    timeLimit += " and (State in('" + FreightState.GetDescription(FreightState.States.DaiYun) +
                  "','" + FreightState.GetDescription(FreightState.States.Internet) + "') or (isnull(StationOutDate,'1900-01-01')!='1900-01-01' and datediff(day,StationOutDate,getdate()) <181) )";
                }
            }
            // With SType -1 the user sees only the bills they filled in. A null FullName becomes
            // an empty name.
            if (LoginUserInfo.SType == -1)
            {
                //业务员代填时票的查询条件：增加  and FillName='这里显示当前用户的姓名'  查询条件
                Str += " and FillName='" + (LoginUserInfo.FullName ?? "").Replace("'", "''") + "' ";
            }
            // Users other than the three listed names never see bills sent before this fixed date.
            if (LoginUserInfo.Name != "0107" && LoginUserInfo.Name != "0003" && LoginUserInfo.Name != "admin")
            {
                Str += " and a.SendDate>'2020-03-01'";
            }
            // Style 121 gives "yyyy-mm-dd" text, so the inclusive range compares strings. The
            // comparison orders correctly only when both date boxes show the same form.
            Str += $" and convert(varchar(10),a.SendDate,121) >= '{txtSendDate1.Text.Replace("'", "''")}' and convert(varchar(10),a.SendDate,121)<='{txtSendDate2.Text.Replace("'", "''")}'";
            Str += timeLimit;
            return Str;
        }

        #region 绑定数据、清空界面
        /// <summary>
        /// With FormLoad true the grid gets an empty table and no query runs. Otherwise the grid
        /// and dtexport receive the query result. The column setup and footer sums run in both
        /// cases.
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            this.BindEnabled("");
            // Only these columns are shown. The query also loads ID, StartStation, EndStation,
            // CheckCarriage, BalanceCarriage, FreightType, OutSideFee, BillCode and BillProperty,
            // which btnOutRoom_Click and btnPrintLable_Click read from the data rows.
            winGridView1.DisplayColumns = "HasUploadPolice,BillID,SendDate,State,Eaddress,SubCity,DeliverType,SCardNum,SName,FreightName,FreightNum,BalanceWeight,Weight,Bulk,Payment,Carriage,Commision,SHFValue,TFSHF,PSFee,CXPSFee,SWXXF,XXFValue,BFValue,ISWaitInform,ISBackTicket,PrintTimes,Memo,TaxValue,SPhone,EName,EPhone,PlatCode,LineName,UploadPoliceDate,IDNumber,TransType,IsQuickSend,BillType,Saddress,FillName";
            winGridView1.AddColumnAlias("HasUploadPolice", "↑公安");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("State", "状态");
            winGridView1.AddColumnAlias("Eaddress", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("DeliverType", "交货方式"); //交货:配送,自取	
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("BalanceWeight", "结算重量");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "方量");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("SHFValue", "现付送货费");
            winGridView1.AddColumnAlias("TFSHF", "提付送货费");
            winGridView1.AddColumnAlias("BFValue", "发付保费");

            winGridView1.AddColumnAlias("ISBackTicket", "签回单");
            winGridView1.AddColumnAlias("XXFValue", "佣金");
            winGridView1.AddColumnAlias("SWXXF", "省外回扣");
            winGridView1.AddColumnAlias("ISWaitInform", "控货");

            winGridView1.AddColumnAlias("PrintTimes", "打印");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.AddColumnAlias("TransType", "类别"); //类型:城际,城配 
            winGridView1.AddColumnAlias("BillType", "类型"); //手工单,身份证,扫描录
            winGridView1.AddColumnAlias("SCardNum", "会员号");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("EPhone", "收货电话");
            winGridView1.AddColumnAlias("PlatCode", "货台");   //20140722 增加货台代码
            winGridView1.AddColumnAlias("LineName", "线路");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("FillName", "操作员");
            winGridView1.AddColumnAlias("TaxValue", "税金");//20170418
            winGridView1.AddColumnAlias("UploadPoliceDate", "上传公安");
            winGridView1.AddColumnAlias("IDNumber", "发货人身份证");
            winGridView1.AddColumnAlias("IsQuickSend", "急发"); //急发件。 急发件也会收取急发费、保价费。
            winGridView1.AddColumnAlias("PSFee", "派送费");//20180224 添加
            winGridView1.AddColumnAlias("CXPSFee", "城乡配送费");//20200624 增加城乡配送费
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                string sql = this.GetConditionSql();
                // In the select, Eaddress and Saddress are station names looked up by ID. SubCity
                // is blanked when it equals the end station name, BFValue counts only for 发付
                // payment and is 0 otherwise, and a null CXPSFee becomes 0.
                dtexport = CallerFactory<IFreightBillService>.Instance.FindBySQLString("select a.ID,HasUploadPolice,a.BillID,a.SendDate,State,(Select stationname from tm_citylist with(nolock) where StationID=a.EndStation) Eaddress,case when(Select stationname from tm_citylist with(nolock) where StationID=a.EndStation)=SubCity then '' else SubCity end SubCity,DeliverType,SCardNum,SName,FreightName,FreightNum,BalanceWeight,Weight,[Bulk],a.Payment,a.Carriage,Commision,a.SHFValue,TFSHF,a.PSFee,isnull(a.CXPSFee,0) CXPSFee,a.SWXXF,a.XXFValue,case when  a.payment='发付' then a.BFValue else 0 end BFValue,ISWaitInform,ISBackTicket,PrintTimes,a.Memo,a.TaxValue,SPhone,EName,EPhone,PlatCode,LineName,UploadPoliceDate,e.IDNumber,a.TransType,BillType,\r\n(Select stationname from tm_citylist with(nolock) where StationID=a.StartStation) Saddress,FillName,Convert(decimal(18,2),f.SFee) SFee,SignedNum,BillProperty,RelationBillID,IsHCTH,a.StartStation,a.EndStation,a.CheckCarriage,a.BalanceCarriage,a.FreightType ,a.OutSideFee\r\n,BillCode\r\n from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID \r\n left join TT_LineMain c with(nolock) on b.LineID=c.ID\r\n  left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid\r\n  left join TFin_PreAllocationData f with(nolock) on a.ID=f.BillPkid and f.IsValid=1\r\n   left join TC_Receiver e on a.SPhone=e.Tel and a.StartStation=e.EndStation and  ReceiverType='发货'  ", sql, "a.SendDate", true);
                winGridView1.DataSource = dtexport;
                // isload is false only while btnSearch_Click runs, so the empty-result tip appears
                // for explicit searches. Refresh and paging after a search stay silent.
                if (dtexport.Rows.Count <= 0 && !isload)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                }
            }


            // The last column is skipped because btnOutRoom_Click reads it as each row's check
            // mark, so it has to stay editable.
            for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
            {
                winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }

            winGridView1.gridView1.BestFitColumns();//显示全部列
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Every column named here must be among the grid's columns. A missing name makes the
            // indexer return null, and the SummaryItem access then throws.
            winGridView1.gridView1.Columns["Carriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//总运费
            winGridView1.gridView1.Columns["Commision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//代收费
            winGridView1.gridView1.Columns["FreightNum"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//件数
            winGridView1.gridView1.Columns["BalanceWeight"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//结算重量
            winGridView1.gridView1.Columns["Weight"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//重量
            winGridView1.gridView1.Columns["Bulk"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//方量
            winGridView1.gridView1.Columns["XXFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//佣金
            winGridView1.gridView1.Columns["BFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//保费
            winGridView1.gridView1.Columns["SHFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//送货费
            winGridView1.gridView1.Columns["TFSHF"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//送货费
            winGridView1.gridView1.Columns["TaxValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//税金
            winGridView1.gridView1.Columns["PSFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//派送费
            winGridView1.gridView1.Columns["CXPSFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;//城乡派送费
        }
        #endregion
        #region 数据查询、清空

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql read the form fields again.
            advanceCondition = null;
            this.isload = false;
            DateTime d1 = txtSendDate1.Text.ToDateTime();
            DateTime d2 = txtSendDate2.Text.ToDateTime();
            TimeSpan ts = d2.Subtract(d1);
            int iday = ts.Days;
            // A span over 90 days only shows a tip, and the query still runs. Example: an end date
            // 95 days after the start gives ts.Days = 95, which shows the tip and then searches.
            if (iday > 90)
            {
                MessageDxUtil.ShowTips("注意，最多只查询90日以内的票据!");
            }
            // isload is set back to true after binding, so paging and refresh stay silent on empty
            // results. ClearText then drops any dispatch rows left from before.
            BindData();
            this.isload = true;
            this.ClearText();
        }

        /// <summary>
        /// 清空小计
        /// </summary>
        private void ClearText()
        {
            // Clear removes the rows and keeps the columns that CreateTable added, so dt can be
            // filled again.
            dt.Clear();
            this.lblSumCarriage.Text = "0";
            this.lblSumCommision.Text = "0";
            this.lblSumBF.Text = "0";
            this.lblSumDeliver.Text = "0";
            this.lblSumXXF.Text = "0";
            this.lblSumOutSide.Text = "0";
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 在快速查询输入框按下回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a filter box runs the same search as the button, including the 90-day
            // check.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// 导入分拣
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            // Reloads with the current filters after an import.
            BindData();
        }
        #endregion
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once and reused, so the handler is attached only once and the
            // dialog keeps its fields between openings.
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

        void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            // The condition is kept until btnSearch_Click clears it, so refresh, paging and
            // imports also use it in place of the form filters.
            this.advanceCondition = condition;

            BindData();
        }

        private void btnPrintLable_Click(object sender, EventArgs e)
        {
            // An empty BillID means no row is focused, and the tip is shown instead. The other
            // values come from the focused row's display text.
            string billID = winGridView1.gridView1.GetFocusedRowCellDisplayText("BillID");
            if (billID != "")
            {
                string billCode = winGridView1.gridView1.GetFocusedRowCellDisplayText("BillCode");
                string saddress = winGridView1.gridView1.GetFocusedRowCellDisplayText("Saddress");
                string eaddress = winGridView1.gridView1.GetFocusedRowCellDisplayText("Eaddress");
                int freightnum = winGridView1.gridView1.GetFocusedRowCellDisplayText("FreightNum").ToInt32();
                string billProperty = winGridView1.gridView1.GetFocusedRowCellDisplayText("BillProperty");
                if (!string.IsNullOrEmpty(billID))
                    new FrmFreightBillLabelPrint() { billid = billID, billcode = billCode, saddress = saddress, eaddress = eaddress, freightnum = freightnum, billProperty = billProperty }.ShowDialog();
            }
            else
            {
                MessageDxUtil.ShowTips("请选择要操作的记录！");
            }
        }

        /// <summary>
        /// This local dlg is a FrmQuickCar and hides the dlg field that btnAdvanceSearch_Click
        /// uses. startStation, carriageTotal, freightnum, sumCarriage and StationCount are fields,
        /// and they are reset or recomputed on each call.
        /// </summary>
        private void btnOutRoom_Click(object sender, EventArgs e)
        {
            int j = 0;
            string endStation = "";
            string endStation1 = "";
            FrmQuickCar dlg = new FrmQuickCar();
            startStation = "";
            if (winGridView1.GetCheckedRows().Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择票，不能进行快速出库！");
                return;
            }
            // dt is emptied so the dialog receives only the rows checked now.
            dt.Clear();
            carriageTotal = 0;
            freightnum = 0;
            List<string> endstats = new List<string>();
            string billpkidlist = "";
            bool isSameStation = true;
            // A row counts as checked when its last column reads "True". The field values go into
            // dt as text, and the DataRow converts that text to each column's type.
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string str = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if ("True" == str)
                {
                    DataRow dr1 = winGridView1.gridView1.GetDataRow(i);
                    dr = this.dt.NewRow();
                    //ID,运费,送货费,佣金,保费,省外回扣,报价类型,终点,付款类型,件数,重量,运单号
                    dr["ID"] = Convert.ToString(dr1["ID"].ToString());
                    dr["BFValue"] = Convert.ToString(dr1["BFValue"].ToString());
                    dr["SHFValue"] = Convert.ToString(dr1["SHFValue"].ToString());
                    dr["Carriage"] = Convert.ToString(dr1["Carriage"].ToString());
                    dr["XXFValue"] = Convert.ToString(dr1["XXFValue"].ToString());
                    dr["Commision"] = Convert.ToString(dr1["Commision"].ToString());
                    dr["FreightType"] = Convert.ToString(dr1["FreightType"].ToString());
                    dr["StartStation"] = Convert.ToString(dr1["StartStation"].ToString());
                    dr["EndStation"] = Convert.ToString(dr1["EndStation"].ToString());
                    dr["Eaddress"] = Convert.ToString(dr1["Eaddress"].ToString());
                    dr["Payment"] = Convert.ToString(dr1["Payment"].ToString());
                    dr["FreightNum"] = Convert.ToInt32(dr1["FreightNum"].ToString());
                    dr["BillId"] = Convert.ToString(dr1["BillID"].ToString());
                    dr["Saddress"] = Convert.ToString(dr1["Saddress"].ToString());
                    dr["PlatCode"] = Convert.ToString(dr1["PlatCode"].ToString());
                    dr["LineName"] = Convert.ToString(dr1["LineName"].ToString());
                    dr["CheckCarriage"] = Convert.ToString(dr1["CheckCarriage"].ToString());
                    dr["BalanceCarriage"] = Convert.ToString(dr1["BalanceCarriage"].ToString());
                    dr["OutSideFee"] = Convert.ToString(dr1["OutSideFee"].ToString());
                    this.dt.Rows.Add(dr);
                    // Collects the distinct end station IDs in the order they are first met.
                    if (!endstats.Contains(dr1["EndStation"].ToString()))
                    {
                        endstats.Add(dr1["EndStation"].ToString());
                    }
                    // Builds ",id1,id2", and the leading comma is removed before the list is
                    // handed over. Example: IDs 5 and 9 give ",5,9", which becomes "5,9".
                    billpkidlist = billpkidlist + "," + dr1["ID"].ToString();
                }
            }
            // The first check used GetCheckedRows. This one checks what the scan of the last
            // column actually copied into dt.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The first row's start station is the reference. Any later row with a
                    // different one sets StationCount to 2, and the dispatch is then refused.
                    if (startStation == "")
                    {
                        startStation = dt.Rows[i]["StartStation"].ToString();
                        StationCount = 1;
                    }
                    else
                    {
                        if (startStation != dt.Rows[i]["StartStation"].ToString())
                        {
                            StationCount = 2;//增加一个控制，这里大于1表示有不同出发网点
                        }
                    }
                    if (endStation == "")
                    {
                        endStation1 = dt.Rows[i]["Eaddress"].ToString();
                        endStation = dt.Rows[i]["EndStation"].ToString();
                        j = 1;
                    }
                    else
                    {

                        if (endStation != dt.Rows[i]["EndStation"].ToString())
                        {
                            j++;
                        }

                    }

                    // The totals cover every copied row and are parsed back from the stored text.
                    carriageTotal += Convert.ToDecimal(dt.Rows[i]["Carriage"].ToString());
                    freightnum += Convert.ToInt32(dt.Rows[i]["FreightNum"].ToString());
                }
            }
            else
            {
                MessageDxUtil.ShowTips("没有选择票，不能进行快速出库！");
                return;
            }

            // "f0" drops the decimals with rounding. Example: 1234.56 becomes "1235".
            sumCarriage = carriageTotal.ToString("f0");
            if (StationCount > 1)
            {
                MessageDxUtil.ShowTips("只对针对同一网点的票进行快速出库！");
                return;
            }
            dlg.sumCarriage = sumCarriage;
            dlg.freightnum = freightnum;
            dlg.SendStation = startStation;
            // The dialog receives the same dt instance, which ClearText empties after a successful
            // dispatch.
            dlg.dtSelectBill = dt;
            dlg.billpkidlist = billpkidlist.Remove(0, 1);
            // Only the first distinct end station is passed as EndStationID. Bills for other end
            // stations still travel in dtSelectBill and billpkidlist.
            dlg.EndStationID = endstats[0];
            // Only OK reloads the grid and clears dt and the subtotals. Cancel leaves the checked
            // rows and totals as they are.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BindData();
                this.ClearText();
            }
        }





    }
}
