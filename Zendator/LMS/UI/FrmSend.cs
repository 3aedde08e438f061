/*
 * A WinForms dialog that confirms delivery for a batch of freight bills and, if asked, prints a
 * delivery slip for each one. The constructor totals the charges in the bill DataTable, subtracts
 * claim reversals and shows the amount due. The Load handler fills the courier list and subtracts
 * already-settled return-slip carriage from that amount. On confirm, the batch and a "delivering"
 * status entry go to TakeManage. If that succeeds and the print box is checked, the bills are
 * reloaded by ID and printed. The dialog closes after confirm whether the save worked or not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public class FrmSend : BaseEditFormMY
    {
        private LabelControl labelControl3;
        private CheckBox checkBox1;
        private SimpleButton btnSave;
        private LabelControl lblbehoveTotal;
        private GroupBox groupBox3;
        private LabelControl lblBack;
        /// <summary>
        /// Holds the bill rows passed to the constructor; btnSave_Click sends them to TakeManage
        /// and reads their "ID" column for printing.
        /// </summary>
        private DataTable dtInfo;
        /// <summary>
        /// Sum of Carriage over only the rows whose Payment is "提付".
        /// </summary>
        private decimal total = 0;
        private decimal commTotal = 0;
        private decimal sumSHF = 0;
        private string strBill = "";
        private GroupBox groupBox4;
        private LabelControl labelControl9;
        private LabelControl labelControl6;
        private TextEdit txtSendTel;
        private LabelControl labelControl5;
        private TextEdit txtSendOrderID;
        private ComboBoxEdit txtSendPerson;
        private DataTable dtworkerinfo;
        private GroupBox groupBox5;
        private TextEdit txtAddFee;
        private LabelControl labelControl8;
        private LabelControl labelControl10;
        private GroupBox groupBox1;
        private LabelControl labelControl19;
        private LabelControl lblYDHDF;
        private LabelControl labelControl20;
        private LabelControl labelControl18;
        private LabelControl labelControl16;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private LabelControl labelControl1;
        private LabelControl labelControl4;
        private LabelControl lblBillCount;
        private LabelControl lblTFCTF;
        private LabelControl labelControl7;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl lblTFSHF;
        private LabelControl labelControl17;
        private LabelControl lblSHFTotal;
        private LabelControl labelControl22;
        private LabelControl lbltfTotal;
        private LabelControl labelControl23;
        private LabelControl lblCommisionTotal;
        private LabelControl labelControl24;
        private LabelControl lblReduce;
        private LabelControl lblCXPSFee;
        private LabelControl labelControl2;
        /// <summary>
        /// Kept as int because each row's CXPSFee is parsed with ToInt32.
        /// </summary>
        private int sumCXPSFee = 0;
        private LabelControl lblTfPSFee;
        private LabelControl labelControl25;
        private decimal sumTfPSFee = 0;
        private LabelControl labelControl21;
        /// <summary>
        /// One printer instance, reused for every bill printed in btnSave_Click.
        /// </summary>
        PrintFreightBill print = new PrintFreightBill();
        /// <summary>
        /// 保存传入的保价单Id 用于查询已结单与已结回单金额
        /// </summary>
        public string BillPkId = "";
        /// <summary>
        /// 派送中咨询电话，写入派送动态
        /// </summary>
        public string Tel = "";
        /// <summary>
        /// 判断是否存在回单票据
        /// </summary>
        public bool IsExistsISBackTicket = false;

       /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSend()
        {

        }
        public FrmSend(DataTable dt, decimal TFSHF, decimal TFCTF)
        {
            this.dtInfo = dt;
            InitializeComponent();
            this.lblBillCount.Text = dt.Rows.Count.ToString();
            this.lblReduce.Text = "0";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Commission and RawSHFValue are added for every row, whatever its Payment;
                // carriage and the two delivery fees are added only for "提付" rows.
                commTotal += Convert.ToDecimal(dt.Rows[i]["Commision"].ToString());

                if (dt.Rows[i]["Payment"].ToString() == "提付")
                {
                    total += Convert.ToDecimal(dt.Rows[i]["Carriage"].ToString());
                    sumCXPSFee += dt.Rows[i]["CXPSFee"].ToString().ToInt32();
                    sumTfPSFee += dt.Rows[i]["PSFee"].ToString().ToDecimal();
                }
                sumSHF += Convert.ToDecimal(dt.Rows[i]["RawSHFValue"].ToString());
                // Each BillId is quoted, with inner quotes doubled, for the SQL IN list; the
                // trailing comma is removed after the loop.
                strBill += "'" + SqlText(dt.Rows[i]["BillId"].ToString()) + "',";
 
            }
            strBill = strBill.Substring(0, strBill.Length - 1);
            // isnull makes the SUM return one row with 0 when no claim with state 4 or above
            // matches at this station, so the else branch is a fallback.
            string strsql = "select isnull(sum(ReverseMoney),0) as  ReverseMoney from tc_Claims where state>=4 and  billid in(" + strBill + ") and ReverseStation='" + SqlText(LoginUserInfo.StationID) + "'";
            DataTable dtMoney = CallerFactory<IFreightTakeBalanceService>.Instance.SqlTable(strsql);
            if (dtMoney.Rows.Count > 0)
            {
                this.lblReduce.Text = dtMoney.Rows[0]["ReverseMoney"].ToString().ToDecimal().ToString("f0");
            }
            else
            {
                this.lblReduce.Text = "0";
            }
            this.lbltfTotal.Text = total.ToString("f2");
            this.lblTfPSFee.Text = sumTfPSFee.ToString("f0");

            this.lblCXPSFee.Text = sumCXPSFee.ToString();
            this.lblSHFTotal.Text = sumSHF.ToString("f0");
            this.lblCommisionTotal.Text = commTotal.ToString("f0");
            
            
            this.lblTFSHF.Text = TFSHF.ToString("f0");
            this.lblTFCTF.Text = TFCTF.ToString("f0");
            
            // Adds the displayed label texts rather than the raw fields, so the rounded
            // whole-number values are used, except carriage, which keeps two decimals. Example:
            // commission 3000, carriage 200.50, PSFee 30, CXPSFee 10, SHF 20, TFSHF 15, TFCTF 5,
            // reduce 50 gives 3230.50. FrmTakeInfo_Load later subtracts the settled return-slip
            // amount from this label, so this line must run first.
            this.lblbehoveTotal.Text = (Convert.ToInt32(this.lblCommisionTotal.Text) +
                Convert.ToDecimal(this.lbltfTotal.Text) +
                this.lblTfPSFee.Text.Trim().ToDecimal()+
                this.lblCXPSFee.Text.Trim().ToDecimal() +
                Convert.ToInt32(this.lblSHFTotal.Text) +
                Convert.ToInt32(this.lblTFSHF.Text) +
                Convert.ToInt32(this.lblTFCTF.Text) -
                Convert.ToInt32(this.lblReduce.Text)).ToString();
            // The per-bill surcharge box is enabled only when the login station's
            // IsAllowAddPrintFee is "1".
            this.txtAddFee.Enabled = (CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlText(LoginUserInfo.StationID) + "'").IsAllowAddPrintFee=="1");
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL or DataTable.Select literal by doubling each
        /// quote; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated ID string into a list of integers. Each item is trimmed and
        /// parsed as a long with the invariant culture, so any blank or non-numeric item throws
        /// FormatException. Example: " 12, 7" becomes "12,7".
        /// </summary>
        private static string SqlIdList(string ids)
        {
            List<string> list = new List<string>();
            foreach (string id in (ids ?? "").Split(','))
            {
                list.Add(long.Parse(id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            return string.Join(",", list);
        }

        /// <summary>
        /// 回单提示及派送员列表
        /// </summary>
        private void InitDictItem()
        {
            // IsExistsISBackTicket must be set before the form loads; this is the only place it is
            // read.
            if (IsExistsISBackTicket)
            {

                this.lblBack.Visible = true;
            }
            else {
                this.lblBack.Visible = false;
            }
            // Loads only workers of the login station with State '1'. The table is kept so the
            // Leave and SelectedIndexChanged handlers can look up a phone number by name.
            dtworkerinfo = CallerFactory<IWorkerInfoService>.Instance.SqlTable("select WorkerName,Tel from TC_WorkerInfo where StationID='" + SqlText(LoginUserInfo.StationID) + "' and State='1'");
            for (int i = 0; i < dtworkerinfo.Rows.Count; i++)
            {
                this.txtSendPerson.Properties.Items.Add(dtworkerinfo.Rows[i]["WorkerName"].ToString());
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button stays disabled, and the form closes at the end of this handler, so one
            // dialog submits at most once.
            this.btnSave.Enabled = false;
            this.btnCancel.Focus();
            string pkid = "";
            string strWhere = "";
            string strDict = "";

            // The description gets phone and order-number parts only when a courier name is given;
            // with no courier it stays empty.
            if (this.txtSendPerson.Text.Trim() != "")
            {
                strDict += "派送员：" + this.txtSendPerson.Text.Trim();
                if (this.txtSendTel.Text.Trim() != "")
                {
                    strDict += "，电话：" + this.txtSendTel.Text.Trim();
                }

                if (this.txtSendOrderID.Text.Trim() != "")
                {
                    strDict += "，外派单号：" + this.txtSendOrderID.Text.Trim();
                }

            }

            // BillID is left empty here; the bills themselves travel to TakeManage in dtInfo.
            FreightDirectsInfo directModel = new FreightDirectsInfo {
                BillID = "",
                OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName,
                OperStation = LoginUserInfo.StationID,
                DirectName = "派送中（咨询电话：" + Tel + "）",
                Description = strDict,
                IfPublic = "1"
            }; 
           
                directModel.OperType = "系统";
                int r = 0;

 

            // Courier name, phone and order number are also passed as named parameters, even when
            // they are empty.
            Dictionary<string, string> extClmAry = new Dictionary<string, string>();
            extClmAry.Add("@SendPerson", this.txtSendPerson.Text.Trim());
            extClmAry.Add("@SendTel", this.txtSendTel.Text.Trim());
            extClmAry.Add("@SendOrderID", this.txtSendOrderID.Text.Trim());
            // A result above 0 counts as success; only then are slips printed and DialogResult set
            // to OK.
            r = CallerFactory<IFreightTakeBalanceService>.Instance.TakeManage(dtInfo, directModel, null, "0", LoginUserInfo.StationName, null,"0", extClmAry);
                if (r > 0)
                {
                    ///打印派送单
                    if (this.checkBox1.Checked)
                    {
                        for (int i = 0; i < dtInfo.Rows.Count; i++)
                        {
                            // Unlike strBill, these IDs go into the IN clause without quotes.
                            pkid += dtInfo.Rows[i]["ID"].ToString() + ",";
                        }
                        pkid = pkid.Substring(0, pkid.Length - 1);
                        strWhere = " Id in(" + pkid + ")";
                        List<FreightBillInfo> IList = CallerFactory<IFreightBillService>.Instance.Find(strWhere);
                        for (int i = 0; i < IList.Count; i++)
                        {
                            FreightBillInfo model = new FreightBillInfo();
                            model.BillID = IList[i].BillID;
                            model.BillCode = IList[i].BillCode;
                            model.ExtBillID = IList[i].ExtBillID;
                            model.SendDate = IList[i].SendDate;
                            DataRow[] dr;
                            // Start and end station IDs are turned into names through the base
                            // form's CityListDataTable, using the first matching row.
                            dr = this.CityListDataTable.Select("StationID='" + IList[i].StartStation + "'");
                            model.StartStation = dr[0]["StationName"].ToString();
                            DataRow[] dr2;
                            dr2 = this.CityListDataTable.Select("StationID='" + IList[i].EndStation + "'");
                            model.EndStation = dr2[0]["StationName"].ToString();
                            model.SCardNum = IList[i].SCardNum;
                            model.SName = IList[i].SName;
                            model.SPhone = IList[i].SPhone;
                            model.EName = IList[i].EName;
                            model.EPhone = IList[i].EPhone;
                            model.FreightName = IList[i].FreightName;
                            model.Pack = IList[i].Pack;
                            model.FreightNum = IList[i].FreightNum;
                            model.Weight = IList[i].Weight;
                            model.Bulk = IList[i].Bulk;
                            model.GoodsType = IList[i].GoodsType;
                            model.Memo = IList[i].Memo;
                            model.Carriage = IList[i].Carriage;
                            model.PSFee = IList[i].PSFee;
                            //// 城乡配送费
                            model.CXPSFee = IList[i].CXPSFee;

                            model.DeliverType = IList[i].DeliverType;
                            model.SHRAddress = IList[i].SHRAddress;
                            model.FP_Type = IList[i].FP_Type;
                            // The surcharge goes only onto the printed copy's Carriage, added once
                            // per bill. TakeManage has already run with dtInfo, so the saved data
                            // does not include it.
                            if (this.txtAddFee.Text.Trim() != "")
                            {
                                model.Carriage += this.txtAddFee.Text.Trim().ToDecimal();
                            }


                            model.Payment = IList[i].Payment;
                            model.SHFValue = IList[i].SHFValue;
                            model.SHFPay = IList[i].SHFPay;
                            model.TFSHF = IList[i].TFSHF;
                            model.OutSideFee = IList[i].OutSideFee;
                            model.FreightValue = IList[i].FreightValue;
                            model.BFRate = IList[i].BFRate;
                            model.BFValue = IList[i].BFValue;
                            model.Commision = IList[i].Commision;
                            model.PutCommsionType = IList[i].PutCommsionType;
                            model.XXFValue = IList[i].XXFValue;
                            model.TaxType = IList[i].TaxType;
                            model.TaxRate = IList[i].TaxRate;
                            model.TaxValue = IList[i].TaxValue;
                            model.FillName = IList[i].FillName;
                            model.CarriageTotal = IList[i].CarriageTotal;
                            // "1" marks the printed form as a delivery slip.
                            model.BillType = "1";//表单类型为派送单
                            print.PrintBill(model, "派送", LoginUserInfo, null, null, null);
                        }
                    }
                    // DialogResult is set only on success; on failure the caller sees the default
                    // result after Close.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageDxUtil.ShowTips("打印派送单失败");
                }


            this.Close();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txtTakeName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void FrmTakeInfo_Load(object sender, EventArgs e)
        {
            // Fixed border and no maximize or minimize, so the designer layout keeps its size.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            InitDictItem();

            ///查询此保价单之前已结的票据费用
            string strsql = "select isnull(sum(oldbill.Carriage),0) SumYJHDCarriage from TF_FreightBill a left join TF_FreightBill oldbill on a.RelationBillID=oldbill.BillID where a.ID in (" + SqlIdList(BillPkId) + ") and oldbill.Payment='回单付' and a.BillProperty='1' and oldbill.HDBalanceState='已结算'";
           
            DataTable dtsumYjhdCarriage = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strsql);
            // The aggregate query always returns one row, so Rows[0] is present even when nothing
            // matches.
            this.lblYDHDF.Text = dtsumYjhdCarriage.Rows[0]["SumYJHDCarriage"].ToString().ToDecimal().ToString("f0");

            // Example: 3230.50 due minus 200 already settled shows 3030.50, now always with two
            // decimals.
            this.lblbehoveTotal.Text = (this.lblbehoveTotal.Text.ToDecimal() - this.lblYDHDF.Text.ToDecimal()).ToString("f2");

        }

        /// <summary>
        /// Puts the cursor on the courier box each time the dialog is activated, not just on first
        /// show.
        /// </summary>
        private void FrmSend_Activated(object sender, EventArgs e)
        {
            this.txtSendPerson.Focus();
        }

        private void txtSendPerson_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtSendOrderID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the order number moves focus to the confirm button, ending the keyboard
            // chain courier, phone, order number, confirm.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSave.Focus();
            }
        }

        private void txtSendTel_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is also wired to txtAddFee's KeyDown, so Enter in the surcharge box
            // also jumps to the order-number box.
            if (e.KeyCode == Keys.Return)
            {
                this.txtSendOrderID.Focus();
            }
        }

        private void txtSendPerson_Leave(object sender, EventArgs e)
        {
            if (this.txtSendPerson.Text.Trim() != "")
            {
                // Fills the phone from the first active worker with this exact name; if the name
                // is typed and not found, the phone box is left as it is.
                DataRow[] dr = dtworkerinfo.Select("WorkerName='" + SqlText(this.txtSendPerson.Text.Trim()) + "'");
                if (dr.Length > 0)
                {
                    this.txtSendTel.Text = dr[0]["Tel"].ToString();
                }
            }

            // Focus always moves to the phone box, even when the name is empty.
            this.txtSendTel.Focus();
        }

        /// <summary>
        /// Does the same lookup as the Leave handler, so choosing a name from the list fills the
        /// phone at once.
        /// </summary>
        private void txtSendPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtSendPerson.Text.Trim() != "")
            {
                DataRow[] dr = dtworkerinfo.Select("WorkerName='" + SqlText(this.txtSendPerson.Text.Trim()) + "'");
                if (dr.Length > 0)
                {
                    this.txtSendTel.Text = dr[0]["Tel"].ToString();
                }
            }

            this.txtSendTel.Focus();
        }

        private void txtAddFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps only ASCII digits (48–57) and backspace (8), so the surcharge cannot get a
            // decimal point or a minus sign from the keyboard.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when disposing is true; the base
            // class finishes cleanup.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblbehoveTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblBack = new DevExpress.XtraEditors.LabelControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtSendTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtSendOrderID = new DevExpress.XtraEditors.TextEdit();
            this.txtSendPerson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblReduce = new DevExpress.XtraEditors.LabelControl();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCXPSFee = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lblYDHDF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblBillCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTFCTF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lblTFSHF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lblSHFTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lbltfTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lblCommisionTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.lblTfPSFee = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPerson.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddFee.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.btnOK.Location = new System.Drawing.Point(313, 482);
            this.btnOK.Size = new System.Drawing.Size(44, 23);
            this.btnOK.Text = "确认(&S)";
            this.btnOK.Visible = false;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(342, 463);
            this.btnCancel.Size = new System.Drawing.Size(89, 23);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnAdd.Location = new System.Drawing.Point(243, 482);
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.Text = "维护客户关系";
            this.dataNavigator1.Location = new System.Drawing.Point(29, 477);
            this.picPrint.Location = new System.Drawing.Point(-2, 477);
            // 
            // lblbehoveTotal
            // 
            this.lblbehoveTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.lblbehoveTotal.Location = new System.Drawing.Point(212, 13);
            this.lblbehoveTotal.Name = "lblbehoveTotal";
            this.lblbehoveTotal.Size = new System.Drawing.Size(64, 35);
            this.lblbehoveTotal.TabIndex = 1;
            this.lblbehoveTotal.Text = "3000";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(117, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 19);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "应收总额";
            // 
            // lblBack
            // 
            this.lblBack.Appearance.Font = new System.Drawing.Font("Tahoma", 29F, System.Drawing.FontStyle.Bold);
            this.lblBack.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBack.Location = new System.Drawing.Point(130, 175);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(280, 47);
            this.lblBack.TabIndex = 39;
            this.lblBack.Text = "注意签回单票据";

            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(82, 463);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(86, 18);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "打印派送单";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(211, 463);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 23);
            this.btnSave.TabIndex = 36;
            this.btnSave.Text = "确认派送";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelControl3);
            this.groupBox3.Controls.Add(this.lblbehoveTotal);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox3.Location = new System.Drawing.Point(39, 215);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(449, 49);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelControl9);
            this.groupBox4.Controls.Add(this.labelControl6);
            this.groupBox4.Controls.Add(this.txtSendTel);
            this.groupBox4.Controls.Add(this.labelControl5);
            this.groupBox4.Controls.Add(this.txtSendOrderID);
            this.groupBox4.Controls.Add(this.txtSendPerson);
            this.groupBox4.Controls.Add(this.labelControl24);
            this.groupBox4.Controls.Add(this.lblReduce);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox4.Location = new System.Drawing.Point(39, 302);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(449, 151);
            this.groupBox4.TabIndex = 39;
            this.groupBox4.TabStop = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl9.Location = new System.Drawing.Point(75, 109);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 19);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "外派单号";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(91, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 19);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "派送员";
            // 
            // txtSendTel
            // 
            this.txtSendTel.Location = new System.Drawing.Point(159, 61);
            this.txtSendTel.Name = "txtSendTel";
            this.txtSendTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSendTel.Properties.Appearance.Options.UseFont = true;
            this.txtSendTel.Size = new System.Drawing.Size(221, 26);
            this.txtSendTel.TabIndex = 31;
            this.txtSendTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendTel_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(107, 65);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 19);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "电话";
            // 
            // txtSendOrderID
            // 
            this.txtSendOrderID.Location = new System.Drawing.Point(159, 105);
            this.txtSendOrderID.Name = "txtSendOrderID";
            this.txtSendOrderID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSendOrderID.Properties.Appearance.Options.UseFont = true;
            this.txtSendOrderID.Size = new System.Drawing.Size(221, 26);
            this.txtSendOrderID.TabIndex = 35;
            this.txtSendOrderID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendOrderID_KeyDown);
            // 
            // txtSendPerson
            // 
            this.txtSendPerson.Location = new System.Drawing.Point(159, 23);
            this.txtSendPerson.Name = "txtSendPerson";
            this.txtSendPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSendPerson.Properties.Appearance.Options.UseFont = true;
            this.txtSendPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendPerson.Size = new System.Drawing.Size(221, 26);
            this.txtSendPerson.TabIndex = 32;
            this.txtSendPerson.SelectedIndexChanged += new System.EventHandler(this.txtSendPerson_SelectedIndexChanged);
            this.txtSendPerson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendPerson_KeyDown);
            this.txtSendPerson.Leave += new System.EventHandler(this.txtSendPerson_Leave);
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl24.Location = new System.Drawing.Point(235, 132);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(64, 19);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "减免金额";
            this.labelControl24.Visible = false;
            // 
            // lblReduce
            // 
            this.lblReduce.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblReduce.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblReduce.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblReduce.Location = new System.Drawing.Point(314, 132);
            this.lblReduce.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblReduce.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblReduce.Name = "lblReduce";
            this.lblReduce.Size = new System.Drawing.Size(100, 19);
            this.lblReduce.TabIndex = 1;
            this.lblReduce.Text = "200";
            this.lblReduce.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelControl10);
            this.groupBox5.Controls.Add(this.txtAddFee);
            this.groupBox5.Controls.Add(this.labelControl8);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox5.Location = new System.Drawing.Point(39, 251);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(449, 52);
            this.groupBox5.TabIndex = 40;
            this.groupBox5.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Location = new System.Drawing.Point(256, 24);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 19);
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "元";
            // 
            // txtAddFee
            // 
            this.txtAddFee.Location = new System.Drawing.Point(159, 20);
            this.txtAddFee.Name = "txtAddFee";
            this.txtAddFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddFee.Properties.Appearance.Options.UseFont = true;
            this.txtAddFee.Size = new System.Drawing.Size(91, 26);
            this.txtAddFee.TabIndex = 31;
            this.txtAddFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendTel_KeyDown);
            this.txtAddFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddFee_KeyPress);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Location = new System.Drawing.Point(83, 24);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(64, 19);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "单票加价";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTfPSFee);
            this.groupBox1.Controls.Add(this.labelControl25);
            this.groupBox1.Controls.Add(this.lblCXPSFee);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl18);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.labelControl13);
            this.groupBox1.Controls.Add(this.labelControl21);
            this.groupBox1.Controls.Add(this.labelControl12);
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.lblBillCount);
            this.groupBox1.Controls.Add(this.lblTFCTF);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.lblTFSHF);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.lblSHFTotal);
            this.groupBox1.Controls.Add(this.labelControl22);
            this.groupBox1.Controls.Add(this.lbltfTotal);
            this.groupBox1.Controls.Add(this.labelControl23);
            this.groupBox1.Controls.Add(this.lblCommisionTotal);
            this.groupBox1.Location = new System.Drawing.Point(39, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(449, 157);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            // 
            // lblCXPSFee
            // 
            this.lblCXPSFee.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCXPSFee.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCXPSFee.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCXPSFee.Location = new System.Drawing.Point(314, 89);
            this.lblCXPSFee.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblCXPSFee.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblCXPSFee.Name = "lblCXPSFee";
            this.lblCXPSFee.Size = new System.Drawing.Size(100, 19);
            this.lblCXPSFee.TabIndex = 68;
            this.lblCXPSFee.Text = "200";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(235, 89);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 19);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Text = "城乡配送费";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl19.Location = new System.Drawing.Point(274, 175);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(96, 19);
            this.labelControl19.TabIndex = 42;
            this.labelControl19.Text = "原单已结回单";
            this.labelControl19.Visible = false;
            // 
            // lblYDHDF
            // 
            this.lblYDHDF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblYDHDF.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblYDHDF.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblYDHDF.Location = new System.Drawing.Point(353, 175);
            this.lblYDHDF.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblYDHDF.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblYDHDF.Name = "lblYDHDF";
            this.lblYDHDF.Size = new System.Drawing.Size(100, 19);
            this.lblYDHDF.TabIndex = 43;
            this.lblYDHDF.Text = "200";
            this.lblYDHDF.Visible = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl20.Location = new System.Drawing.Point(457, 175);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(16, 19);
            this.labelControl20.TabIndex = 40;
            this.labelControl20.Text = "元";
            this.labelControl20.Visible = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl18.Location = new System.Drawing.Point(418, 120);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(16, 19);
            this.labelControl18.TabIndex = 40;
            this.labelControl18.Text = "元";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl16.Location = new System.Drawing.Point(418, 56);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(16, 19);
            this.labelControl16.TabIndex = 40;
            this.labelControl16.Text = "元";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl13.Location = new System.Drawing.Point(418, 24);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(16, 19);
            this.labelControl13.TabIndex = 40;
            this.labelControl13.Text = "元";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl12.Location = new System.Drawing.Point(198, 120);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(16, 19);
            this.labelControl12.TabIndex = 40;
            this.labelControl12.Text = "元";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl11.Location = new System.Drawing.Point(416, 89);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 19);
            this.labelControl11.TabIndex = 40;
            this.labelControl11.Text = "元";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(198, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 19);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "元";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Location = new System.Drawing.Point(198, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 19);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Text = "单";
            // 
            // lblBillCount
            // 
            this.lblBillCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblBillCount.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblBillCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillCount.Location = new System.Drawing.Point(96, 24);
            this.lblBillCount.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblBillCount.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblBillCount.Name = "lblBillCount";
            this.lblBillCount.Size = new System.Drawing.Size(100, 19);
            this.lblBillCount.TabIndex = 7;
            this.lblBillCount.Text = "5";
            // 
            // lblTFCTF
            // 
            this.lblTFCTF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTFCTF.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTFCTF.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTFCTF.Location = new System.Drawing.Point(314, 24);
            this.lblTFCTF.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblTFCTF.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblTFCTF.Name = "lblTFCTF";
            this.lblTFCTF.Size = new System.Drawing.Size(100, 19);
            this.lblTFCTF.TabIndex = 41;
            this.lblTFCTF.Text = "200";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(235, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 19);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "提付保费";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl14.Location = new System.Drawing.Point(17, 120);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(80, 19);
            this.labelControl14.TabIndex = 15;
            this.labelControl14.Text = "提付送货费";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl15.Location = new System.Drawing.Point(17, 24);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 19);
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Text = "总单数";
            // 
            // lblTFSHF
            // 
            this.lblTFSHF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTFSHF.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTFSHF.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTFSHF.Location = new System.Drawing.Point(96, 120);
            this.lblTFSHF.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblTFSHF.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblTFSHF.Name = "lblTFSHF";
            this.lblTFSHF.Size = new System.Drawing.Size(100, 19);
            this.lblTFSHF.TabIndex = 16;
            this.lblTFSHF.Text = "200";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl17.Location = new System.Drawing.Point(235, 120);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(80, 19);
            this.labelControl17.TabIndex = 13;
            this.labelControl17.Text = "原票送货费";
            // 
            // lblSHFTotal
            // 
            this.lblSHFTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSHFTotal.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSHFTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSHFTotal.Location = new System.Drawing.Point(314, 120);
            this.lblSHFTotal.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblSHFTotal.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblSHFTotal.Name = "lblSHFTotal";
            this.lblSHFTotal.Size = new System.Drawing.Size(100, 19);
            this.lblSHFTotal.TabIndex = 14;
            this.lblSHFTotal.Text = "200";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl22.Location = new System.Drawing.Point(17, 56);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(64, 19);
            this.labelControl22.TabIndex = 8;
            this.labelControl22.Text = "提付合计";
            // 
            // lbltfTotal
            // 
            this.lbltfTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbltfTotal.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbltfTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbltfTotal.Location = new System.Drawing.Point(96, 56);
            this.lbltfTotal.MaximumSize = new System.Drawing.Size(100, 0);
            this.lbltfTotal.MinimumSize = new System.Drawing.Size(100, 0);
            this.lbltfTotal.Name = "lbltfTotal";
            this.lbltfTotal.Size = new System.Drawing.Size(100, 19);
            this.lbltfTotal.TabIndex = 9;
            this.lbltfTotal.Text = "200";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl23.Location = new System.Drawing.Point(235, 56);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 19);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "代收款";
            // 
            // lblCommisionTotal
            // 
            this.lblCommisionTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCommisionTotal.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCommisionTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCommisionTotal.Location = new System.Drawing.Point(314, 56);
            this.lblCommisionTotal.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblCommisionTotal.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblCommisionTotal.Name = "lblCommisionTotal";
            this.lblCommisionTotal.Size = new System.Drawing.Size(100, 19);
            this.lblCommisionTotal.TabIndex = 1;
            this.lblCommisionTotal.Text = "3000";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl21.Location = new System.Drawing.Point(198, 89);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(16, 19);
            this.labelControl21.TabIndex = 40;
            this.labelControl21.Text = "元";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl25.Location = new System.Drawing.Point(17, 89);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 19);
            this.labelControl25.TabIndex = 67;
            this.labelControl25.Text = "派送费";
            // 
            // lblTfPSFee
            // 
            this.lblTfPSFee.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTfPSFee.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTfPSFee.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTfPSFee.Location = new System.Drawing.Point(96, 89);
            this.lblTfPSFee.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblTfPSFee.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblTfPSFee.Name = "lblTfPSFee";
            this.lblTfPSFee.Size = new System.Drawing.Size(100, 19);
            this.lblTfPSFee.TabIndex = 68;
            this.lblTfPSFee.Text = "200";
            // 
            // FrmSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 501);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.lblYDHDF);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox4);
            this.Name = "FrmSend";
            this.Text = "派送单打印";
            this.Activated += new System.EventHandler(this.FrmSend_Activated);
            this.Load += new System.EventHandler(this.FrmTakeInfo_Load);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.lblBack, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.lblYDHDF, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.labelControl19, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPerson.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddFee.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
