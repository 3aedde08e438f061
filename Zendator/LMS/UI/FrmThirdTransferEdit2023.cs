/*
 * Records the hand-off of one freight bill to an outside logistics carrier from the operator's
 * station. The Load handler fixes the window style and calls InitDictItem. InitDictItem reads the
 * ZZFCostRatio setting, binds the station's valid carriers to the company lookup, builds the
 * dtSelect schema, clears the controls and shows the bill if the constructor received a bill
 * number. Pressing Enter in the bill box loads another bill. The confirm button validates the
 * inputs and builds a transfer record, a dispatch entry and a fee-back record, all stamped with
 * one database timestamp. It sends them in a single ThirdConfirmNew call and, on success, saves
 * the transfer station's phone and address for that carrier and sub-city.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
namespace Zendator.LMS.UI
{
    /// <summary>
    /// 开单录入
    /// </summary>
    public partial class FrmThirdTransferEdit2023 : BaseEditFormMY
    {
        private decimal total = 0;
        private decimal commTotal = 0;
        private decimal sumSHF = 0;

        /// <summary>
        /// Bill number held by the form; the constructor sets it together with curBillID, and it is
        /// replaced by the typed number when Enter loads a bill.
        /// </summary>
        private string strBill = "";

        /// <summary>
        /// 集乐送现
        /// </summary>
        private decimal cash = 0;

        /// <summary>
        /// 客户提货返点
        /// </summary>
        private decimal cusPos = 0;

        /// <summary>
        /// 公司返点
        /// </summary>
        private decimal comPos = 0;

        DataRow drSelect = null;
        /// <summary>
        /// Scratch column that CreateTable reuses for each column it adds to dtSelect.
        /// </summary>
        DataColumn dcSelect = null;

        private GroupControl groupControl1;
        private LabelControl lblSHFPay;
        private LabelControl labelControl8;
        private LabelControl lblfreightnum;
        private LabelControl lblweightbulk;
        private LabelControl lblbfvalue;
        private LabelControl lblPack;
        private LabelControl labelControl12;
        private LabelControl lblPayment;
        private LabelControl lblBillID;
        private LabelControl labelControl17;
        private LabelControl lblShaddress;
        private LabelControl lblFreightName;
        private LabelControl labelControl11;
        private LabelControl labelControl14;
        private LabelControl labelControl16;
        private LabelControl lblCommision;
        private LabelControl lblShfvalue;
        private LabelControl lblCarriage;
        private LabelControl labelControl13;
        private LabelControl llSubCity;
        private GroupControl groupControl2;
        private LabelControl lblbillpkid;
        private LabelControl labelControl6;
        private LabelControl labelControl3;
        private TextEdit txtZZBillID;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton btnInputBill;
        private PanelControl panelControl1;
        private LabelControl lblSendDate;
        private LabelControl labelControl10;
        private LabelControl lblFillName;
        private LabelControl labelControl9;
        private LabelControl lblStartStationPhone;
        private LabelControl labelControl20;
        private LabelControl lblSName;
        private LabelControl labelControl22;
        private LabelControl lblEName;
        private LabelControl labelControl23;
        private LabelControl lblEPhone;
        private LabelControl lblSPhone;
        private LabelControl lblBalanceLabel;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private TextEdit txtZZPhone;
        private TextEdit txtZZStationAddr;
        private TextEdit txtZZMemo;
        private LabelControl labelControl30;
        private TextEdit txtBillID;
        private LabelControl lblBalance;
        private SimpleButton btnAddCompany;
        private LabelControl labelControl25;
        private TextEdit txtMemo;
        private SimpleButton btnTelInForm;
        private LabelControl labelControl15;
        private LabelControl labelControl5;
        private PanelControl panelControl7;
        private LabelControl txt_BDYS;
        private LabelControl labelControl26;
        private LabelControl labelControl18;
        private SimpleButton btn_LookBill;
        private LabelControl labelControl41;
        private LabelControl labelControl40;
        private LabelControl labelControl29;
        private LabelControl labelControl39;
        private LabelControl labelControl4;
        private TextEdit txtzhws;
        private LabelControl lblZHWS;
        private LabelControl labelControl36;
        private LabelControl lbYS;
        private LabelControl labelControl34;
        private TextEdit txtZCCarriage;
        private LabelControl labelControl33;
        private LabelControl labelControl32;
        private LabelControl lblBF;
        private LabelControl labelControl19;
        private CustomGridLookUpEdit txtZZCompany;
        private CustomGridView customGridLookUpEdit1View;
        private TextEdit txtSubCity;
        private TextEdit txtSubCityCode;
        private SimpleButton btnCloseWin;
        private LabelControl lblPayment2;
        private LabelControl txtCarriage;
        private LabelControl txtZZpayType;
        private LabelControl txtZZSHF;
        private LabelControl txtISBackTicket;
        private SimpleButton btnModify;
        private LabelControl lblReason;
        private LabelControl llCorpName;
        private LabelControl labelControl24;
        private LabelControl labelControl31;
        private LabelControl llBillCode;
        private LabelControl labelControl37;
        private LabelControl labelControl38;
        private LabelControl labelControl42;
        private LabelControl llDeliverType;
        private LabelControl llSAddress;
        private LabelControl labelControl35;
        private LabelControl labelControl43;
        private LabelControl llBalanceWeight;
        private LabelControl labelControl46;
        private LabelControl labelControl45;
        private LabelControl llSpecialGoodsType;
        private LabelControl lblMemo;
        private LabelControl llFreightValue;
        private LabelControl llSHFValue;
        private LabelControl labelControl55;
        private LabelControl labelControl54;
        private LabelControl llCommision;
        private LabelControl llCarriage;
        private LabelControl labelControl51;
        private LabelControl labelControl50;
        private LabelControl labelControl49;
        private LabelControl llBFValue;
        private LabelControl llSWXXF;
        private LabelControl labelControl44;
        private LabelControl llBTWF;
        private LabelControl labelControl56;
        private LabelControl llTZFH;
        private LabelControl labelControl52;
        private LabelControl llBDYS;
        private LabelControl labelControl47;
        private SimpleButton btnApply;
        private LabelControl labelControl48;
        private LabelControl labelControl59;
        private LabelControl labelControl58;
        private LabelControl labelControl62;
        private LabelControl labelControl61;
        private LabelControl labelControl60;
        private LabelControl labelControl21;
        private LabelControl llSubCity2;
        private LabelControl labelControl63;
        private TextEdit txtZZPhoneSH;
        private LabelControl txtYS;
        private LabelControl llFreightValue2;
        private LabelControl llTFBFValue;
        private LabelControl txtbdys;
        private LabelControl txtZZCommision;
        private LabelControl txtZB;
        private LabelControl lblEFee;
        private LabelControl txtBalance;
        private LabelControl txtISBackTicket2;
        private LabelControl lblState;
        private LabelControl txtZCSHF;
        private LabelControl labelControl53;
        private LabelControl labelControl7;
        private LabelControl labelControl57;
        private LabelControl llYS;

        PrintFreightBill print = new PrintFreightBill();
        private int Type = 0;//0，正常开单  1车次开单
        /// <summary>
        /// 编辑的条目的PK值
        /// </summary>
        public string BillPkId = "";
        public string VIPState = "0";

        public bool IsExistsISBackTicket = false;

        /// <summary>
        /// In-memory table whose thirteen columns are defined by CreateTable.
        /// </summary>
        DataTable dtSelect = new DataTable();

        /// <summary>
        /// 正向通单号
        /// </summary>
        string curBillID = "";
        string State = "";
        /// <summary>
        /// Compared with 提付 during confirmation to decide how txtzhws is split between DZMoney and
        /// DSMoney, and whether lblbfvalue goes into Tfbf.
        /// </summary>
        string payment = "";
        string billid = "";
        /// <summary>
        /// Carrier rows (EnterpriseName, EnterpriseCode) for the login station, filled by
        /// InitDictItem and used as the items of the company lookup.
        /// </summary>
        DataTable Belong = new DataTable();

        /// <summary>
        /// The ZZFCostRatio system setting; while it is null, btnInputBill_Click skips its
        /// fee-too-high check.
        /// </summary>
        private SysConfigInfo configInfo = null;
        private bool bnIsLoad = true;

        /// <summary>
        /// Exposes lblReason's text; btnInputBill_Click clears that label when the fee is at or
        /// under the sub-city baseline.
        /// </summary>
        public string ReasonText
        {
            get { return lblReason.Text; }
            set { lblReason.Text = value; }
        }
        public string strReasonType = "";
        public string strReason = "";
        ///<summary>
        ///财务返佣日期判断，是否截至到
        ///</summary>
        string newfeebackdate = "";
        private DataTable subcityDt = new DataTable();
        private QuestionBillInfo tempInfo = new QuestionBillInfo();
        private IContainer components = null;
        /// <summary>
        /// Both curBillID and strBill take billid. A non-empty number puts focus on the carrier
        /// lookup and an empty one puts it on the bill box; InitDictItem repeats this choice after
        /// the controls are filled.
        /// </summary>
        public FrmThirdTransferEdit2023(string billid, string state)
        {
            InitializeComponent();
            curBillID = strBill = billid;
            State = state;
            if (billid != "")
            {
                txtZZCompany.Focus();
            }
            else
            {
                txtBillID.Focus();
            }
        }
        /// <summary>
        /// Runs from the Load handler. Because CreateTable adds named columns to dtSelect, a second
        /// call on the same form would make DataTable.Columns.Add throw a DuplicateNameException.
        /// </summary>
        private void InitDictItem()
        {
            newfeebackdate = SysCommon.GetNewFeeBackBeginDate(null);
            // The ratio is later compared as ConValue × 100 against txtZB; for example, a value of
            // 0.3 caps txtZB at 30.
            configInfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='ZZFCostRatio'");
            // Single quotes in StationID are doubled before being spliced into the SQL text. A
            // null StationID becomes an empty string, so the query then matches only enterprises
            // whose BelongStationID is empty.
            Belong = CallerFactory<ICityListService>.Instance.SqlTable("select EnterpriseName,EnterpriseCode from dbo.TM_LogisticsEnterprise where BelongStationID='" + (LoginUserInfo.StationID ?? "").Replace("'", "''") + "' and IsValid='1' ");
            CListItem[] carrierItems = new CListItem[Belong.Rows.Count];
            for (int i = 0; i < Belong.Rows.Count; i++)
            {
                // Each item shows the carrier name and carries its code, so later
                // txtZZCompany.Text holds the name and EditValue holds the code.
                carrierItems[i] = new CListItem(Belong.Rows[i]["EnterpriseName"].ToString(), Belong.Rows[i]["EnterpriseCode"].ToString());
            }
            ExtensionMethod.BindCustomGridLookUpEdit(txtZZCompany, carrierItems);
            txtZZCompany.Properties.PopupFormSize = new Size(200, 50);
            // The pay-type label is display-only; its text is copied into SHFPay on confirmation.
            txtZZpayType.Enabled = false;
            CreateTable();
            ClearCtrols();
            // Same bill-present test as the constructor; the passed bill number is put in the bill
            // box and handed to DisplayInfo.
            if (curBillID != "")
            {
                txtBillID.Text = curBillID;
                DisplayInfo(txtBillID.Text);
                txtZZCompany.Focus();
            }
            else
            {
                txtBillID.Focus();
            }
        }
        /// <summary>
        /// ID, BillId, Payment, EName, Eaddress, Sphone, FreightNum, YFJZState and HKJZState are
        /// string columns; Carriage, RawSHFValue, Commision and TFSHF are decimal columns.
        /// </summary>
        private void CreateTable()
        {
            //创建列
            dcSelect = new DataColumn("ID", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("BillId", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Payment", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Carriage", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("RawSHFValue", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Commision", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("EName", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Eaddress", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Sphone", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("FreightNum", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("TFSHF", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("YFJZState", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("HKJZState", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
        }
        /// <summary>
        /// Closes without setting DialogResult.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns OK rather than Cancel to the caller.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fixes the window to a non-resizable single border with no minimize or maximize buttons
        /// before any data is loaded.
        /// </summary>
        private void FrmTakeInfo_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            InitDictItem();
        }
        private void FrmTakeInfo_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets DialogResult to OK whenever the form closes, the same result that btnCancel_Click
        /// returns.
        /// </summary>
        private void FrmTakeInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// 中转确认
        /// </summary>
        private void btnInputBill_Click(object sender, EventArgs e)
        {
            if (lblBillID.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入要外转的票号");
            }
            else if (txtZZBillID.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入外转单号");
                txtZZBillID.Focus();
            }
            else if (txtZZCompany.Text == "")
            {
                MessageDxUtil.ShowTips("请选择外转物流物流");
                txtZZCompany.Focus();
            }
            else if (txtZZStationAddr.Text.ToString().Length < 4)
            {
                MessageDxUtil.ShowTips("请输入正确的中转站电话和地址");
                txtZZStationAddr.Focus();
            }
            else if (txtZZPhone.Text.Length < 7)
            {
                MessageDxUtil.ShowTips("请输入正确的中转站电话和地址");
                txtZZPhone.Focus();
            }
            else if (txtZCCarriage.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入中转运费");
                txtZCCarriage.Focus();
            }
            else if (txtZCCarriage.Text.ToDecimal(0) > 0 && lblEFee.Text.ToDecimal(0) == 0) // 到站利润不能小于中转费用
            {
                MessageDxUtil.ShowTips("中转运费不能大于到站利润");
                txtZCCarriage.Focus();
            }
            else if (configInfo != null && txtZB.Text.ToDecimal(0) > configInfo.ConValue.ToDecimal(0) * 100)
            {
                MessageDxUtil.ShowTips("中转费过高！");
            }
            else
            {
                decimal zzfbaseline = 100;//默认是1块钱中转费
                // Looks up the sub-city by the text in txtSubCity, with quotes doubled; if there
                // is no match, the default baseline is kept.
                SubCityInfo subcity = CallerFactory<ISubCityService>.Instance.FindSingle("subcityname='" + txtSubCity.Text.Trim().Replace("'", "''") + "'");
                if (subcity != null)
                {
                    // The baseline is stored in whole units and scaled by 100 to match txtZB. For
                    // example, ZZFBaseline 1.5 gives 150, while 0 or a negative value falls back
                    // to 100.
                    zzfbaseline = subcity.ZZFBaseline > 0 ? subcity.ZZFBaseline * 100 : 100;
                }
                // A fee above the baseline needs a reason from FrmAddZZFReason; cancelling that
                // dialog abandons the whole confirmation before anything is saved.
                if (txtZB.Text.ToDecimal(0) > zzfbaseline)
                {
                    FrmAddZZFReason frm = new FrmAddZZFReason();
                    DialogResult dr = frm.ShowDialog(this);
                    if (dr == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                else { lblReason.Text = ""; }

               
                // Uses server time from getdate(), so TranDate, ZZDate and SHFJSTime share one
                // database timestamp instead of the client clock.
                DateTime sysTime = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();

                Dictionary<string, string> dObjBill = new Dictionary<string, string>();
                // The bill number is passed as a named parameter to the service call.
                dObjBill.Add("@billid", lblBillID.Text);
                //第三方物流公司
        
                ThirdFreightInfoInfo objInfo = new ThirdFreightInfoInfo();
                objInfo.BillPkid = lblbillpkid.Text.ToInt32(0);
                objInfo.TransStation = LoginUserInfo.StationID;
                // Stores the carrier's display name here, while the SubTransferCompany records
                // further down are keyed by its code from EditValue.
                objInfo.EnterpriseName = txtZZCompany.Text;
                objInfo.TranDate = sysTime;
                objInfo.CompanyCode = txtSubCityCode.Text.ToString();
                objInfo.ZZPhone = txtZZPhone.Text.Trim();
                objInfo.ZZStationAddr = txtZZStationAddr.Text.Trim();
                objInfo.ZZMemo = txtZZMemo.Text.Trim();
                objInfo.CompanyBillId = txtZZBillID.Text;
                objInfo.ZZPayment = lblPayment.Text;
                objInfo.ZZCarriage = txtZCCarriage.Text.ToDecimal(0);
                objInfo.ZZDeliver = txtZZSHF.Text.ToDecimal(0);
                // The back-ticket flag becomes 1 only when the label reads 是.
                objInfo.ISZZBackTicket = txtISBackTicket.Text == "是" ? "1" : "0";
                objInfo.OperName = LoginUserInfo.FullName;
                objInfo.ZZCommision = txtZZCommision.Text.ToDecimal(0);
                objInfo.IsValid = "1";
                objInfo.BillPayment = lblPayment.Text;
                objInfo.SHFPay = txtZZpayType.Text;
                // The delivery fee is recorded only when delivery is not 提付; otherwise
                // BillFFLSHFValue keeps its default.
                if (lblSHFPay.Text != "提付")
                {
                    objInfo.BillFFLSHFValue = lblShfvalue.Text.ToDecimal(0);
                }
                // The reason fields are copied from the public strReasonType and strReason as they
                // stand at this moment.
                objInfo.ReasonType = strReasonType;
                objInfo.Reason = strReason;
                //调度信息
                FreightDirectsInfo direct = new FreightDirectsInfo();
                direct.BillID = lblBillID.Text;
                // The operator name joins company, department, station and user with hyphens.
                direct.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" +
                    LoginUserInfo.StationName
                    + "-" + LoginUserInfo.FullName;
                direct.OperStation = LoginUserInfo.StationID;
                direct.DirectName = "中转完成";
                direct.Description = txtZZCompany.Text + ",单号:" + txtZZBillID.Text;
                direct.IfPublic = "1";
                direct.OperType = "系统";

                //财务返款
                ThirdFeeBackNewInfo model = new ThirdFeeBackNewInfo();
                model.BillPkid = lblbillpkid.Text.ToInt32(0);
                model.EndStation = LoginUserInfo.StationID;
                model.Payment = lblPayment.Text;
                model.AllCarriage = lblCarriage.Text.ToDecimal(0);
                model.ZZCarriage = txtZCCarriage.Text.ToDecimal(0);
                model.Zzgsmc = objInfo.EnterpriseName;
                model.Zzgsdh = objInfo.ZZPhone;
                model.Zzgsph = objInfo.CompanyBillId;
                model.ZZDate = sysTime;
                // Example: with txtzhws at -12.5, a 提付 bill gets DSMoney -12.5 and DZMoney 0. Any
                // other payment gets DZMoney 12.5 (the absolute value) and DSMoney 0. Tfbf carries
                // lblbfvalue only for 提付.
                if (payment == "提付")
                {
                    model.DZMoney = 0;
                    model.DSMoney = txtzhws.Text.ToDecimal(0);
                    model.Tfbf = lblbfvalue.Text.ToDecimal(0);
                }
                else
                {
                    model.DZMoney = Math.Abs(txtzhws.Text.ToDecimal(0));
                    model.DSMoney = 0;
                    model.Tfbf = 0;
                }
                // The transfer delivery fee is zeroed when delivery is 提付.
                if (lblSHFPay.Text == "提付")
                {
                    model.Zzshf = 0;
                }
                else
                {
                    model.Zzshf = txtZZSHF.Text.ToDecimal(0);
                }
                model.DSCommision = txtZZCommision.Text.ToDecimal(0);
                model.IsYD = "1";
                // New fee-back records start with freight, collection and company settlement
                // states all at 0.
                model.YFBackState = model.HKBackState = "0";
                model.GSJSState = "0";
                model.SHFJSTime = sysTime;
                // All four objects go through one call; an empty result string means success, and
                // any other text is treated as failure.
                string result = CallerFactory<IThirdFeeBackNewService>.Instance.ThirdConfirmNew(dObjBill, objInfo, direct, model);
                if (result == "")
                {
                    MessageDxUtil.ShowTips("中转确认成功");
                    // Looks for valid transfer-company rows matching this carrier code and
                    // sub-city code, with quotes doubled.
                    bool isFlage = CallerFactory<ISubTransferCompanyService>.Instance.IsExistRecord(" EnterpriseCode='" + txtZZCompany.EditValue.ToString().Replace("'", "''") + "' and SubCity='" +
                         txtSubCityCode.Text.Trim().Replace("'", "''") + "' and IsValid='1'");
                    if (isFlage)
                    {
                        List<SubTransferCompanyInfo> sub = CallerFactory<ISubTransferCompanyService>.Instance.Find(" EnterpriseCode='" + txtZZCompany.EditValue.ToString().Replace("'", "''") + "' and SubCity='" +
                         txtSubCityCode.Text.Trim().Replace("'", "''") + "' and IsValid='1'");
                        // Every matching row gets the new phone, which also fills Tel, and the new
                        // address.
                        for (int i = 0; i < sub.Count; i++)
                        {
                            sub[i].Phone = txtZZPhone.Text;
                            sub[i].Address = txtZZStationAddr.Text;
                            sub[i].Tel = txtZZPhone.Text;
                            CallerFactory<ISubTransferCompanyService>.Instance.Update(sub[i], sub[i].ID);
                        }
                    }
                    else
                    {
                        // If no row exists yet, a new one is created for this station and HQ with
                        // IsDHDS set to 0.
                        SubTransferCompanyInfo sub = new SubTransferCompanyInfo();
                        sub.Phone = txtZZPhone.Text;
                        sub.Address = txtZZStationAddr.Text;
                        sub.SubCity = txtSubCityCode.Text.ToString();
                        sub.BelongStationID = LoginUserInfo.StationID;
                        sub.BelongHQ = LoginUserInfo.BelongHQ;
                        sub.EnterpriseCode = txtZZCompany.EditValue.ToString();
                        sub.IsValid = "1";
                        sub.IsDHDS = "0";//添加第三方中转分公司
                        sub.Tel = txtZZPhone.Text;

                        CallerFactory<ISubTransferCompanyService>.Instance.Insert(sub);
                    }
                    // Controls are cleared only after a successful confirmation.
                    ClearCtrols();
                }
                else
                {
                    MessageDxUtil.ShowTips("中转确认失败");
                }
                // Runs on success and failure alike, so the bill box is emptied even when the
                // confirmation failed.
                txtBillID.Text = "";
                txtBillID.Focus();
            }
        }
        /// <summary>
        /// Enter with a non-blank number loads that bill, makes it strBill and calls
        /// DisplayZZGSInfo; the carriage check below reads txtZCCarriage only after those calls
        /// have run.
        /// </summary>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBillID.Text.Trim() != "")
                {
                    DisplayInfo(txtBillID.Text);
                    strBill = txtBillID.Text;
                    DisplayZZGSInfo();
                    // A nonzero transfer fee re-runs the fee change handler with a null sender and
                    // null arguments.
                    if (txtZCCarriage.Text.Trim().ToDecimal(0) != 0)
                    {
                        txtZCCarriage_EditValueChanged(null, null);
                    }
                }
                // Focus moves to the transfer bill box on every Enter, even when the bill box was
                // blank.
                txtZZBillID.Focus();
            }
        }
    }
}
