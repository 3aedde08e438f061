/*
 * A WinForms dialog for creating an online remittance and taking payment through a QR code. It
 * loads the active fee-rate channels from EPay_PdRate into a radio group and shows the chosen
 * channel's rate in per mille. When the user asks for a code, it computes the fee and total and
 * sends a pending record to the record service, which returns JSON holding the QR code text and an
 * order id. A 3-second timer then polls that order id until the service reports success, and a
 * button runs the same query on demand. dtPdRatio and the text of txtPdRate carry channel and rate
 * data from the selection handler to btnCreate_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Security;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using Newtonsoft.Json.Linq;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 表EPay_Record的编辑窗体
    /// </summary>
    public class FrmEditEPay_Record : BaseEditForm
    {
        private GroupBox groupBox1;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit txtPayMoney;
        private DevExpress.XtraEditors.RadioGroup txtPayChannel;
        private Label label3;
        private Label txtPdRate;
        private Label label4;
        private DevExpress.XtraEditors.LabelControl txtFactPayMoney;
        private GroupBox groupBox2;
        private Label label2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private DevExpress.XtraEditors.SimpleButton btnResult;
        /// <summary>
        /// Record for the inherited save path: a fresh object, or the stored record loaded by
        /// DisplayData. ClearScreen replaces it with a new object.
        /// </summary>
        private EPay_RecordInfo tempInfo = new EPay_RecordInfo();
        /// <summary>
        /// Rate rows loaded by InitDictItem, later filtered by ChannelCode in the selection handler
        /// and in btnCreate_Click.
        /// </summary>
        private DataTable dtPdRatio = new DataTable();
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblOrderID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblPayState;
        /// <summary>
        /// Runs every 3000 ms, as set in InitializeComponent, and is enabled only after a payment
        /// code has been created.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Shows how many polls have run; its text is the counter itself.
        /// </summary>
        private Label lblTimes;
        /**
		 *	构造函数
		 */
        public FrmEditEPay_Record()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 验证控件的输入内容，不能修改函数名称
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // Always passes; the only input check is the zero-amount test in btnCreate_Click.
            bool isPass = true;
            return isPass;
        }
        //加载列表数据
        private void InitDictItem()
        {

            // Only rows with IsValid=1 are loaded, and their SeqNo order becomes the order of the
            // radio items.
            dtPdRatio = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select * from EPay_PdRate where IsValid=1 order by SeqNo");
            for (int i = 0; i < dtPdRatio.Rows.Count; i++)
            {
                // Each item's value is ChannelCode and its description is PayChannel. The rate
                // lookup later matches ChannelCode against the group's EditValue.
                txtPayChannel.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(dtPdRatio.Rows[i]["ChannelCode"].ToString(), dtPdRatio.Rows[i]["PayChannel"].ToString()));
            }
            // Preselects the first channel so that EditValue holds a channel code before
            // btnCreate_Click reads it.
            txtPayChannel.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载相关控件值
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();
            if (!string.IsNullOrEmpty(ID))//false是修改，true是增加
            {
                // When an ID is given and found, the stored record replaces tempInfo; otherwise
                // tempInfo is left as it was.
                EPay_RecordInfo info = CallerFactory<IEPay_RecordService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                }
            }
        }

        /// <summary>
        /// 清空界面数据
        /// </summary>
        public override void ClearScreen()
        {
            // A new object is needed so that a later SaveAddNew does not resend the previous
            // record.
            tempInfo = new EPay_RecordInfo();
            base.ClearScreen();
        }

        /// <summary>
        /// 保存时的设置
        /// </summary>
        /// <param name="info">EPay_RecordInfo对象</param>
        private void SetInfo(EPay_RecordInfo info)
        {

        }

        #region 新增记录
        /// <summary>
        /// 对象添加 你只需要此处编写逻辑即可
        /// </summary>
        /// <returns></returns>
        public override bool SaveAddNew()
        {
            EPay_RecordInfo info = tempInfo;
            SetInfo(info);
            try
            {
                // A record with the same PayStatonID blocks the insert: a tip is shown and false
                // is returned.
                bool isExistKey = CallerFactory<IEPay_RecordService>.Instance.IsExistKey("PayStatonID", info.PayStatonID); //检查是否指定的【收款网点编码】存在
                if (isExistKey)
                {
                    MessageDxUtil.ShowTips("指定的【收款网点编码】已经存在，不能重复添加，请修改");
                    return false;
                }

                bool isAddSucess = CallerFactory<IEPay_RecordService>.Instance.Insert(info);
                if (isAddSucess)
                {
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged and shown, then control falls through to return false.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }
        #endregion

        #region 更新记录
        /// <summary>
        /// 对象修改 你只需要此处编写逻辑即可
        /// </summary>
        /// <returns></returns>
        public override bool SaveUpdated()
        {
            // Reloads the record by ID instead of using tempInfo; if no record is found, nothing
            // is updated and false is returned.
            EPay_RecordInfo info = CallerFactory<IEPay_RecordService>.Instance.FindByID(ID);
            if (info != null)
            {
                SetInfo(info);
                try
                {
                    bool isUpdateSuccess = CallerFactory<IEPay_RecordService>.Instance.Update(info, info.ID); //当你的主键并非ID时，你需要在此自定义
                    if (isUpdateSuccess)
                    {
                        return true;
                    }
                }
                catch (System.Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }
        #endregion

        private void txtPayChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the radio group's EditValue against ChannelCode. Unless exactly one row
            // matches, txtPdRate keeps its previous text.
            DataRow[] rows = dtPdRatio.Select("ChannelCode='" + txtPayChannel.EditValue + "'");
            if (rows.Length == 1)
            {
                // The fraction is shown in per mille: a PdRate text of 0.0065 becomes 6.5000,
                // trimmed to 6.5 and shown as 6.5‰.
                txtPdRate.Text = ((rows[0]["PdRate"].ToString().ToDecimal(0))*1000).ToString().TrimEnd('0') + "‰";
            }
        }

        /// <summary>
        /// KeyPress rejects a second '.' and any character other than a digit, '.' or backspace
        /// (char 8).
        /// </summary>
        private void txtPayMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            //限制..的个数为1
            if (e.KeyChar == '.' && txtPayMoney.Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }
            //只允许数字小数点和退格键
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // An empty or zero amount only produces a warning, and no record is created.
            if (txtPayMoney.Text.Trim().ToDecimal(0) == 0)
            {
                MessageDxUtil.ShowWarning("请输入汇款金额!");
            }
            else
            {
                decimal PayMoney = txtPayMoney.Text.Trim().ToDecimal(0);
                // The rate is recovered from the label: "6.5‰" becomes 6.5 and then 0.0065.
                // SysCommon.pay_fee receives the amount and that rate, and its result is added to
                // the amount for the total.
                decimal Poundage = SysCommon.pay_fee(PayMoney, txtPdRate.Text.Replace("‰", "").ToDecimal(0) / 1000);//手续费
                txtFactPayMoney.Text = (PayMoney + Poundage).ToString("f2");
                // Locks the channel and the create button once an order is requested. On failure
                // only btnCreate is re-enabled, at the warning branch below.
                btnCreate.Enabled = txtPayChannel.Enabled = false;
                EPay_RecordInfo rinfo = new EPay_RecordInfo();
                rinfo.EPayType = "汇款";
                rinfo.DeviceType = "1";
                rinfo.PayStatonID = LoginUserInfo.StationID;//汇款网点ID
                rinfo.OperName = LoginUserInfo.FullName;
                rinfo.TradeType = "Pay";
                rinfo.PayMoney = txtPayMoney.Text.ToDecimal(0);//汇款金额
                rinfo.PdRate = txtPdRate.Text.Replace("‰", "").ToDecimal(0) / 1000;//手续费率
                rinfo.Poundage = Poundage;//手续费
                rinfo.FactPayMoney = txtFactPayMoney.Text.ToDecimal(0);//实付金额
                // Stores the channel code, the radio item's value, rather than its display name.
                rinfo.PayChannel = txtPayChannel.EditValue.ToString();//付款方式ID
                rinfo.PayState = "2";//付款状态:1-交易成功，2-待支付，3-交易失败
                rinfo.BankName = "建行";//银行
                Dictionary<string, string> pars = new Dictionary<string, string>();
                pars.Add("@ChannelCode", txtPayChannel.EditValue.ToString());
                DataRow[] rows = dtPdRatio.Select("ChannelCode='" + txtPayChannel.EditValue + "'");
                // rows[0] assumes the selected channel's code is present in dtPdRatio. It is
                // looked up by the radio group's EditValue, as in txtPayChannel_SelectedIndexChanged.
                pars.Add("@PosName", rows[0]["PosName"].ToString());//付款方式名称
                //以JSON格式返回创建结果
                string result = CallerFactory<IEPay_RecordService>.Instance.CreateEPay_Record(rinfo, null, pars);
                // The service's JSON is read for "success", and then for "message" on failure or
                // "qrcode" and "orderid" on success. Lower-casing lets both "False" and "false"
                // count as failure.
                JObject jo = JObject.Parse(result);
                if (jo["success"].ToString().ToLower() == "false")
                {
                    MessageDxUtil.ShowWarning(jo["message"].ToString());
                    this.btnCreate.Enabled = true;
                }
                else
                {
                    // The QR image is drawn at 231×231, the size of pictureEdit1 in the designer.
                    this.pictureEdit1.Image = ZXingHelper.CreateQR(jo["qrcode"].ToString(), 231, 231);
                    this.lblOrderID.Text = jo["orderid"].ToString();
                    this.lblPayState.Text = "待支付";
                    // Starts polling; timer1_Tick stops itself when the query succeeds.
                    timer1.Enabled = true;
                }
            }
        }

        private void btnResult_Click(object sender, EventArgs e)
        {
            // The designer sets lblOrderID to three spaces, so a trimmed empty text means no code
            // has been created yet.
            if (this.lblOrderID.Text.Trim() == "")
            {
                MessageDxUtil.ShowWarning("请先生成收款码");
            }
            else
            {
                // A failed query leaves lblPayState unchanged and shows the service's message.
                EPay_QueryObject queryResult = CallerFactory<IEPay_RecordService>.Instance.QueryEPay_Record(this.lblOrderID.Text);
                if (queryResult.success)
                {
                    this.lblPayState.Text = "支付成功";
                }
                else
                {
                    MessageDxUtil.ShowWarning(queryResult.message.ToString());
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer leaves lblPayState blank. Once it reads 待支付 and not yet 支付成功, closing
            // needs confirmation, and answering No keeps the dialog open.
            if (this.lblPayState.Text.Trim() != "" && this.lblPayState.Text.Trim() != "支付成功")
            {
                if (MessageDxUtil.ShowYesNoAndWarning("付款未完成，是否关闭当前界面!") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Advances the visible counter, for example "0" to "1" on the first tick.
            lblTimes.Text = (lblTimes.Text.ToInt16(0) + 1).ToString();
            //定时查询是否收款完成
            EPay_QueryObject queryResult = CallerFactory<IEPay_RecordService>.Instance.QueryEPay_Record(this.lblOrderID.Text);
            // An unsuccessful poll shows nothing and leaves the timer running, so polling
            // continues every 3 seconds.
            if (queryResult.success)
            {
                this.lblPayState.Text = "支付成功";
                timer1.Enabled = false;
            }
        }

        private void FrmEditEPay_Record_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the polling timer when the form closes. The timer also belongs to components,
            // so Dispose releases it as well.
            timer1.Dispose();
        }
        #region 设计器生成代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's components container, which includes timer1, before the base
        /// form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Besides the controls, this wires btnCancel to the close confirmation,
        /// caps txtPayMoney at 10 characters, hides btnOK and sets the timer interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnResult = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.txtFactPayMoney = new DevExpress.XtraEditors.LabelControl();
            this.txtPayChannel = new DevExpress.XtraEditors.RadioGroup();
            this.txtPayMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtPdRate = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblTimes = new System.Windows.Forms.Label();
            this.lblOrderID = new DevExpress.XtraEditors.LabelControl();
            this.lblPayState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayMoney.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(379, 482);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(478, 482);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(292, 482);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 477);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 479);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnResult);
            this.groupBox1.Controls.Add(this.btnCreate);
            this.groupBox1.Controls.Add(this.txtFactPayMoney);
            this.groupBox1.Controls.Add(this.txtPayChannel);
            this.groupBox1.Controls.Add(this.txtPayMoney);
            this.groupBox1.Controls.Add(this.txtPdRate);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(533, 148);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款信息";
            // 
            // btnResult
            // 
            this.btnResult.Location = new System.Drawing.Point(398, 73);
            this.btnResult.Name = "btnResult";
            this.btnResult.Size = new System.Drawing.Size(99, 30);
            this.btnResult.TabIndex = 240;
            this.btnResult.Text = "查询支付结果";
            this.btnResult.Click += new System.EventHandler(this.btnResult_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(279, 73);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(99, 30);
            this.btnCreate.TabIndex = 240;
            this.btnCreate.Text = "生成收款码";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // txtFactPayMoney
            // 
            this.txtFactPayMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtFactPayMoney.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtFactPayMoney.Location = new System.Drawing.Point(312, 109);
            this.txtFactPayMoney.Name = "txtFactPayMoney";
            this.txtFactPayMoney.Size = new System.Drawing.Size(0, 25);
            this.txtFactPayMoney.TabIndex = 239;
            // 
            // txtPayChannel
            // 
            this.txtPayChannel.Location = new System.Drawing.Point(90, 30);
            this.txtPayChannel.Name = "txtPayChannel";
            this.txtPayChannel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayChannel.Properties.Appearance.Options.UseFont = true;
            this.txtPayChannel.Size = new System.Drawing.Size(429, 31);
            this.txtPayChannel.TabIndex = 238;
            this.txtPayChannel.SelectedIndexChanged += new System.EventHandler(this.txtPayChannel_SelectedIndexChanged);
            // 
            // txtPayMoney
            // 
            this.txtPayMoney.Location = new System.Drawing.Point(90, 70);
            this.txtPayMoney.Name = "txtPayMoney";
            this.txtPayMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtPayMoney.Properties.Appearance.Options.UseFont = true;
            this.txtPayMoney.Properties.MaxLength = 10;
            this.txtPayMoney.Size = new System.Drawing.Size(159, 30);
            this.txtPayMoney.TabIndex = 237;
            this.txtPayMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayMoney_KeyPress);
            // 
            // txtPdRate
            // 
            this.txtPdRate.AutoSize = true;
            this.txtPdRate.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtPdRate.Location = new System.Drawing.Point(87, 113);
            this.txtPdRate.Name = "txtPdRate";
            this.txtPdRate.Size = new System.Drawing.Size(0, 18);
            this.txtPdRate.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(251, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "实付金额：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "手续费率：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "支付方式：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "汇款金额：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblTimes);
            this.groupBox2.Controls.Add(this.lblOrderID);
            this.groupBox2.Controls.Add(this.lblPayState);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.pictureEdit1);
            this.groupBox2.Location = new System.Drawing.Point(13, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(533, 283);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收款码";
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.Location = new System.Drawing.Point(505, 263);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Size = new System.Drawing.Size(14, 14);
            this.lblTimes.TabIndex = 3;
            this.lblTimes.Text = "0";
            // 
            // lblOrderID
            // 
            this.lblOrderID.Location = new System.Drawing.Point(133, 263);
            this.lblOrderID.Name = "lblOrderID";
            this.lblOrderID.Size = new System.Drawing.Size(12, 14);
            this.lblOrderID.TabIndex = 2;
            this.lblOrderID.Text = "   ";
            // 
            // lblPayState
            // 
            this.lblPayState.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPayState.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPayState.Location = new System.Drawing.Point(381, 259);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(15, 19);
            this.lblPayState.TabIndex = 2;
            this.lblPayState.Text = "   ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(315, 263);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "交易状态：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(55, 263);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "交易流水号：";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(156, 21);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(231, 231);
            this.pictureEdit1.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmEditEPay_Record
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 517);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmEditEPay_Record";
            this.Text = "在线汇款";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmEditEPay_Record_FormClosed);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayMoney.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
