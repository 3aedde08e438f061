/*
 * Looks up a freight bill, shows its shipment and collection details, takes the loss details and
 * records the bill as lost, optionally printing a loss slip. Opened with a non-empty bill number,
 * the form hides the search row and searches at once; otherwise the user types a number and
 * presses Enter or the search button. SearchBind and GetBillInfo both put their query result in
 * the shared dt field and fill the same read-only fields. btnSave_Click validates the input,
 * queries the bill again under stricter conditions and then calls BillLost. Both print paths call
 * GetBillInfo first so that dt holds the joined loss row when PrintBillLost reads it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUIDx;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraEditors.Repository;
namespace Zendator.LMS.UI
{
    public partial class FrmEditLostList : BaseEditFormMY
    {
        /// <summary>
        /// Replaced with a fresh object each time ClearScreen runs.
        /// </summary>
        private LostListInfo tempInfo = new LostListInfo();
        /// <summary>
        /// Empty means the user searches by hand and a bill that already has a loss record is
        /// rejected. Non-empty makes SearchBind show the existing loser and operator and lock those
        /// fields.
        /// </summary>
        private string BillID = "";//上个页面传过来的票号ID
        private PrintFreightBill print = new PrintFreightBill();
        /// <summary>
        /// Start station ID and name of the loaded bill. txtLostType_EditValueChanged shows them
        /// when the loss type is "1", and SetEmpty blanks them.
        /// </summary>
        private string stationid;
        private string stationname;
        public string formType = "";
        /// <summary>
        /// Holds the result of the most recent bill query, whichever method ran it, and printing
        /// reads this table. It is null until a query has run.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// InitializeComponent must run before any control is touched. A non-empty billid is copied
        /// into txtBill, so SearchBind looks up that number straight away, and the save button is
        /// relabelled. An empty billid only fills the recorder field with the logged-in user's full
        /// name.
        /// </summary>
        public FrmEditLostList(string billid)
        {
            this.InitializeComponent();
            BillID = billid;
            if (billid != "")
            {
                this.txtBill.Text = billid;
                this.labelControl1.Visible = false;
                this.lblId.Visible = false;
                this.txtBill.Visible = false;
                this.btnSearch.Visible = false;
                SearchBind();
                this.btnSave.Text = "挂失处理";
            }
            else
            {
                this.txtRecorder.Text = LoginUserInfo.FullName;
            }
        }
        /// <summary>
        /// 检查控件输入合法性
        /// </summary>
        public override bool CheckInput()
        {
            bool isRight = true;
            return isRight;
        }

        /// <summary>
        /// Loss type items carry the values "0" and "1", and txtLostType_EditValueChanged tests for
        /// "1". The pay-type list includes a blank item, and btnSave_Click rejects a blank pay
        /// type. Today's date from the client clock is written into labelControl21 for display.
        /// </summary>
        private void InitDictItem()
        {
            var dataItems = new[] {
            new CListItem("发货人挂失", "0"),
            new CListItem("网点挂失", "1"),       
        };
            this.txtLostType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, dataItems, null, "", "", "类型", false, "", true, "0");

            var dataItems1 = new[] {
            new CListItem("扣费", "扣费"),
            new CListItem("转账", "转账"),
            new CListItem("交现", "交现"),
            new CListItem("", "")
        };
            this.txtPayType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, dataItems1, null, "", "", "类型", false, "", true, "");
            this.labelControl21.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 显示数据到控件
        /// </summary>
        public override void DisplayData()
        {
            this.InitDictItem();
            if (!String.IsNullOrEmpty(ID))
            {
                GetBillInfo(ID);
                this.btnSearch.Visible = false; 
                this.btnSave.Enabled = false;
                this.txtBill.Visible = false;
                this.labelControl1.Visible = false;
            }
        }
        /// <summary>
        /// Looks up the bill by its primary key, not by bill number, and reads only the first row.
        /// With no match dt is still replaced, but every field keeps its earlier text.
        /// </summary>
        private void GetBillInfo(string id)
        {
            // Style 121 cut to varchar(10) yields yyyy-mm-dd. The CASE maps states 1 to 4 to text
            // labels, and any other value, null included, to the not-arrived label. d.* brings in
            // the loss columns read below (LostType, SnameID, LostID, Loster, Oper, PayType,
            // Remark).
            string sql = @"select a.ID,BillID,BillCode,State,Convert(varchar(10),SendDate,121) as SendDate,
                                     Convert(varchar(10),LostDate,121) as LostDate,
                                     e.StationName Saddress,f.StationName Eaddress,
                                     Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,PrintTimes,PutCommsionType,
                                        ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,StartStation,EndStation,
                                       case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' when 4 then '转账收据'  else '未到账' end CommisionState,LostBillState,d.*
                                     from TF_FreightBill a left join TF_FreightTakeBalance b on a.id=b.BillPkid
                                       left join TF_LostList d on a.id=d.BillPkId
                                       left join tc_members c on a.Scardnum=c.memberid  
                                       left join TM_CityList e on a.StartStation=e.StationID 
                                     left join TM_CityList f on a.EndStation=f.StationID
                                     left join TT_LineMain g on f.LineID=g.ID
                                     where a.Id='" + id.Replace("'", "''") + "'";
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            if (dt.Rows.Count > 0)
            {
                 lblId.Text = dt.Rows[0]["ID"].ToString();
                txtBillID.Text = dt.Rows[0]["BillID"].ToString();
                txtSaddress.Text = dt.Rows[0]["Saddress"].ToString();
                txtEaddress.Text = dt.Rows[0]["Eaddress"].ToString();
                txtCommisionState.Text = dt.Rows[0]["CommisionState"].ToString();
                // SendDate arrives as a 10-character date string and is parsed back before
                // formatting. A null SendDate becomes "", which Convert.ToDateTime cannot parse.
                txtSenddate.Text = Convert.ToDateTime(dt.Rows[0]["SendDate"].ToString()).ToString("yyyy-MM-dd");
                txtEphone.Text = dt.Rows[0]["Ephone"].ToString();
                txtCommision.Text = dt.Rows[0]["Commision"].ToString();
                txtRemark.Text = dt.Rows[0]["Remark"].ToString();
                txtSname.Text = dt.Rows[0]["SName"].ToString();
                txtSphone.Text = dt.Rows[0]["SPhone"].ToString();
                txtEName.Text = dt.Rows[0]["EName"].ToString();
                stationid = dt.Rows[0]["StartStation"].ToString();
                stationname = dt.Rows[0]["Saddress"].ToString();
                //挂失备注部分
                txtLostType.EditValue = dt.Rows[0]["LostType"].ToString();
                txtSnameID.Text = dt.Rows[0]["SnameID"].ToString();
                txtLostID.Text = dt.Rows[0]["LostID"].ToString();
                txtLoster.Text = dt.Rows[0]["Loster"].ToString();
                txtRecorder.Text = dt.Rows[0]["Oper"].ToString();
                // The loss record already exists, so its fields are locked.
                txtLostType.Properties.ReadOnly = true;
                txtSnameID.Properties.ReadOnly =true;
                txtLostID.Properties.ReadOnly =true;
                txtRemark.Properties.ReadOnly =true;
                txtLoster.Properties.ReadOnly =true;
                txtPayType.Text = dt.Rows[0]["PayType"].ToString();
            }
        }
        /// <summary>
        /// 清屏
        /// </summary>
        public override void ClearScreen()
        {
            // A new tempInfo is created before the base class clears the controls.
            tempInfo = new LostListInfo();
            base.ClearScreen();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchBind();
        }

        /// <summary>
        /// Searches by the bill number typed in txtBill. A bill is found only when the sender's
        /// member transtype is null or '2' and CommisionFreezeState is not '1'. Unlike GetBillInfo,
        /// state 4 is not mapped here, so it falls to the default label, and only Remark, Loster
        /// and Oper come from the loss table.
        /// </summary>
        private void SearchBind() 
        {
            if (this.txtBill.Text.Trim() != "")
            {
              string  sql = @"select TF_FreightBill.ID,BillID,BillCode,State,Convert(varchar(10),SendDate,121) as SendDate,Convert(varchar(10),LostDate,121) as LostDate,
                                     e.StationName Saddress,f.StationName Eaddress,
                                     Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,PrintTimes,PutCommsionType,
                                        ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,TF_FreightBill.Memo,StartStation,EndStation,
                                       case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState,LostBillState,TF_LostList.Remark,TF_LostList.Loster,TF_LostList.Oper
                                     from TF_FreightBill left join TF_FreightTakeBalance on TF_FreightBill.id=TF_FreightTakeBalance.BillPkid
                                       left join TF_LostList on TF_FreightBill.id=TF_LostList.BillPkId
                                       left join tc_members c on TF_FreightBill.Scardnum=c.memberid  
                                       left join TM_CityList e on TF_FreightBill.StartStation=e.StationID 
                                     left join TM_CityList f on TF_FreightBill.EndStation=f.StationID
                                     left join TT_LineMain g on f.LineID=g.ID
                                     where TF_FreightBill.BillID='" + this.txtBill.Text.Trim().Replace("'", "''") + "'  and isnull(c.transtype,'2')='2' and CommisionFreezeState!='1' ";
                dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                if (dt.Rows.Count > 0)
                {
                     lblId.Text = dt.Rows[0]["ID"].ToString();
                    txtBillID.Text = dt.Rows[0]["BillID"].ToString();
                    txtSaddress.Text = dt.Rows[0]["Saddress"].ToString();
                    txtEaddress.Text = dt.Rows[0]["Eaddress"].ToString();                   
                    txtCommisionState.Text = dt.Rows[0]["CommisionState"].ToString();
                    txtSenddate.Text = Convert.ToDateTime(dt.Rows[0]["SendDate"].ToString()).ToString("yyyy-MM-dd");
                    txtEphone.Text = dt.Rows[0]["Ephone"].ToString();
                    txtCommision.Text = dt.Rows[0]["Commision"].ToString();
                    txtRemark.Text = dt.Rows[0]["Remark"].ToString();
                    txtSname.Text = dt.Rows[0]["SName"].ToString();
                    txtSphone.Text = dt.Rows[0]["SPhone"].ToString();
                    txtEName.Text = dt.Rows[0]["EName"].ToString();
                    stationid = dt.Rows[0]["StartStation"].ToString();
                    stationname = dt.Rows[0]["Saddress"].ToString();
                    // The left join leaves LostBillState null, read as "", when no loss row
                    // exists. Any other value means the bill is already marked lost, so save is
                    // disabled and the method returns before moving focus.
                    if (BillID == "")
                    {
                        if (dt.Rows[0]["LostBillState"].ToString() != "")
                        {
                            this.btnSave.Enabled = false;
                            MessageDxUtil.ShowTips("当前票据已经进行了挂失，不能重复操作！");
                            return;
                        }
                        else {
                            this.btnSave.Enabled = true;
                        }
                    }
                    else {
                        txtLoster.Text = dt.Rows[0]["Loster"].ToString();
                        txtRecorder.Text = dt.Rows[0]["Oper"].ToString();
                        txtRemark.Properties.ReadOnly = true;
                        txtLoster.Properties.ReadOnly = true;
                    }
                    this.txtLostType.Focus();
                }
                else
                {
                    // Reached when the number fails the filters or does not exist. All detail
                    // fields are blanked and the number is cleared for a new entry.
                    this.SetEmpty();
                    MessageDxUtil.ShowTips("不符合挂失条件不能进行挂失！");
                    this.txtBill.Text = "";
                    this.txtBill.Focus();
                }
            }
            else {
                MessageDxUtil.ShowTips("请输入票号");
                this.txtBill.Focus();
            }
        }

        /// <summary>
        /// 保存方法
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtSnameID.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("发货人身份证号不能为空！");
                this.txtSnameID.Focus();
            }
            else if (!ValidateUtil.IsIdCard(this.txtSnameID.Text.Trim()))
            {
                MessageDxUtil.ShowTips("身份证号格式不正确！");
                this.txtSnameID.Focus();
            }
            else if (this.txtPayType.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("挂失费支付方式不能为空！");
                this.txtPayType.Focus();
            }
            else
            {
                if (MessageDxUtil.ShowYesNoAndTips("确认执行当前操作吗？") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                // Disabled at once so a second click cannot submit twice. Only a later SearchBind
                // that finds a bill not yet lost turns it back on, including after the early
                // returns below.
                this.btnSave.Enabled = false;
                LostListInfo info = new LostListInfo();
                info.BillPkid = this.lblId.Text.ToInt32(0);
                // The loss date comes from the database server's getdate(), not the client clock.
                info.LostDate = (CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString()).ToDateTime();
                info.Loster = this.txtLoster.Text;
                info.Oper = this.LoginUserInfo.FullName;
                info.Remark = this.txtRemark.Text.Trim();
                info.LostBillState = "0";
                info.LostType = this.txtLostType.EditValue.ToString();
                info.SNameID = this.txtSnameID.Text;
                info.LostID = this.txtLostID.Text;
                info.PayType = this.txtPayType.Text;
                // A new loss entry made with no base-form ID is charged 10. Otherwise PayMoney is
                // left at the entity's default.
                if (String.IsNullOrEmpty(ID))
                {
                    info.PayMoney = 10;
                }
                FreightEventInfo finfo = new FreightEventInfo();
                finfo.BillID = txtBillID.Text.Trim();
                // Builds company-dept-station-name, joined with '-'.
                finfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + '-' + LoginUserInfo.StationName + '-' + LoginUserInfo.FullName;
                finfo.OperStation = LoginUserInfo.StationID;
                finfo.Description = this.txtRemark.Text;
                int count = 0;
                finfo.DirectName = "票据挂失";
                // Repeats the SearchBind filters and adds TransState null or 0. It searches by
                // txtBill, which the constructor fills when a bill number is passed in.
                string cSql = @"select TF_FreightBill.ID,BillID,BillCode,State,SendDate,e.StationName Saddress,f.StationName Eaddress,
                                     Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,PrintTimes,PutCommsionType,
                                        ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,TF_FreightBill.Memo,StartStation,EndStation,
                                       case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' when 4 then '转账收据' else '未到账' end CommisionState,LostBillState,TF_LostList.Remark,TF_LostList.Loster,TF_LostList.Oper
                                     from TF_FreightBill left join TF_FreightTakeBalance on TF_FreightBill.id=TF_FreightTakeBalance.BillPkid
                                       left join TF_LostList on TF_FreightBill.id=TF_LostList.BillPkId
                                       left join tc_members c on TF_FreightBill.Scardnum=c.memberid  
                                       left join TM_CityList e on TF_FreightBill.StartStation=e.StationID 
                                     left join TM_CityList f on TF_FreightBill.EndStation=f.StationID 
                                     left join TT_LineMain g on f.LineID=g.ID 
                                     where TF_FreightBill.BillID='" + this.txtBill.Text.Trim().Replace("'", "''") + "'  and isnull(c.transtype,'2')='2' and CommisionFreezeState!='1' and isnull(TransState,0) = '0'";
                // With no matching row, count stays 0, so the code reports failure and clears the
                // form.
                DataTable billTable = CallerFactory<IFreightBillService>.Instance.SqlTable(cSql);
                if (billTable.Rows.Count > 0)
                {
                    // Checks again for an existing loss record just before writing, because the
                    // bill may have changed since it was looked up.
                    if (billTable.Rows[0]["LostBillState"].ToString() != "")
                    {
                        this.btnSave.Enabled = false;
                        MessageDxUtil.ShowTips("当前票据已经进行了挂失，不能重复操作！");
                        return;
                    }
                    // Any detail row for this bill with HPState 'Y' blocks the loss. A blank or
                    // non-numeric lblId becomes 0 through ToInt32(0).
                    cSql = @"select * from TFin_SCardDownloadDetail where billpkid="+this.lblId.Text.ToInt32(0)+
                           " and HPState='Y'";
                    DataTable dt2 = CallerFactory<ICommonFunctionService>.Instance.SqlTable(cSql);
                    if (dt2.Rows.Count>0)
                    {                        
                        MessageDxUtil.ShowTips("当前票据已操作黄票回收，不能挂失！");
                        return;
                    }
                    // Writes the loss record and the freight event together. A positive return is
                    // treated as success.
                    count = CallerFactory<ILostListService>.Instance.BillLost(this.lblId.Text, info, finfo, "");
                }
                if (count > 0)
                {
                    MessageDxUtil.ShowTips("操作成功！");
                    // Reloads the bill by ID so dt includes the new loss row before printing. If
                    // lblId is blank, the earlier dt is printed.
                    if (chkPrint.Checked)
                    {
                        if(this.lblId.Text.Trim()!="")
                        GetBillInfo(this.lblId.Text.Trim());
                        print.PrintBillLost(dt);
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("操作失败！");
                    this.SetEmpty();
                }
            }
        }

        /// <summary>
        /// Loss type is reset to "0", so the change handler also clears the station labels. BillID,
        /// dt and the save button's state are left unchanged.
        /// </summary>
        private void SetEmpty()
        {
             lblId.Text = "";
            txtBillID.Text = "";
            txtSaddress.Text = "";
            txtEaddress.Text = "";
            txtCommisionState.Text = "";
            txtSenddate.Text = "";
            txtEphone.Text = "";
            txtCommision.Text = "";
            txtRemark.Text = "";
            txtSname.Text = "";
            txtSphone.Text = "";
            txtEName.Text = "";
            stationid = "";
            stationname = "";
            //挂失备注部分
            txtLostType.EditValue ="0";
            labelControl13.Text = "";
            labelControl14.Text = "";
            txtSnameID.Text = "";
            txtLostID.Text = "";
            txtLoster.Text = "";
            txtRemark.Text = "";
            this.txtPayType.Text = "";
        }

        /// <summary>
        /// Enter runs the same search as the search button.
        /// </summary>
        private void txtBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchBind();
            }
        }

        /// <summary>
        /// Fixes the window size by removing maximize and minimize and using a fixed single border.
        /// </summary>
        private void FrmEditLostList_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loss type "1" shows the start station name and ID found by the last lookup. Any other
        /// value clears both labels.
        /// </summary>
        private void txtLostType_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtLostType.EditValue.ToString() == "1")
            {
                this.labelControl13.Text = stationname;
                this.labelControl14.Text = stationid;              
            }
            else {
                this.labelControl13.Text = "";
                this.labelControl14.Text = "";
            }
        }

        /// <summary>
        /// Enter moves focus down the loss fields: type, sender ID, loser ID, loser, remark, pay
        /// type, then the save button.
        /// </summary>
        private void txtLostType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtSnameID.Focus();
            }
        }

        private void txtSnameID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtLostID.Focus();
            }
        }

        private void txtLostID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtLoster.Focus();
            }
        }

        private void txtLoster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtRemark.Focus();
            }
        }

        /// <summary>
        /// txtRemark has AcceptsReturn set to false in the designer, so Enter reaches this handler
        /// and moves on instead of starting a new line.
        /// </summary>
        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtPayType.Focus();
            }
        }

        /// <summary>
        /// Print button. It reloads the bill when one is loaded. Otherwise it passes dt on as it
        /// stands, which may be null or hold an earlier search result.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.lblId.Text.Trim() != "")
                GetBillInfo(this.lblId.Text.Trim());
            print.PrintBillLost(this.dt);
        }

        private void txtPayType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSave.Focus();
            }
        }
    }
}
