/*
 * Shows one month's target row, in which the month, day count and daily target are labels while
 * the monthly target and the money multiple are typed into text boxes. SetAllProperty fills every
 * field from a StandardSetInfo and GetAllProperty copies them back, parsing text with the
 * ToDecimal and ToInt32 extensions. Editing the monthly target recomputes the daily target from
 * whatever day count is shown at that moment. Both text boxes swallow any key except digits, a
 * single decimal point and backspace.
 */
using System;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.Control
{
    public partial class UserStandartItem : System.Windows.Forms.UserControl
    {

        public UserStandartItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Key code 8 is backspace, kept so deleting still works. A second '.' is swallowed, so
        /// typing '.' into "12.5" does nothing.
        /// </summary>
        private void txtStandardMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.') && (this.txtStandardMoney.Text.IndexOf(".") != -1))
            {
                e.Handled = true;
            }
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Holds a caller-supplied string that has no link to any displayed field.
        /// </summary>
        string cr;
        public string IsExpire
        {
            get { return this.cr; }
            set { this.cr = value; }
        }

        public string StandardMonth
        {
            get
            {
                // The text getters fall back to "" so callers never receive null.
                return lblStandardMonth.Text != null ? lblStandardMonth.Text : "";
            }
            set
            {
                lblStandardMonth.Text = value;
            }
        }
        public string MonthDays
        {
            get
            {
                return lblMonthDays.Text != null ? lblMonthDays.Text : "";
            }
            set
            {
                lblMonthDays.Text = value;
            }
        }
        public string DayStandard
        {
            get
            {
                return lblDayStandard.Text != null ? lblDayStandard.Text : "";
            }
            set
            {
                lblDayStandard.Text = value;
            }
        }
        public string StandardMoney
        {
            get
            {
                return txtStandardMoney.Text != null ? txtStandardMoney.Text : "";
            }
            set
            {
                txtStandardMoney.Text = value;
            }
        }
        public string StandardType
        {
            get
            {
                return lblStandardType.Text != null ? lblStandardType.Text : "";
            }
            set
            {
                lblStandardType.Text = value;
            }
        }
        public string MoneyMultiple
        {
            get
            {
                return txtMoneyMultiple.Text != null ? txtMoneyMultiple.Text : "";
            }
            set
            {
                txtMoneyMultiple.Text = value;
            }
        }
        public void CtrEnabled(Boolean bn)
        {
            txtStandardMoney.Enabled = bn;
            txtMoneyMultiple.Enabled = bn;
        }
        
        /// <summary>
        /// Setting txtStandardMoney fires EditValueChanged, which recomputes lblDayStandard from
        /// the day count still shown; the later DayStandard assignment then replaces that result
        /// with the stored value.
        /// </summary>
        public void SetAllProperty(StandardSetInfo info)
        {
            lblStandardMonth.Text = info.StandardMonth;
            txtStandardMoney.Text = info.StandardMoney.ToString();
            lblMonthDays.Text = info.MonthDays.ToString();
            lblStandardType.Text = info.StandardType;
            lblDayStandard.Text = info.DayStandard.ToString();
            txtMoneyMultiple.Text = info.MoneyMultiple.ToString();
        }

        /// <summary>
        /// Writes into the caller's object in place; what empty or malformed text turns into
        /// depends on the ToDecimal and ToInt32 extensions.
        /// </summary>
        public void GetAllProperty(StandardSetInfo info)
        {
            info.StandardMonth = lblStandardMonth.Text;
            info.StandardMoney = txtStandardMoney.Text.ToString().ToDecimal();
            info.MonthDays = lblMonthDays.Text.ToInt32();
            info.StandardType = lblStandardType.Text;
            info.DayStandard = lblDayStandard.Text.ToDecimal();
            info.MoneyMultiple = txtMoneyMultiple.Text.ToDecimal();
        }

        private void txtStandardMoney_EditValueChanged(object sender, EventArgs e)
        {
            // Daily target is the monthly target divided by the days, to two decimals: 1000 over
            // 31 gives 32.26.
            this.lblDayStandard.Text = (this.txtStandardMoney.Text.ToString().ToDecimal() / this.lblMonthDays.Text.ToInt32()).ToString("f2");
        }

        /// <summary>
        /// Applies the same key filter as the monthly target box.
        /// </summary>
        private void txtMoneyMultiple_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.') && (this.txtMoneyMultiple.Text.IndexOf(".") != -1))
            {
                e.Handled = true;
            }
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        
    }
}
