/*
 * Handles the take, cancel, reprint, search and scan actions on the freight grid of this form.
 * Checked rows are found by reading the grid's last column as text and keeping those that read
 * "True". The action handlers share form-level fields (StrId, state, bHaveCX, selectCount,
 * VipState and others), and each one resets the fields it uses before it scans the grid. The take
 * and cancel actions query the online-payment flag of the chosen bills and then show a dialog that
 * depends on the state picked in txtState. Changing that state resets the start date and calls
 * BindData again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 提取货物*/
    /// </summary>
    public partial class FrmTakeFreight : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// 货物提取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTake_Click(object sender, EventArgs e)
        {
            dt.Clear();
            StrId = "";
            BillProperty = "";
            bool IsRight = true;//是否符合条件的
            bHaveCX = false;
            string msgHF = "";//送货费
            bool ISBackTicket = false;//是否有回执单
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                // The check mark is read from the last grid column and compared as the text
                // "True", so this test depends on that column staying last.
                string s = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (s == "True")
                {
                    DataRow row = winGridView1.gridView1.GetDataRow(i);
                    dr = dt.NewRow();
                    // The ID of each checked row is copied into dt and also added to StrId with a
                    // trailing comma, so StrId becomes a list such as "12,15," that is later used
                    // in SQL IN clauses.
                    dr["ID"] = Convert.ToString(row["ID"].ToString());
                    StrId += dr["ID"] + ",";
                    dr["BillId"] = Convert.ToString(row["BillId"].ToString());
                    dr["Payment"] = Convert.ToString(row["Payment"].ToString());
                    // Only "提付" rows carry their own carriage, PSFee, CXPSFee and BFValue into dt.
                    // Other rows get "0" for Carriage and CXPSFee, keep BFValue, and leave PSFee
                    // unassigned.
                    if (row["Payment"].ToString() == "提付")
                    {
                        dr["Carriage"] = Convert.ToString(row["Carriage"].ToString());
                        dr["PSFee"] = Convert.ToString(row["PSFee"].ToString());
                        dr["CXPSFee"] = Convert.ToString(row["CXPSFee"].ToString());
                        dr["BFValue"] = Convert.ToString(row["BFValue"].ToString());
                    }
                    else
                    {
                        dr["Carriage"] = "0";
                        dr["CXPSFee"] = "0";
                        dr["BFValue"] = Convert.ToString(row["BFValue"].ToString());
                    }
                    dr["RawSHFValue"] = Convert.ToString(row["RawSHFValue"].ToString());
                    dr["Commision"] = Convert.ToString(row["Commision"].ToString());
                    dt.Rows.Add(dr);


                    // Because state is overwritten on each checked row, the arrival test below
                    // runs once per row, before the next row replaces the value.
                    state = Convert.ToString(row["State"].ToString());//货物的状态是否符合
                    ISWaitInform = row["ISWaitInform"].ToString();//是否等通知
                    // state and ISWaitInform are overwritten on every checked row. BillProperty
                    // keeps "5" once any checked row has it, as IsRight collects over all rows.
                    if (BillProperty != "5")
                        BillProperty = row["BillProperty"].ToString();
                    // These columns are set after dt.Rows.Add, and they still reach the table
                    // because dr refers to the row that was just added.
                    dr["Eaddress"] = Convert.ToString(row["Eaddress"].ToString());
                    dr["EName"] = Convert.ToString(row["EName"].ToString());
                    dr["Sphone"] = Convert.ToString(row["Sphone"].ToString());
                    dr["FreightNum"] = Convert.ToString(row["FreightNum"].ToString());
                    // Each row with a nonzero tfshf adds its bill number and a comma to msgHF.
                    // With bills A and B this gives "A,B,", and the final comma is trimmed when
                    // the tip is shown.
                    if ((row["tfshf"].ToString()).ToDecimal(0) != 0 )
                    {
                        msgHF += row["BillId"].ToString() + ",";//收送货费的票号

                    }
               
                     
                    // One checked row that is still in the arrived state, or that is waiting for
                    // notice, clears IsRight and blocks the whole batch.
                    if (state == FreightState.GetDescription(FreightState.States.ARRIVE) || ISWaitInform == "1")//到达未提
                    {
                        IsRight = false;
                    }
                    // ISBackTicket becomes true if any checked row has a return receipt, and it is
                    // passed to whichever take dialog is shown.
                    if (row["ISBackTicket"].ToString() == "1")
                    {
                        ISBackTicket = true;
                    }
                    // A BillId exactly 10 characters long, such as "1234567890", sets bHaveCX, and
                    // the validation chain below then refuses the whole selection.
                    if (dr["BillId"].ToString().Length == 10)
                    {
                        bHaveCX = true;
                    }
                }
            }
            // An empty StrId means the loop found no checked row, so no query or dialog runs.
            if (string.IsNullOrEmpty(StrId))
            {
                MessageDxUtil.ShowTips("没有选择记录不能操作提货");
            }
            else
            {
                // Drops the trailing comma so the list can go straight into the SQL IN clause:
                // "12,15," becomes "12,15".
                StrId = StrId.Substring(0, StrId.Length - 1);

                    #region 配送或自提方式选择窗口初始化
                    /*提前构造好多个实例，因为会从join方式和send方式中选择一个方式选择窗口*/
                    FrmTakeInfo joinFrm = new FrmTakeInfo(dt, 1);
                    // Both dialogs are built on the same dt before validation, but only the one
                    // that matches txtState is shown.
                    FrmTakeInfoSend sendFrm = new FrmTakeInfoSend(dt);
                    #endregion


                #region 检查验证
                    // The checks run in this order and only the first one that fails shows its
                    // message. Bill property "5" is checked last, after the 10-digit check.
                    if (dt.Rows.Count == 0)
                    {
                        MessageDxUtil.ShowTips("没有选择记录不能操作提货！");
                    }
                    else if (IsRight == false)
                    {
                        MessageDxUtil.ShowTips("选中的记录有不符合提货条件的记录，请重新选择。");
                    }
                    else if (bHaveCX == true)
                    {
                        MessageDxUtil.ShowTips("不能操作10位票号，请重新选择！");
                    }
                    #region 大客户提取票限制放货操作
                    else if (BillProperty == "5") 
                    {
                        MessageDxUtil.ShowTips("大客户换货票不能做提货");
                    }
                    #endregion
                    else
                    {
                        #region 送货费票号提示
                        // The fee tip only informs the user; the take still goes ahead.
                        if (msgHF != "")
                        {
                            MessageDxUtil.ShowTips("票号" + msgHF.Substring(0, msgHF.Length - 1) + "存在提付送货费，请注意！");
                        }
                        #endregion

                        #region 是否在线支付
                        //查询对应的记录
                        string sqlIsOnline = @" select IsOnline,count(1) from (
                            select billid,isnull(IsOnline,'0') as IsOnline from tf_freightbill a
                            left join TC_MemberS b on a.scardnum=b.memberid
                            where a.Id in(" + StrId + @") 
                            ) as ss group by IsOnline";
                        // The query returns one row per distinct IsOnline value among the chosen
                        // bills, with a missing member counted as '0'. Three bills with two online
                        // and one ordinary give two rows, which is a mix and stops the take.
                        DataTable dtIsOnline = CallerFactory<IFreightTakeBalanceService>.Instance.SqlTable(sqlIsOnline);
                        if (dtIsOnline.Rows.Count > 1)
                        {
                            MessageDxUtil.ShowTips("普通票不能与在线支付票同时操作提货！");
                            return;
                        }
                        else if (dtIsOnline.Rows.Count == 1)
                        {
                            // A single online group is allowed only when exactly one bill is
                            // selected; a batch of online bills is refused.
                            if (dtIsOnline.Rows[0]["IsOnline"].ToString() == "1" && dt.Rows.Count > 1)//一条带会员卡票
                            {
                                MessageDxUtil.ShowTips("在线支付客户票不能进行批量提货！");
                                return;
                            }
                            else if (dtIsOnline.Rows[0]["IsOnline"].ToString() == "1" && dt.Rows.Count == 1)//一条带会员卡票
                            {
                                // The online flag goes to both dialogs and to the form field
                                // VipState, so it is set no matter which dialog is shown. If the
                                // query returns no rows or an IsOnline value other than "0" or
                                // "1", VipState keeps whatever value an earlier action left.
                                joinFrm.VIPState = "1";
                                sendFrm.VIPState = "1";
                                VipState = "1";
                            }
                            else if (dtIsOnline.Rows[0]["IsOnline"].ToString() == "0")//普通票
                            {
                                joinFrm.VIPState = "0";
                                sendFrm.VIPState = "0";
                                VipState = "0";
                            }
                        }
                        #endregion

                        // The state text picks the dialog: "在到达站" opens joinFrm and "派送中" opens
                        // sendFrm. Any other state opens no dialog, but the grid is still cleared
                        // below.
                        if (this.txtState.EditValue.ToString() == "在到达站")//在到达站提取
                        {
                            joinFrm.BillPkId = StrId;
                            joinFrm.IsExistsISBackTicket = ISBackTicket; //是否有返回收据
                            // StrId is given to the dialog as the list of bill keys to work on,
                            // and only an OK result sets mess to "1".
                            if (DialogResult.OK == joinFrm.ShowDialog())
                            {
                                mess = "1";
                            }
                        }
                        else if (this.txtState.EditValue.ToString() == "派送中")//送货中
                        {
                            sendFrm.BillPkId = StrId;
                            sendFrm.IsExistsISBackTicket = ISBackTicket; //是否有返回收据
                            if (DialogResult.OK == sendFrm.ShowDialog())
                            {
                                mess = "1";
                            }
                        }
                        // The grid is emptied after every path through this branch, including a
                        // cancelled dialog, so the user has to search again to see rows.
                        winGridView1.DataSource = null;
                    }
                    #endregion
            }
        }

        /// <summary>
        /// Undoes a take or a dispatch for exactly one checked bill. It confirms with the user,
        /// gathers the row into a local table, checks the online flag and the state, and then calls
        /// TakeManage with an operation code that depends on txtState. The result code picks the
        /// final message.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            StrId = "";
            // CXPSFee holds the city-and-rural delivery fee of the checked row. It is used later
            // to look for an allocation that has already been paid out before a completed take is
            // undone.
            int CXPSFee = 0;

            // The confirmation is asked first, before the selection is checked, so a user with
            // nothing selected is still asked to confirm.
            if (MessageDxUtil.ShowYesNoAndTips("您确定要执行撤销操作吗？") == DialogResult.No)
            {
                return;
            }

            // GetCheckedRows limits the action to exactly one checked row. Zero rows and more than
            // one row both return early.
            List<int> checkedRows = winGridView1.GetCheckedRows();

            if (checkedRows.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录不能撤销提货");
                return;
            }
            else if (checkedRows.Count > 1)
            {
                MessageDxUtil.ShowTips("不能同时多票撤销提货！");
                return;
            }

            //3.储存要修改的数据的结构
            DataTable dt = new DataTable();

            DataRow dr;
            // This local dt hides the form-level dt used by the take action, so undoing a take
            // leaves that table untouched.
            DataColumn dc = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BillId", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("State", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);

            selectCount = 0;
            bHaveCX = false;

            #region 组织撤销的数据
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string s = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (s == "True")
                {
                    DataRow row = winGridView1.gridView1.GetDataRow(i);
                    // billid, state, id and takedate are form-level fields. After the loop they
                    // hold the values of the last checked row, which is the only one because of
                    // the count check above.
                    billid = Convert.ToString(row["BillId"].ToString());
                    state = Convert.ToString(row["State"].ToString());
                    id = Convert.ToString(row["ID"].ToString());
                    // takedate is set only when TakeDate has a value. Otherwise it keeps the value
                    // from an earlier call, and that value then feeds the same-day test below.
                    if (row["TakeDate"].ToString() != "")
                        takedate = Convert.ToDateTime(row["TakeDate"].ToString()).ToString("yyyy-MM-dd");
                    CXPSFee = (row["CXPSFee"].ToString()).ToInt32(0);
                    dr = dt.NewRow();
                    dr["ID"] = Convert.ToString(row["ID"].ToString());
                    StrId += dr["ID"] + ",";
                    dr["BillId"] = Convert.ToString(row["BillId"].ToString());
                    dr["State"] = Convert.ToString(row["State"].ToString());
                    dt.Rows.Add(dr);
                    selectCount++;
                    if (dr["BillId"].ToString().Length == 10)
                    {
                        bHaveCX = true;
                    }
                }
            }
            #endregion
            if (string.IsNullOrEmpty(StrId))
            {
                MessageDxUtil.ShowTips("没有选择记录不能撤销提货");
            }
            else
            {
                StrId = StrId.Substring(0, StrId.Length - 1);

                #region 检查验证
                #region 是否在线支付
                //查询对应的记录
                string sqlIsOnline = @" select IsOnline,count(1) from (
                            select billid,isnull(IsOnline,'0') as IsOnline from tf_freightbill a
                            left join TC_MemberS b on a.scardnum=b.memberid
                            where a.Id in (" + StrId + @") 
                            ) as ss group by IsOnline";
                // Same grouping query as in the take action. More than one IsOnline group here
                // also ends the action, with the message about several bills.
                DataTable dtIsOnline = CallerFactory<IFreightTakeBalanceService>.Instance.SqlTable(sqlIsOnline);
                if (dtIsOnline.Rows.Count > 1)
                {
                    MessageDxUtil.ShowTips("不能同时多票撤销提货！");
                    return;
                }
                else if (dtIsOnline.Rows.Count == 1)
                {
                    // VipState is set to "1" only for a single online bill and to "0" for an
                    // ordinary one. Any other result leaves it unchanged.
                    if (dtIsOnline.Rows[0]["IsOnline"].ToString() == "1" && dt.Rows.Count == 1)//一条带会员卡票
                    {
                        VipState = "1";
                    }
                    else if (dtIsOnline.Rows[0]["IsOnline"].ToString() == "0")//普通票
                    {
                        VipState = "0";
                    }
                }
                #endregion

                if (dt.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("没有选择记录，不能进行撤消操作");
                    return;
                }
                else if (bHaveCX == true)
                {
                    MessageDxUtil.ShowTips("不能操作10位票号，请重新选择！");
                    return;
                }
                else if (state != txtState.EditValue.ToString())
                {
                    MessageDxUtil.ShowTips("当前货物状态与查询条件中状态不一致，请确认！");
                    return;
                }
                #endregion

                // way records who ran the undo. BillID is left empty, and OperFullName joins
                // company, department, station and user name with '-'.
                FreightDirectsInfo way = new FreightDirectsInfo();
                way.BillID = "";
                way.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName
                  + "-" + LoginUserInfo.FullName;

                way.OperStation = LoginUserInfo.StationID;
                way.OperType = "系统";

                int iResut = 0;

                Dictionary<string, string> dic_Vip = new Dictionary<string, string>();

                #region 三种情况
                // Only two states can be undone; rows in "在到达站" are refused outright.
                if (this.txtState.EditValue.ToString() == "在到达站")
                {
                    MessageDxUtil.ShowTips("已到达目的地的货物不能再撤消到未到货。");
                    return;
                }
                else if (this.txtState.EditValue.ToString() == "派送中")//送货中   
                {                   
                    // FrmTakeFreightCX collects a memo that becomes the event description. If it
                    // is not confirmed, iResut stays 0 and the failure message is shown.
                    FrmTakeFreightCX frms = new FrmTakeFreightCX();
                    frms.count = dt.Rows.Count;
                    if (frms.ShowDialog() == DialogResult.OK)
                    {
                        way.DirectName = "派送取消";
                        way.Description = frms.memo;
                        way.IfPublic = "1";
                        // Operation code "4" goes with the "派送取消" direct name, together with the
                        // station name and the VIP state.
                        iResut = CallerFactory<IFreightTakeBalanceService>.Instance.TakeManage(dt, way, null, "4",
                            this.LoginUserInfo.StationName, null, VipState, dic_Vip);
                    }
                }
                else if (this.txtState.EditValue.ToString() == "已提")//已提
                {
                   
                    //原来只能在取货提交的表里球取这条记录，现在只能限制选择一条时进行撤销，因为导淘的表里取不到这条记录
                    if (selectCount == 1)
                    {
                        // A completed take can only be undone on the day it was taken. The date
                        // comes from the database server, not from the client clock, and both
                        // sides are compared as "yyyy-MM-dd" text.
                        string operdate = "";
                        DataTable dtdate = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                        // If the date query returns no rows, operdate stays empty and the
                        // comparison fails, so the undo is refused.
                        if (dtdate.Rows.Count > 0)
                        {
                            operdate = System.Convert.ToDateTime(dtdate.Rows[0][0]).ToString("yyyy-MM-dd");
                        }

                        if (takedate == operdate)
                        {
                            #region--提货撤消判断是否操作了复核发放，如果操作了复核发放，先提示撤消复核发放（2015-09-16加）--
                            // If the bill has a city-and-rural delivery fee, the undo is blocked
                            // while a pre-allocation row exists for the bill that is marked
                            // allocated and has a payout date.
                            if (CXPSFee > 0)//有城乡配送费
                            {
                                string sqlCX = "select ID from TFin_PreAllocationData where billpkid in (" + StrId + ") and IfAllocation=1 and isnull(PutCXPSFDate,'')<>''";
                                int takeCount = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlCX).Rows.Count;
                                if (takeCount > 0)//做过复核发放
                                {
                                    MessageDxUtil.ShowTips("城乡配送费已发放，请先撤销发放！");
                                    return;
                                }
                            }
                            #endregion

                            FrmTakeFreightCX frms = new FrmTakeFreightCX();
                            frms.count = 1;
                            if (frms.ShowDialog() == DialogResult.OK)
                            {
                                way.DirectName = "撤销签收";
                                way.IfPublic = "1";
                                way.Description = frms.memo;
                                // Operation code "5" goes with "撤销签收". If the memo dialog is
                                // cancelled, the method returns without showing any result
                                // message.
                                iResut = CallerFactory<IFreightTakeBalanceService>.Instance.TakeManage(dt, way, null, "5",
                                    this.LoginUserInfo.StationName, null, VipState, dic_Vip);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            MessageDxUtil.ShowTips("只有当天提过的货才可以进行撤销！");
                            return;
                        }
                    }


                }
                #endregion

                #region 操作结果
                // iResut is read as follows: a positive value is success and reloads the grid, -1
                // means a receipt has already been returned, and any other value, including 0 when
                // nothing ran, shows failure.
                if (iResut > 0)
                {
                    MessageDxUtil.ShowTips("撤销成功！");
                    BindData();
                }
                else if (iResut == -1)
                {
                    MessageDxUtil.ShowTips("该票做过回单返回，不能撤销");
                }
                else
                {
                    MessageDxUtil.ShowTips("撤销失败！");
                }
                #endregion
            }
        }

        /// <summary>
        /// A double click on a cell in the "票号" column opens the bill's direction history for the
        /// focused row, and the grid is reloaded if that dialog returns OK.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowIndex = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowIndex < 0)
                return;
            // The hit test uses the current mouse position, so a double click on a header or on
            // empty space returns without opening anything.
            Point point1 = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo myHitInfo = this.winGridView1.gridView1.CalcHitInfo(point1);
            if (!myHitInfo.InRowCell)
            {
                return;
            }
            DataRow row = this.winGridView1.gridView1.GetDataRow(rowIndex);
            string billID = row["BillID"].ToString();

            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billID != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = billID;
                    frm.IsTake = true;


                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        BindData();
                    }
                }
            }
        }

        #region 单据重打
        /// <summary>
        /// 单据重打
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReprint_Click(object sender, EventArgs e)
        {
            // Reprints documents for the checked bills. It records a "单据重打" event per bill and
            // then prints each bill that is found, using station names in place of station IDs.
            List<string> billids = new List<string>();
            this.selectCount = 0;
            bool canReprint = true;
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string s = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (s == "True")
                {
                    DataRow row = winGridView1.gridView1.GetDataRow(i);
                    state = Convert.ToString(row["State"].ToString());

                    billids.Add(row["BillId"].ToString());

                    // A single checked row in the POSTIL state clears canReprint and blocks the
                    // whole batch. The other rows are still counted.
                    if (state == FreightState.GetDescription(FreightState.States.POSTIL))
                    {
                        canReprint = false;
                    }
                    this.selectCount++;
                }
            }
            if (selectCount <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行单据打印");
                return;
            }
            else//更新 加印
            {
                // The confirmation comes before the state check, so the user may confirm and then
                // be refused.
                if (MessageDxUtil.ShowYesNoAndTips("您确定要补打单据吗？") == DialogResult.No)
                {
                    return;
                }

                if (!canReprint)
                {
                    MessageDxUtil.ShowTips("选中的记录有不符合补打的记录，请重新选择。");
                }
                else
                {
                    FreightEventInfo way = new FreightEventInfo();
                    way.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName
                      + "-" + this.LoginUserInfo.FullName;
                    way.OperStation = LoginUserInfo.StationID;
                    way.DirectName = "单据重打";
                    // The memo dialog is opened with type "bd". If it is not confirmed,
                    // Description stays unset but the reprint still runs.
                    FrmTakeFreightCX frmIn = new FrmTakeFreightCX();
                    frmIn.type = "bd";
                    if (frmIn.ShowDialog() == DialogResult.OK)
                    {
                        way.Description = frmIn.memo;
                    }

                    for (int i = 0; i < billids.Count; i++)
                    {
                        // Single quotes in the bill number are doubled so the value can sit inside
                        // the quoted filter text.
                        FreightBillInfo model = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + billids[i].Replace("'", "''") + "'");
                        way.BillID = billids[i];
                        // The event is inserted before the null check, so a reprint event is
                        // recorded even for a bill that FindSingle cannot find.
                        CallerFactory<IFreightEventService>.Instance.Insert(way);

                        
                        if (model != null)
                        {
                            // Each station ID must match a row in CityListDataTable, because the
                            // first match is indexed directly. The model's station fields are
                            // replaced by names only for printing.
                            model.StartStation = this.CityListDataTable.Select("StationID='" + model.StartStation + "'")[0]["StationName"].ToString();
                            model.EndStation = this.CityListDataTable.Select("StationID='" + model.EndStation + "'")[0]["StationName"].ToString();
                            // The print type is "派送" for bills in "派送中" and "提货" for all other
                            // states.
                            print.PrintBill(model, model.State == "派送中" ? "派送" : "提货", LoginUserInfo, null, null, null);
                        }
                                              
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Picking a state sets the start date and reloads the grid. "已提" uses today, "派送中" uses
        /// seven days back and "在到达站" uses thirty days back; any other value keeps the current
        /// date.
        /// </summary>
        private void txtState_EditValueChanged(object sender, EventArgs e)
        {
            if (txtState.EditValue != null)
            {
                if (txtState.EditValue.ToString() == "已提")
                {
                    this.textEdit1.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                }
                else if (txtState.EditValue.ToString() == "派送中")
                {
                    this.textEdit1.Text = System.DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
                }
                else if (txtState.EditValue.ToString() == "在到达站")
                {
                    this.textEdit1.Text = System.DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");

                }
                BindData();
            }
        }

        #region 回车查询
        /// <summary>
        /// 快捷键回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs a search when the box has text; an empty box moves focus on. The boxes
            // form a loop: name to phone, sender phone to bill ID, bill ID to bill code, and bill
            // code back to name.
            if (e.KeyCode == Keys.Return)
            {
                if (txtEName.Text.Trim() != "")
                {
                    BindData();
                }
                else
                {
                    this.txtEPhone.Focus();
                }
            }
        }
        /// <summary>
        /// 快捷键回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With the sender phone box empty, Enter moves on to the bill ID box.
                if (txtSPhone.Text.Trim() != "")
                {
                    BindData();
                }
                else
                {
                    this.txtBillID.Focus();
                }
            }
        }
        /// <summary>
        /// 快捷键回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With the bill ID box empty, Enter moves on to the bill code box.
                if (txtBillID.Text.Trim() != "")
                {
                    BindData();
                }
                else
                {
                    this.txtBillCode.Focus();
                }
            }
        }

        /// <summary>
        /// 快捷键回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBillCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With the bill code box empty, Enter returns focus to the name box, which closes
                // the loop.
                if (txtBillCode.Text.Trim() != "")
                {
                    BindData();
                }
                else
                {
                    this.txtEName.Focus();
                }
            }
        }

        /// <summary>
        /// 快捷键查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Unlike the other boxes, this one runs btnSearch_Click instead of BindData, and
                // when empty it moves focus to the search button.
                if (txtEPhone.Text.Trim() != "")
                {
                    this.btnSearch_Click(null, null);
                }
                else
                {
                    this.btnSearch.Focus();
                }

            }
        }
        #endregion

        private void FrmTakeFreight_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 starts a take and F8 selects all rows. Both handlers are called with null sender
            // and event arguments.
            if (e.KeyCode == Keys.F9)
            {
                this.btnTake_Click(null, null);
            }
            if (e.KeyCode == Keys.F8)
            {
                this.btnSelechAll_Click(null, null);
            }
        }

        #region 予放货状态选择，包含“未放”单选按钮
        /// <summary>
        /// Handles a scanned or typed bill number. It checks and focuses the matching unchecked row
        /// that is not waiting for notice, shows that row's fees in the labels, and then clears the
        /// box for the next scan.
        /// </summary>
        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Nothing happens unless the box has text and the grid has rows.
                if (this.txtBillidcheck.Text.Trim() != "" && this.winGridView1.gridView1.RowCount > 0)
                {

                    #region 选择一笔时
                    int selectHandler = this.winGridView1.gridView1.FocusedRowHandle;

                    bool bClass = false;
                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                    {
                        string billId = this.winGridView1.gridView1.GetRowCellValue(i, "BILLID").ToString();
                        if (billId == this.txtBillidcheck.Text.Trim())
                        {
                            string s = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                            // Only rows whose check column reads "False" are taken, so scanning a
                            // row that is already checked does not select it again and shows the
                            // not-found message.
                            if (s == "False")
                            {
                                // KeySelect and seletRow are set as soon as an unchecked match is
                                // found, even when the notice test below then refuses the row.
                                KeySelect = "keyDown";
                                seletRow = i;
                                ISWaitInform = this.winGridView1.gridView1.GetRowCellValue(i, "ISWAITINFORM").ToString();
                                if (ISWaitInform != "1")
                                {
                                    this.winGridView1.gridView1.UnselectRow(selectHandler);
                                    this.winGridView1.gridView1.SelectRow(i);
                                    this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
                                    // Focus moves to the first row, searching from row 0, whose
                                    // BILLID display text equals the scanned number.
                                    this.winGridView1.gridView1.FocusedRowHandle = this.winGridView1.gridView1.LocateByDisplayText(0, this.winGridView1.gridView1.Columns["BILLID"], billId);
                                    bClass = true;
                                    DataRow row = this.winGridView1.gridView1.GetDataRow(i);
                                    // Fees are shown as whole numbers with "f0", so 120.00
                                    // displays as "120". Bills that are not "提付" show 0 for
                                    // carriage, insurance and the city-and-rural delivery fee.
                                    if (Convert.ToString(row["Payment"].ToString()) == "提付")
                                    {
                                        decimal Carriage = Convert.ToDecimal(row["Carriage"].ToString());
                                        this.lblCarriage.Text = Carriage.ToString("f0");

                                        this.lbbf.Text = Convert.ToDecimal(row["BFValue"].ToString()).ToString("f0");
                                        //取得城乡配送费
                                        this.lbcxpsf.Text = Convert.ToDecimal(row["CXPSFee"].ToString()).ToString("f0");

                                    }
                                    else
                                    {
                                        this.lblCarriage.Text = "0";
                                        this.lbbf.Text = this.lbcxpsf.Text = "0";
                                    }
                                    // The delivery fee and its original value are shown for every
                                    // payment type, not only for "提付" bills.
                                    this.labelControl8.Text = Convert.ToDecimal(row["SHFValue"].ToString()).ToString("f0");
                                    this.lblOldSHF.Text = Convert.ToDecimal(row["RawSHFValue"].ToString()).ToString("f0");
                                    decimal Commision = Convert.ToDecimal(row["Commision"].ToString());
                                    this.lblCommision.Text = Commision.ToString("f0");
                                }
                            }
                        }
                    }
                    #region 查询不到100001对应的票号
                    // bClass stays false when no row matches, when the match is already checked,
                    // or when it waits for notice, and all three cases give the same message.
                    if (bClass == false)
                    {
                        MessageDxUtil.ShowTips("查询不到相对应的票号或等通知才可放货");
                    }
                    #endregion

                    #endregion
                    // The box is cleared and refocused so the next bill number can be scanned
                    // straight away.
                    this.txtBillidcheck.Text = "";
                    this.txtBillidcheck.Focus();
                }
            }
        }


        #endregion
    }
}
