/*
 * Lets a user change one freight bill's payment method (mode "1") or its arrival station (mode
 * "5"). The constructor fixes the mode and captions. DisplayData loads the bill by the base form's
 * ID, fills the read-only fields and keeps the station IDs in fields. It also fills txtPaymentNew
 * from itemLine. btnSave_Click re-reads the bill by its bill number, validates the input, builds a
 * FreightEventInfo log entry and calls FreightBillModify. On success it triggers AtOnceSynToFy and
 * closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using MELNEMEX.WareHouseMis.UI.Portal;
using System.Linq;
using System.Data;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运费方式/到达站修改
    /// </summary>
    public partial class FrmBillModifyPayment : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        /// <summary>
        /// Filled by DisplayData and bound to txtPaymentNew; it is only appended to, so entries
        /// from an earlier DisplayData call stay in the list.
        /// </summary>
        List<CListItem> itemLine = new List<CListItem>();
        /// <summary>
        /// "1" selects payment mode and "5" arrival-station mode; any other value keeps the
        /// designer captions, and saving then leaves reval at 0 and shows the failure message.
        /// </summary>
        string Type = "";
        /// <summary>
        /// Station ID (not name) of the bill's start station, set by DisplayData; btnSave_Click
        /// uses it for the CorpRatio lookup.
        /// </summary>
        string StartStation = "";
        string EndStation = "";
        /// <summary>
        /// SType of the current end station; stays empty when tm_citylist has no row for it.
        /// </summary>
        string StationType = "";
        public string BillId = "";
        /// <summary>
        /// Must be set before DisplayData runs: in mode "5" the candidate stations are loaded only
        /// when this is "0", "1" or "2", otherwise the dropdown stays empty.
        /// </summary>
        public string changeBillProperty = ""; 
        /// <summary>
        /// Captions are changed after InitializeComponent because the designer code sets
        /// layoutControlItem3.Text itself and would overwrite them.
        /// </summary>
        public FrmBillModifyPayment(string type)
        {
            Type = type;
            InitializeComponent();
            if(type=="1")
            {
                this.layoutControlItem3.Text = "新结算方式";
                this.Text = "运费修改";
            }
            else if (type=="5")
            {
                this.layoutControlItem3.Text = "新到达站";
                this.Text = "到达站修改";
            }
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // Always passes; the real checks happen in btnSave_Click.
            bool bl = true;
            return bl;
        }

        /// <summary>
        /// 初始化项
        /// </summary>
        private void InitDictItem()
        {
           
        }
       

        /// <summary>
        /// 显示票据信息
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();       
            DataTable dt = new DataTable();
            // With an empty ID every field stays blank and no choices are bound.
            if (!string.IsNullOrEmpty(ID))
            {  
                // TM_CityList is joined twice to turn StartStation and EndStation IDs into names,
                // and CommisionState codes 1, 2 and 3 become text, with anything else shown as
                // 未到账; single quotes in ID are doubled.
                string sql = "select a.ID,BillID,BillCode,State,SendDate,c.StationName Saddress,d.StationName Eaddress,Payment,Carriage,Commision,XXFValue," +
                  "BFValue,SHFValue,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName," +
                  "a.Memo,StartStation,EndStation,"+
                  "case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState "+
                   "from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid " +
                  "left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID " +
                  "left join TT_LineMain e with(nolock) on d.LineID=e.ID   where a.ID='"+ID.Replace("'", "''")+"'";
                DataTable dt1 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                // Only the first row is read, even if the TF_FreightTakeBalance join returns
                // several rows.
                if(dt1.Rows.Count>0)
                {
                    this.txtBillID.Text = dt1.Rows[0]["BillID"].ToString();
                    this.txtBillCode.Text = dt1.Rows[0]["BillCode"].ToString();
                    this.txtSaddress.Text = dt1.Rows[0]["Saddress"].ToString();
                    this.txtEaddress.Text = dt1.Rows[0]["Eaddress"].ToString();
                    this.txtState.Text = dt1.Rows[0]["State"].ToString();
                    this.txtCommisionState.Text = dt1.Rows[0]["CommisionState"].ToString();
                    // A null SendDate becomes an empty string, which Convert.ToDateTime rejects
                    // with a FormatException.
                    this.txtSenddate.Text = Convert.ToDateTime(dt1.Rows[0]["SendDate"].ToString()).ToString("yyyy-MM-dd");
                    this.txtEphone.Text = dt1.Rows[0]["Ephone"].ToString();
                    StartStation = dt1.Rows[0]["StartStation"].ToString();
                    EndStation= dt1.Rows[0]["EndStation"].ToString();
                    if (Type=="1")
                    {
                        this.txtPayment.Text = dt1.Rows[0]["Payment"].ToString();
                        // Payment options come from the start station's city-payment rows; each
                        // Payment value serves as both text and value.
                        DataTable dtPayment = CallerFactory<ICityPaymentService>.Instance.FindToDataTable("StationId='"+ dt1.Rows[0]["StartStation"].ToString().Replace("'", "''") + "'");
                        for (int i = 0; i < dtPayment.Rows.Count; i++)
                        {
                            CListItem p = new CListItem(dtPayment.Rows[i]["Payment"].ToString(), dtPayment.Rows[i]["Payment"].ToString());
                            itemLine.Add(p);
                        }
                        txtPaymentNew.BindDictItems(itemLine);
                        // The editor is preset to 发付 and disabled, so in this mode the user can't
                        // pick another value, and save submits this displayed text.
                        txtPaymentNew.EditValue = "发付";
                        txtPaymentNew.Enabled = false;
                    }

                    else if(Type=="5")
                    {
                        // In station mode the "old value" row is reused: its caption becomes 到达站
                        // and txtPayment shows the current arrival station name.
                        this.layoutControlItem2.Text = "到达站";
                        this.txtPayment.Text = dt1.Rows[0]["Eaddress"].ToString();
                        string sqlStype = "select Stype from tm_citylist where stationid='" + EndStation.Replace("'", "''") + "'";
                        DataTable dtn = CallerFactory<ICityListService>.Instance.SqlTable(sqlStype);
                        if(dtn.Rows.Count>0)
                        {
                            StationType = dtn.Rows[0]["SType"].ToString();
                        }
                        if (changeBillProperty == "0"||changeBillProperty=="1"||changeBillProperty=="2")
                        {
                            // Candidates are stations of the same SType as the current end
                            // station, excluding that station itself.
                            dt = CallerFactory<ICityListService>.Instance.FindToDataTable("SType='"+ StationType.Replace("'", "''") + "' and StationId!='"+ EndStation.Replace("'", "''") + "'");
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Shows StationName but stores StationId, so in this mode save
                                // reads EditValue for the ID, not Text.
                                CListItem p = new CListItem(dt.Rows[i]["StationName"].ToString(), dt.Rows[i]["StationId"].ToString());
                                itemLine.Add(p);
                            }
                            txtPaymentNew.BindDictItems(itemLine);
                        }
                    }                    
                }
               
            }
            else
            {

            }
        }


        public override void ClearScreen()
        {
            base.ClearScreen();
        }
        
        private void btnOK_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The bill is looked up again by the displayed bill number rather than ID; dt is
            // reused below for SendDate in station mode.
            BillId = this.txtBillID.Text.Trim();
            string sql = "select a.ID,BillID,BillCode,State,SendDate,c.StationName Saddress,d.StationName Eaddress,Payment,Carriage,Commision,XXFValue," +
                  "BFValue,SHFValue,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName," +
                  "a.Memo,StartStation,EndStation," +
                  "case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState " +
                   "from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid " +
                  "left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID " +
                  "left join TT_LineMain e with(nolock) on d.LineID=e.ID  where a.BillId='" + BillId.Replace("'", "''") + "'";
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            if(dt.Rows.Count>0)
            {
                this.txtState.Text = dt.Rows[0]["State"].ToString();
            }
            if (txtPaymentNew.EditValue == null || txtPaymentNew.EditValue.ToString() == "")
            {
                // The Yes/No result is ignored; the save simply stops.
                MessageDxUtil.ShowYesNoAndTips("修改内容不能为空");
                this.txtPaymentNew.Focus();
                return;
            }
            if (this.txtRemark.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入备注");
                this.txtRemark.Focus();
                return;
            }

            DialogResult dr = MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？");
            if (dr == DialogResult.No)
            {
                return;
            }
            // Extra named parameters handed to FreightBillModify alongside the event record.
            Dictionary<string, string> extraFiels = new Dictionary<string, string>();
            extraFiels.Add("@UserName", LoginUserInfo.FullName);
            extraFiels.Add("@Remark", this.txtRemark.Text.Trim());
            int reval = 0;
            FreightEventInfo de = new FreightEventInfo();
            de.BillID = this.txtBillID.Text.Trim();
            // For example "Company-Dept-Station-Name", built from four LoginUserInfo fields joined
            // by hyphens.
            de.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            de.OperStation = LoginUserInfo.StationID;
            if (Type == "1")
            {
                de.DirectName = "运费方式修改";
                de.Description = "运费方式由:" + this.txtPayment.Text.Trim() + "改为：" + this.txtPaymentNew.Text + "," + this.txtRemark.Text;
                // Passes the new payment text, the mode "1" and the old payment text; ToInt32 is
                // called with 0 as its fallback argument.
                reval = CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), CommonFunction.CmdType.ModifyPayment, de, this.txtPaymentNew.Text.ToString(), "1", txtPayment.Text.Trim(), extraFiels);
            }

            else if (Type == "5")
            {
                de.DirectName = "到达站修改";
                de.Description = "到达站由:" + this.txtPayment.Text.Trim() + "改为：" + this.txtPaymentNew.Text + "," + this.txtRemark.Text;
                if (txtPaymentNew.EditValue!=null)
                {
                    // Requires the re-read at the start of save to have returned a row, since
                    // SendDate is taken from dt.Rows[0]; a missing split-ratio setup for
                    // start-to-new-station blocks the change.
                    CorpRatioInfo corpRatio = CallerFactory<ICommonFunctionService>.Instance.IsExistsCorpRatio(StartStation, txtPaymentNew.EditValue.ToString(), dt.Rows[0]["SendDate"].ToString());
                    if (corpRatio == null)
                    {
                        MessageDxUtil.ShowTips(this.txtSaddress.Text + "到" + this.txtPaymentNew.Text.ToString() + "，未设置分成比例");
                        return;
                    }
                    // A station not found in the city list is not blocked here; only a found
                    // station whose IsValid isn't "1" stops the save.
                    CityListInfo sinfo = CallerFactory<ICityListService>.Instance.FindSingle("stationid='" + txtPaymentNew.EditValue.ToString().Replace("'", "''") + "'");
                    if(sinfo!=null)
                    {
                        if (sinfo.IsValid != "1")
                        {
                            MessageDxUtil.ShowTips("该网点已停运，不能将到达站修改为此网点");
                            return;
                        }                         
                    }                        
                    // Sends the new station ID with mode "5" and the old arrival station name
                    // taken from txtPayment.
                    reval = CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), CommonFunction.CmdType.ChangeToStation, de, txtPaymentNew.EditValue.ToString(), "5", txtPayment.EditValue.ToString(), extraFiels);
                }
                else
                {
                    MessageDxUtil.ShowTips("请选择到达站！");
                    return;
                }   
            }

            // A positive return counts as success; zero, including the unmatched-mode case, shows
            // the failure message.
            if (reval > 0)
            {
                this.btnSave.Enabled = false;
                // The save button is disabled while the sync call runs and re-enabled afterwards.
                CallerFactory<ICommonFunctionService>.Instance.AtOnceSynToFy(this.txtBillID.Text.Trim(), gc.FYConnect, gc.RemoteURL);
                this.btnSave.Enabled = true;
                MessageDxUtil.ShowTips("修改成功！");
                // Setting OK before Close lets the opening code know a change was saved.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageDxUtil.ShowTips("修改失败！");
            }

        }

        /// <summary>
        /// Fixes the window to a single border without maximize or minimize, so the fixed layout
        /// keeps its size.
        /// </summary>
        private void FrmBillModifyPayment_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;//将“最大化”按钮关闭
            this.MinimizeBox = false;//将“最小化”按钮关闭
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }
    }
}
