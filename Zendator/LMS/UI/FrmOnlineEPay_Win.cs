/*
 * Shows a payment QR code for a given amount and watches until the payment succeeds. On display,
 * the active channels are loaded from EPay_PdRate into a radio group. Picking a channel shows its
 * fee rate and at once creates a payment record through IEPay_RecordService. The QR string in the
 * reply is drawn in pictureEdit1 and, if a QR screen port is set in the registry, also sent over
 * the serial port as a hex frame. timer1 then polls the order until it succeeds, and closing the
 * form clears the screen and closes the port.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Newtonsoft.Json.Linq;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.IO.Ports;
using System.Text;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// FrmOnlineEPay_Win 电子支付
    /// </summary>
    public partial class FrmOnlineEPay_Win : BaseEditForm
    {
        private GroupBox groupBox1;
        private Label label1;
        private RadioGroup txtPayChannel;
        private Label label3;
        private Label txtPdRate;
        private Label label4;
        private LabelControl txtFactPayMoney;
        private Label label2;
        private GroupBox groupBox2;
        private SimpleButton btnResult;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private LabelControl labelControl1;
        private LabelControl lblOrderID;
        private LabelControl labelControl2;
        private LabelControl lblPayState;
        private System.Windows.Forms.Timer timer1;
        private Label lblTimes;
        private Label txtPayMoney;

        /// <summary>
        /// Record kept by the form; ClearScreen replaces it with an empty one.
        /// </summary>
        private EPay_RecordInfo tempInfo = new EPay_RecordInfo();

        /// <summary>
        /// Active fee-rate rows; the code reads the ChannelCode, PayChannel, PdRate and PosName
        /// columns, with ChannelCode used as the lookup key.
        /// </summary>
        private DataTable dtPdRatio = new DataTable();
        private decimal dPayMoney = 0;

        private SerialPort comport = new SerialPort();
        /// <summary>
        /// True when the registry holds a non-empty port name for the QR screen; it decides whether
        /// frames are sent and whether the screen is cleared on close.
        /// </summary>
        private bool bHaveQRScreen = false;

        /// <summary>
        /// The amount arrives as text and is parsed once here; DisplayData later shows it in
        /// txtPayMoney, which btnCreate_Click reads back.
        /// </summary>
        public FrmOnlineEPay_Win(string paymenoy)
        {
            InitializeComponent();
            this.dPayMoney = paymenoy.ToDecimal();

            bHaveQRScreen = RegistryHelper.GetValue("FrmPrintSet_QRScreenCom") != "";
            if (bHaveQRScreen)
            {
                // OpenSerialPort swallows errors, so a bad port name only shows up later, when
                // btnSend_Click finds the port closed.
                OpenSerialPort();
            }
        }

        #region InitData
        public override bool CheckInput()
        {
            bool ret = true;
            return ret;
        }

        private void InitDictItem()
        {
            this.dtPdRatio = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select * from EPay_PdRate where IsValid=1 order by SeqNo");

            for (int i = 0; i < this.dtPdRatio.Rows.Count; i++)
            {
                txtPayChannel.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(this.dtPdRatio.Rows[i]["ChannelCode"].ToString(), this.dtPdRatio.Rows[i]["PayChannel"].ToString()));
            }
            // Choosing the first item raises SelectedIndexChanged, so showing the form already
            // creates the first order.
            txtPayChannel.SelectedIndex = 0;
        }

        public override void DisplayData()
        {
            txtPayMoney.Text = this.dPayMoney.ToString();

            InitDictItem();
        }

        public override void ClearScreen()
        {
            this.tempInfo = new EPay_RecordInfo();
            base.ClearScreen();
        }

        private void SetInfo(EPay_RecordInfo info)
        {
        }

        #endregion

        #region 增，删，改，查
        public override bool SaveAddNew()
        {
            return false;
        }

        public override bool SaveUpdated()
        {
            return false;
        }

        #endregion

        /// <summary>
        /// Runs on every channel change, so each switch creates a new order and QR code; nothing
        /// happens unless exactly one rate row matches.
        /// </summary>
        private void txtPayChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow[] searchrow = this.dtPdRatio.Select("ChannelCode='" + txtPayChannel.EditValue + "'");
            if (searchrow.Length == 1)
            {
                // The stored rate is a fraction shown in per mille, e.g. 0.0055 × 1000 = 5.5000,
                // trimmed to "5.5‰"; btnCreate_Click parses this text back into a rate.
                txtPdRate.Text = (searchrow[0]["PdRate"].ToString().ToDecimal() * 1000).ToString().TrimEnd('0') + "‰";
                btnCreate_Click(null, null);
            }
        }

        /// <summary>
        /// Computes the fee from the displayed rate, shows amount plus fee to two decimals, then
        /// submits a "Pay" record with state "2" and reads a JSON reply with success, message,
        /// qrcode and orderid.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            decimal PayMoney = txtPayMoney.Text.Trim().ToDecimal();
            decimal Poundage = SysCommon.pay_fee(PayMoney, txtPdRate.Text.Replace("‰", "").ToDecimal() / 1000);
            txtFactPayMoney.Text= (PayMoney + Poundage).ToString("f2");

            #region



            EPay_RecordInfo entity = new EPay_RecordInfo();

            entity.EPayType = "提货";
            entity.DeviceType = "1";
            entity.PayStatonID = this.LoginUserInfo.StationID;
            entity.OperName = this.LoginUserInfo.FullName;
            entity.TradeType = "Pay";
            entity.PayMoney = txtPayMoney.Text.ToDecimal();
            entity.PdRate = txtPdRate.Text.Replace("‰", "").ToDecimal()/1000;
            entity.Poundage = Poundage;
            entity.FactPayMoney = txtFactPayMoney.Text.ToDecimal();
            entity.PayChannel = txtPayChannel.EditValue.ToString();
            entity.PayState = "2";
            entity.BankName = "建行";


            // PosName comes from the rate row of the selected channel and goes to the service as a
            // query parameter together with the channel code.
            Dictionary<string, string> querylist = new Dictionary<string, string>();
            querylist.Add("@ChannelCode", txtPayChannel.EditValue.ToString());
            DataRow[] searchrow = this.dtPdRatio.Select("ChannelCode='" + txtPayChannel.EditValue + "'");
            querylist.Add("@PosName", searchrow[0]["PosName"].ToString());

            string str = CallerFactory<IEPay_RecordService>.Instance.CreateEPay_Record(entity, null, querylist);
            JObject response = JObject.Parse(str);
            if (response["success"].ToString().ToLower() == "false")
            {
                MessageDxUtil.ShowWarning(response["message"].ToString());
            }
            else
            {
                pictureEdit1.Image = ZXingHelper.CreateQR(response["qrcode"].ToString(), 231, 231);

                lblOrderID.Text = response["orderid"].ToString();
                lblPayState.Text = "待支付";

                //发送二维码屏
                if (bHaveQRScreen)
                {
                    // The same QR text is turned into a serial frame by TransStringToQR.
                    btnSend_Click(TransStringToQR(response["qrcode"].ToString()));
                }

                // Polling starts only after an order has been created.
                timer1.Enabled = true;
            }
            #endregion
        }

        /// <summary>
        /// Manual check of the current order; an empty lblOrderID means no order has been created
        /// yet.
        /// </summary>
        private void btnResult_Click(object sender, EventArgs e)
        {
            if (lblOrderID.Text.Trim() == "")
            {
                MessageDxUtil.ShowWarning("请先生成收款码");
                return;
            }
            EPay_QueryObject queryrlt = CallerFactory<IEPay_RecordService>.Instance.QueryEPay_Record(lblOrderID.Text);
            if (queryrlt.success==true)
            {
                lblPayState.Text = "支付成功";
            }
            else
            {
                MessageDxUtil.ShowWarning(queryrlt.message.ToString());
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Asks before closing only once an order exists and is not yet marked paid; before
            // that, lblPayState holds only spaces.
            if (this.lblPayState.Text.Trim() != "" && this.lblPayState.Text.Trim() != "支付成功")
            {
                if (MessageDxUtil.ShowYesNoAndWarning("付款未完成，是否关闭当前界面!") == DialogResult.No)
                    return;
            }
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Fires every 3000 ms; lblTimes counts the polls. On success the timer stops and
        /// DialogResult OK closes the form.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblTimes.Text = (this.lblTimes.Text.ToInt16(0) + 1).ToString();
            EPay_QueryObject queryrlt = CallerFactory<IEPay_RecordService>.Instance.QueryEPay_Record(lblOrderID.Text);
            if (queryrlt.success == true)
            {
                lblPayState.Text = "支付成功";
                timer1.Enabled = false;

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Order number of the last created record, for the caller to read after the dialog closes.
        /// </summary>
        public string TextOrderID
        {
            get { return lblOrderID.Text; }
        }


        #region QR Screen Control

        /// <summary>
        /// Opens the port at 115200 baud, 8 data bits, no parity, one stop bit, using the registry
        /// port name; any error leaves it closed.
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {
                if (comport.IsOpen) comport.Close();

                comport.BaudRate = 115200;
                comport.DataBits = 8;
                comport.StopBits = StopBits.One;
                comport.Parity = Parity.None;
                comport.PortName = RegistryHelper.GetValue("FrmPrintSet_QRScreenCom");

                comport.Open();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs whether the dialog ends by payment or by cancel, so the QR screen is cleared before
        /// the port is closed.
        /// </summary>
        private void FrmOnlineEPay_Win_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Dispose();

            //清空二维码显示内容
            if (bHaveQRScreen)
            {
                ClearQRScreen();
            }
            //关闭串口
            if (comport.IsOpen)
            {
                comport.Close();
            }
        }


        private void ClearQRScreen()
        {
            btnSend_Click("AA 04 80 00 2E");
        }

        /// <summary>
        /// Takes hex byte tokens separated by spaces or commas, with an optional 0x prefix, e.g.
        /// "AA, 0x04" gives bytes 0xAA 0x04. Empty tokens are dropped first so the buffer has
        /// exactly one slot per byte.
        /// </summary>
        private void btnSend_Click(string desstr)
        {
            if (!comport.IsOpen)
            {
                MessageBox.Show("请先打开串口！", "Error");
                return;
            }

            string[] str = desstr.Trim().Replace(',', ' ').Replace('，', ' ').Replace("0x", "").Replace("0X", "").Split(' ');
            int length = str.Length;
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] == "")
                {
                    length--;
                }
            }
            byte[] buffer = new byte[length];
            int nbytes = 0;
            for (int i = 0; i < str.Length; i++)
            {
                int byteValue = 0;
                if (str[i] == "")
                {
                    continue;
                }
                byteValue = Convert.ToInt32(str[i], 16);
                try
                {
                    buffer[nbytes] = Convert.ToByte(byteValue);
                }
                catch (System.Exception)
                {
                    // A token above FF cannot fit a byte, so nothing is written.
                    MessageBox.Show("字节越界，请逐个字节输入！", "Error");
                    return;
                }
                nbytes++;
            }

            comport.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Builds the frame text: AA, a length byte equal to the payload length plus 4, the fixed
        /// bytes 82 01, the ASCII bytes of the string, and a checksum.
        /// </summary>
        private string TransStringToQR(string orgstr)
        {
            string dest = "";
            string s = orgstr;
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(s);
            //构造二维码字符串
            for (int i = 0; i < bytes.Length; i++)
            {
                dest = dest + bytes[i].ToString("X2") + " ";
            }
            string bytestring = dest.TrimEnd();

            // The checksum is the sum of every earlier byte, of which only the last two hex digits
            // are kept. For "AB" (41 42), 0xAA + 0x06 + 0x82 + 0x01 + 0x41 + 0x42 = 0x1B6, so the
            // frame is "AA 06 82 01 41 42 b6".
            int check = Convert.ToInt32("AA", 16) + Convert.ToInt32((bytes.Length + 4).ToString("X2"), 16) + Convert.ToInt32("82", 16) + Convert.ToInt32("01", 16);
            for (int i = 0; i < bytes.Length; i++)
            {
                check = check + Convert.ToInt32(bytes[i].ToString("X2"), 16);
            }
            string strcheck = check.ToString("x");
            strcheck = strcheck.Substring(strcheck.Length - 2);

            string destorg = "AA " + (bytes.Length + 4).ToString("X2") + " 82 01 " + bytestring + " " + strcheck;

            return destorg;
        }

        #endregion

    }
}
