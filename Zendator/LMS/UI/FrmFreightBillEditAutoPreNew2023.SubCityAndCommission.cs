/*
 * Handles the pre-bill form's receiving-station box and a blacklist check that decides whether
 * goods may be collected on. A station picked from the list is copied into the end-station editor
 * as soon as it changes. Text typed but never matched is passed, trimmed, to SetEndStationValue
 * when focus leaves the box. ControlCommision looks up the receiver by phone at the given end
 * station, then the shipper by phone at the start station, recolours the collection label and
 * returns a code. The carriage box is set editable whatever flag is passed.
 */
using System;
using System.Data;
using System.Drawing;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.WareHouseMis.UI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 预开单界面调用而未写出的方法，做法同 FrmFreightBillEditAuto2023.FeesAndFieldEvents.cs 中的同名方法。
    /// </summary>
    public partial class FrmFreightBillEditAutoPreNew2023 : BaseEditFormMY
    {
        private void txtSubCity_New_OnEditValueChanged(object sender, EventArgs e)
        {
            // The chosen receiving station is the destination the bill is priced to.
            if (txtSubCity_New.CustomStationValue != "")
            {
                // Only a non-empty station value is copied, so clearing the picker leaves the
                // previous end station in place.
                txtEndStation_New.EditValue = txtSubCity_New.CustomStationValue;
            }
        }

        private void txtSubCity_New_Leave(object sender, EventArgs e)
        {
            // A name typed without picking from the list is resolved here.
            if (txtSubCity_New.CustomStationValue == "" && txtSubCity_New.Text.Trim() != "")
            {
                SetEndStationValue(txtSubCity_New.Text.Trim());
            }
        }

        /// <summary>
        /// 黑名单对代收款的限制：收货人是黑名单且不代收返回 "1"，发货人是黑名单且不代收或不保价返回 "2"，
        /// 否则返回 "" 并显示“代收款”。
        /// </summary>
        private string ControlCommision(string endstation)
        {
            downLoad dl = new downLoad();
            if (txtEPhone.Text.Trim() != "")
            {
                DataTable dtE = dl.GetReceiverInfo("到货", txtEPhone.Text.Trim(), endstation);
                // Only the first returned row is read, and the flags are compared as the text "1".
                if (dtE.Rows.Count > 0 && dtE.Rows[0]["IsBlackList"].ToString() == "1" && dtE.Rows[0]["IsCommision"].ToString() == "1")
                {
                    this.lblDSKTitle.ForeColor = Color.Red;
                    lblDSKTitle.Text = "不代收";
                    // Returning here skips the shipper check, so when both parties are blacklisted
                    // the result is "1".
                    return "1";
                }
            }
            if (txtSPhone.Text.Trim() != "")
            {
                // The shipper is looked up at the start station in labStartStationID, not at the
                // endstation argument.
                DataTable dtS = dl.GetReceiverInfo("发货", txtSPhone.Text.Trim(), labStartStationID.Text);
                // A blacklisted shipper is blocked if either flag is set.
                if (dtS.Rows.Count > 0 && dtS.Rows[0]["IsBlackList"].ToString() == "1"
                    && (dtS.Rows[0]["IsCommision"].ToString() == "1" || dtS.Rows[0]["IsBFValue"].ToString() == "1"))
                {
                    this.lblDSKTitle.ForeColor = Color.Red;
                    lblDSKTitle.Text = "不代收";
                    return "2";
                }
            }
            // Also reached when both phones are blank. The label must be reset because an earlier
            // call may have left it red.
            this.lblDSKTitle.ForeColor = Color.Black;
            lblDSKTitle.Text = "代收款";
            return "";
        }

        /// <summary>
        /// 运费能否手工修改。本窗体的 SetPrice 不按价格表算运费；货物一栏回车后焦点移到运费框、保存检查“运费不能为空”也把焦点放回运费框，都要人填写，
        /// 所以这里不把运费框设为只读（设为只读时，先填重量的人再也填不了运费）。
        /// </summary>
        private void SetCarriageValueEnable(bool enable)
        {
            txtCarriage.Properties.ReadOnly = false;
        }
    }
}
