/*
 * A WinForms test form for receiver lookup, notification calls and a goods return. The constructor
 * loads up to 1000 rows from TC_Receiver into dt, turns them into "receiver(tel)" strings in
 * strList and binds receiver/tel pairs to txtCarCode. As text changes in comboBoxEdit1, its
 * dropdown is refilled with the strList entries containing that text, and Enter copies the phone
 * of a single exact match into textEdit2. The buttons exit the application, call a sample
 * notification method picked by comboBox1's text and show its result in textBox1, read print
 * settings from the registry, or post a goods return for a fixed bill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zendator.LMS;
using Zendator.LMS.UI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
namespace MELNEMEX.WareHouseMis.ClientDx
{
    public class Test : Form
    {
        /// <summary>
        /// Holds one "receiver(tel)" string per row of dt and is the source TextUpdate2 filters for
        /// comboBoxEdit1.
        /// </summary>
        List<string> strList;
        /// <summary>
        /// Starts empty and is replaced by the query result in the constructor; the Reveiver and
        /// Tel columns are read later.
        /// </summary>
        DataTable dt = new DataTable();
        private Button button1;
        private Button button2;
        private TextBox textBox1;
        private ComboBox comboBox1;
        private Button button3;
        private ComboBox comboBox2;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl1;
        private LabelControl lblChangeTimes;
        private CustomGridLookUpEditAddNew txtCarCode;
        private CustomGridView customGridLookUpEditAddNew1View;
        private Button button4;
        /// <summary>
        /// Last text of comboBoxEdit1, stored by its TextChanged handler and used by TextUpdate2 as
        /// the substring to match.
        /// </summary>
        string txtstr = "";
        private IContainer components = null;

        public Test()
        {
            // Must run first, since every following line touches controls it creates.
            InitializeComponent();
            comboBox2.DropDownStyle = ComboBoxStyle.DropDown;
            comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            comboBoxEdit1.Properties.AutoComplete = false;
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable("select top 1000 * from TC_Receiver");
            textEdit1.Focus();
           
            strList = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                // For example, a row with Reveiver "A" and Tel "1" gives "A(1)", the format
                // comboBoxEdit1_KeyDown later splits on '(' and ')'.
                strList.Add(row["Reveiver"].ToString() + "(" + row["Tel"].ToString() + ")");
            }

            // With no rows, txtCarCode is left unbound.
            if (dt.Rows.Count > 0)
            {
                List<CListItem> source = new List<CListItem>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var item = new CListItem(dt.Rows[i]["Reveiver"].ToString(), dt.Rows[i]["Tel"].ToString());
                    source.Add(item);
                }

                txtCarCode.BindFHRItems(source, "");
                txtCarCode.DisableAddNew = false;
            }

        }
       
        private void button1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            WeChatSendClass send = new WeChatSendClass();
            // Text matching none of the four branches leaves textBox1 unchanged.
            if (comboBox1.Text == "放款通知")
            {
                textBox1.Text = send.PushPutCommisionInform("oTestOpenId_0000000000000000", "12345678", "家具", "2020-08-10 14:30","5000", "4990", "备注说明", "新郑测试", "0000-0000000");
            }
            else if (comboBox1.Text == "到货通知")
            {
                textBox1.Text = send.PushTakeInform("oTestOpenId_0000000000000000", "12345678", "郑州", "5000", "示例路1号", "88888888", "微信备注，网点里设置内容");
            }
            else if (comboBox1.Text == "到货通知发货人-通知放货")
            {
                textBox1.Text = send.PushWaitnformSPhone("oTestOpenId_0000000000000000", "12345678", "沙发|门", DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "在到达站", "新郑测试", "百荣一部", "微信备注，网点里设置内容");
            }
            else if (comboBox1.Text == "解控放货通知收货人")
            {
                textBox1.Text = send.PushWaitnformEPhone("oTestOpenId_0000000000000000", "12345678", "沙发|门", DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "新郑测试", "微信备注，网点里设置内容");
            }
        }
      
        private void button3_Click(object sender, EventArgs e)
        {
            PrintFreightBill freightbill = new PrintFreightBill();

            string printName = RegistryHelper.GetValue("FrmPrintSet_Name");
            string Port = RegistryHelper.GetValue("FrmPrintSet_Port");
            string model = RegistryHelper.GetValue("FrmPrintSet_Model");
        }
        #region comboBox提示过滤处理
        private void ComCB_TextUpdate(object sender, EventArgs e)
        {
            List<string> strList = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                strList.Add(row["Reveiver"].ToString());
            }
            Cursor = Cursors.Default;
        }

        private void comboBoxEdit1_TextChanged(object sender, EventArgs e)
        {
            // Detached while the items are rebuilt so that changes made here do not re-enter the
            // handler; it is attached again at the end.
            comboBoxEdit1.TextChanged -= comboBoxEdit1_TextChanged;

            // Counts how often this handler runs, starting from the label's initial "0".
            lblChangeTimes.Text = (lblChangeTimes.Text.ToInt16() + 1).ToString();
            txtstr = comboBoxEdit1.Text;
            // Clearing first makes the dropdown hold only the matches for the current text.
            comboBoxEdit1.Properties.Items.Clear();
            while (comboBoxEdit1.Properties.Items.Count != 0) ;
            TextUpdate2(comboBoxEdit1, strList);
            comboBoxEdit1.TextChanged += new EventHandler(comboBoxEdit1_TextChanged);
        }
        /// <summary>
        /// Adds every strList entry containing txtstr to the dropdown and writes them comma-joined
        /// into textBox1. For example, with {"A(1)","AB(2)"} and txtstr "A", both are added,
        /// textBox1 shows "A(1),AB(2)," and the popup opens because neither equals "A" exactly.
        /// </summary>
        private void TextUpdate2(ComboBoxEdit cb, List<string> strList)
        {
            // BeginUpdate and EndUpdate batch the item changes into one refresh.
            cb.Properties.BeginUpdate();
            List<string> strings = new List<string>();
            string matchItems = "";
            bool isMatch = false;
            foreach (var o in strList)
            {
                if (o.Contains(txtstr))
                {
                    if (txtstr == o)
                    {
                        isMatch = true;
                    }
                    strings.Add(o);
                    matchItems = matchItems + o + ",";
                }
            }
            textBox1.Text = matchItems;
            cb.Properties.Items.AddRange(strings.ToArray());
            cb.Properties.EndUpdate();
           
            //区分是否匹配项
            if (isMatch == false)
                comboBoxEdit1.ShowPopup();
            comboBoxEdit1.DeselectAll();//取消框选
        }

        /// <summary>
        /// Puts the typed text first, then element 1 of each array, so every array needs at least
        /// two elements.
        /// </summary>
        public static void GetComCB2(DevExpress.XtraEditors.ComboBoxEdit cb, List<string[]> res)
        {
            ArrayList collections = new ArrayList();
            collections.Add(cb.Text);//将屏幕上的输入文本插入到首项
            foreach (var str in res)
            {
                collections.Add(str[1]);
            }
            cb.Properties.Items.AddRange(collections.ToArray());
        }
        #endregion


        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {

            // txtCarCode's Enter handler then opens its popup.
            if (e.KeyCode == Keys.Enter)
            {
                txtCarCode.Focus();
            }
        }

        private void comboBoxEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                
                // Fills the phone only when exactly one candidate remains. For "A(1)" with text
                // "A", Split('(') gives {"A","1)"}; the first part equals the text, and Split(')')
                // yields "1" for textEdit2. If the text is the full "A(1)", the part "A" differs
                // and nothing is filled.
                if (comboBoxEdit1.Properties.Items.Count == 1)
                {
                    string item = comboBoxEdit1.Properties.Items[0].ToString();
                    string[] receiverList = item.Split('(');
                    if (receiverList.Length == 2 && comboBoxEdit1.Text == receiverList[0])
                    {
                        textEdit2.Text = receiverList[1].Split(')')[0];
                        
                    }
                }
                // Focus moves on whether or not a phone was filled.
                textEdit2.Focus();
            }
        }

        private void txtCarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textEdit2.Focus();
            }
        }

        private void txtCarCode_Enter(object sender, EventArgs e)
        {
            txtCarCode.ShowPopup();
        }

        private void txtCarCode_Click(object sender, EventArgs e)
        {
            txtCarCode.ShowPopup();
        }

        /// <summary>
        /// A null EditValue leaves textEdit2 as it is. Otherwise the value is copied into textEdit2
        /// when it differs from the displayed text, and textEdit2 is cleared when the two are
        /// equal.
        /// </summary>
        private void txtCarCode_EditValueChanged(object sender, EventArgs e)
        {
            if (txtCarCode.EditValue != null)
            {
                if (txtCarCode.EditValue.ToString() != txtCarCode.Text)
                {
                    textEdit2.Text = txtCarCode.EditValue.ToString();
                }
                else
                    textEdit2.Text = "";
            }
        }

        /// <summary>
        /// Handler of the hidden button4. It looks up bills by a fixed relationbillid and passes
        /// the first row's ID and Payment, with "RK", to AddGoodsReturn. No rows means nothing
        /// happens; a false result throws.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string sqlSelBill = @" select ID,Payment from tf_freightbill where relationbillid='38321000074'";

            DataTable dtBill = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlSelBill);
            if (dtBill.Rows.Count>0)
            {

                if (!CallerFactory<ICommonFunctionService>.Instance.AddGoodsReturn(dtBill.Rows[0]["ID"].ToString(), dtBill.Rows[0]["Payment"].ToString(), null, null, "RK"))
                {
                    throw new Exception("");
                }
                
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events. The BeginInit/EndInit pairs
        /// bracket the property setup of the DevExpress editors and the grid view. txtCarCode is
        /// set to open its popup immediately and filter by Contains.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.button2 = new Button();
            this.textBox1 = new TextBox();
            this.comboBox1 = new ComboBox();
            this.button3 = new Button();
            this.comboBox2 = new ComboBox();
            this.textEdit1 = new TextEdit();
            this.textEdit2 = new TextEdit();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.lblChangeTimes = new LabelControl();
            this.button4 = new Button();
            this.txtCarCode = new CustomGridLookUpEditAddNew();
            this.customGridLookUpEditAddNew1View = new CustomGridView();
            ((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtCarCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.customGridLookUpEditAddNew1View)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(342, 268);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "关闭";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(113, 267);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "调用";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(113, 72);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(343, 134);
            this.textBox1.TabIndex = 2;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "到货通知",
            "放款通知",
            "到货通知发货人-通知放货",
            "解控放货通知收货人"});
            this.comboBox1.Location = new Point(113, 26);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(121, 20);
            this.comboBox1.TabIndex = 3;
            // 
            // button3
            // 
            this.button3.Location = new Point(203, 298);
            this.button3.Name = "button3";
            this.button3.Size = new Size(123, 54);
            this.button3.TabIndex = 4;
            this.button3.Text = "打印新标签";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new Font("宋体", 12F);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(333, 22);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(154, 24);
            this.comboBox2.TabIndex = 5;
            this.comboBox2.TextUpdate += new EventHandler(this.ComCB_TextUpdate);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new Point(482, 143);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new Size(149, 26);
            this.textEdit1.TabIndex = 7;
            this.textEdit1.KeyDown += new KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new Point(482, 265);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Size = new Size(149, 26);
            this.textEdit2.TabIndex = 7;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new Point(482, 212);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit1.Properties.AutoComplete = false;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new Size(149, 26);
            this.comboBoxEdit1.TabIndex = 8;
            this.comboBoxEdit1.TextChanged += new EventHandler(this.comboBoxEdit1_TextChanged);
            this.comboBoxEdit1.KeyDown += new KeyEventHandler(this.comboBoxEdit1_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(512, 83);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(71, 14);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "TextChange:";
            // 
            // lblChangeTimes
            // 
            this.lblChangeTimes.Appearance.Font = new Font("Tahoma", 12F);
            this.lblChangeTimes.Appearance.ForeColor = Color.Red;
            this.lblChangeTimes.Location = new Point(590, 83);
            this.lblChangeTimes.Name = "lblChangeTimes";
            this.lblChangeTimes.Size = new Size(9, 19);
            this.lblChangeTimes.TabIndex = 10;
            this.lblChangeTimes.Text = "0";
            // 
            // button4
            // 
            this.button4.Location = new Point(706, 298);
            this.button4.Name = "button4";
            this.button4.Size = new Size(123, 54);
            this.button4.TabIndex = 4;
            this.button4.Text = "原返入库";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // txtCarCode
            // 
            this.txtCarCode.DisableAddNew = false;
            this.txtCarCode.Location = new Point(680, 212);
            this.txtCarCode.Name = "txtCarCode";
            this.txtCarCode.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.txtCarCode.Properties.Appearance.Options.UseFont = true;
            this.txtCarCode.Properties.AutoComplete = false;
            this.txtCarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCarCode.Properties.ImmediatePopup = true;
            this.txtCarCode.Properties.NullText = "";
            this.txtCarCode.Properties.PopupFilterMode = PopupFilterMode.Contains;
            this.txtCarCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCarCode.Properties.ValidateOnEnterKey = true;
            this.txtCarCode.Properties.View = this.customGridLookUpEditAddNew1View;
            this.txtCarCode.Size = new Size(224, 26);
            this.txtCarCode.TabIndex = 12;
            this.txtCarCode.EditValueChanged += new EventHandler(this.txtCarCode_EditValueChanged);
            this.txtCarCode.Click += new EventHandler(this.txtCarCode_Click);
            this.txtCarCode.Enter += new EventHandler(this.txtCarCode_Enter);
            this.txtCarCode.KeyDown += new KeyEventHandler(this.txtCarCode_KeyDown);
            // 
            // customGridLookUpEditAddNew1View
            // 
            this.customGridLookUpEditAddNew1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEditAddNew1View.Name = "customGridLookUpEditAddNew1View";
            this.customGridLookUpEditAddNew1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEditAddNew1View.OptionsView.ShowGroupPanel = false;
            // 
            // Test
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(955, 364);
            this.Controls.Add(this.txtCarCode);
            this.Controls.Add(this.lblChangeTimes);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "Test";
            this.Text = "Test";
            ((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtCarCode.Properties)).EndInit();
            ((ISupportInitialize)(this.customGridLookUpEditAddNew1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
