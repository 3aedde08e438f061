/*
 * Edits the time-limit settings of one station record, chosen by the form's ID. DisplayData binds
 * the distance-range type lookup, loads the record, keeps it in tempInfo and fills the controls.
 * SaveUpdated re-reads the record by ID, copies the control values onto it through SetInfo and
 * sends it to UpdateTimeLimitSet. The key-press handlers limit the numeric boxes to digits and
 * backspace.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil.Controlxtraex;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    public partial class FrmEditTimeLimitSet : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        public FrmEditTimeLimitSet()
        {
            InitializeComponent();
        }
        public override bool CheckInput()
        {
            bool rtn = true;
            return rtn;
        }

        /// <summary>
        /// 绑定数据字典
        /// </summary>
        private void InitDictItem()
        {
            // Reads the enabled config rows sorted by Memo; column 0 is Memo and column 1 is
            // Remark.
            DataTable dt = CallerFactory<ISysConfigService>.Instance.SqlTable("select Memo,Remark from TM_Sysconfig where ConName='ControlHQLeftGoodsFeeType' and IsUse=1 order by Memo");
            List<CListItem> items = new List<CListItem>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Remark is passed as the first argument and Memo as the second, so swapping the
                // column indexes changes what the lookup gets for each item.
                items.Add(new CListItem(dt.Rows[i][1].ToString(), dt.Rows[i][0].ToString()));
            }
            // The blank item added last lets the lookup hold an empty value, which SaveUpdated
            // rejects while chkUse is checked.
            items.Add(new CListItem("", ""));
            txtKHType.BindDictItems(items, string.Empty);
        }

        public override void DisplayData()
        {
            // The dictionary is bound first so that the LeftGoodsKHType value set further down has
            // items to match.
            InitDictItem();
            DataTable dtLine = new DataTable();
            // With an empty ID nothing is loaded, and the controls keep their designer defaults,
            // such as "1" for the transfer-out box and "01:00" for the time node.
            if (!string.IsNullOrEmpty(ID))
            {
                var info = CallerFactory<ICityListService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    lblStationID.Text = info.StationID;
                    lblStationName.Text = info.StationName;
                    // The flags are stored as strings, and any value other than "1" leaves the box
                    // unchecked.
                    chkTimeLimitRemit.Checked = info.TimeLimitRemit == "1" ? true : false;
                    chkTimeLimitZZTH.Checked = info.TimeLimitZZTH == "1" ? true : false;
                    txtTimeLimitFirst.Text = info.TimeLimitFirst.ToString();
                    txtTimeLimitSecond.Text = info.TimeLimitSecond.ToString();
                    txtTimeLimitReach.Text = info.TimeLimitReach.ToString();
                    txtTimeLimitTake.Text = info.TimeLimitTake.ToString();
                    txtTimeLimitTrans.Text = info.TimeLimitTrans.ToString();
                    txtTimeLimitDYDay.Text = info.TimeLimitDYDay.ToString();
                    // A non-blank departure time both fills the time editor and checks chkUse. A
                    // blank one leaves chkUse as it was.
                    if (info.TimeLimitLeftGoods.Trim() != "")
                    {
                        txtTimeLimitLeftGoods.EditValue = info.TimeLimitLeftGoods.ToDateTime().ToString("HH:mm:ss");
                        chkUse.Checked = true;
                    }
                    txtYHKHTimeNode.Text = info.YHKHTimeNode;
                    txtKHType.EditValue = info.LeftGoodsKHType;
                    // Here the test is inverted: only "0" clears the box, and any other value,
                    // even a blank one, checks it.
                    chkIsTag.Checked = info.IsTag == "0" ? false : true;
                }
            }
        }

        public override void ClearScreen()
        {
            // tempInfo is reset before the base clear runs, so a later save does not start from
            // the record that was shown before.
            tempInfo = new Zendator.LMS.Entity.CityListInfo();
            base.ClearScreen();

        }

        CityListInfo tempInfo = new CityListInfo();
        DataTable linedt = new DataTable();
        bool isEnabled = false;
        /// <summary>
        /// Copies every editable control onto the given record. Fields that no control edits, such
        /// as the station ID and name, stay as they were.
        /// </summary>
        private void SetInfo(CityListInfo info)
        {
            info.TimeLimitRemit = chkTimeLimitRemit.Checked ? "1" : "0";
            info.TimeLimitZZTH = chkTimeLimitZZTH.Checked ? "1" : "0";
            info.TimeLimitFirst = txtTimeLimitFirst.Text.ToInt32(0);
            info.TimeLimitSecond = txtTimeLimitSecond.Text.ToInt32(0);
            info.TimeLimitReach = txtTimeLimitReach.Text.ToInt32(0);
            info.TimeLimitTake = txtTimeLimitTake.Text.ToInt32(0);
            info.TimeLimitTrans = txtTimeLimitTrans.Text.ToInt32(0);
            info.TimeLimitDYDay = txtTimeLimitDYDay.Text.ToInt32(0);
            // An unchecked chkUse stores an empty string, and DisplayData reads that as departure
            // checking turned off. A checked one keeps only hours and minutes: an editor time of
            // 08:30:00 is stored as "08:30".
            if (chkUse.Checked)
            {
                info.TimeLimitLeftGoods = txtTimeLimitLeftGoods.Text.ToDateTime().ToString("HH:mm");
            }
            else
            {
                info.TimeLimitLeftGoods = "";
            }
            info.YHKHTimeNode = txtYHKHTimeNode.Text.Trim();
            info.LeftGoodsKHType = txtKHType.EditValue.ToString();
            info.IsTag = chkIsTag.Checked ? "1" : "0";

        }

        public override bool SaveAddNew()
        {
            // isEnabled starts as false, so this path saves through SaveUpdated and shows the
            // success tip only when that returns true.
            if (!isEnabled)
            {
                bool i = SaveUpdated();
                if (i) MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("保存成功!");
                return false;
            }
            CityListInfo info = tempInfo;
            SetInfo(info);
            try
            {
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        public override bool SaveUpdated()
        {
            // The distance-range type is required only while departure checking is enabled.
            if (chkUse.Checked)
            {
                if (txtKHType.EditValue == null || txtKHType.EditValue.ToString() == "")
                {
                    MessageDxUtil.ShowWarning("请选择网点距离范围类型");
                    return false;
                }
            }

            long idValue;
            // If ID is not a number, TryParse leaves idValue at 0, and the filter becomes "ID=0".
            long.TryParse(ID, out idValue);
            // The record is read again rather than taken from tempInfo, so SetInfo writes its
            // fields onto the stored row as it is now.
            List<CityListInfo> infos = CallerFactory<ICityListService>.Instance.Find("ID=" + idValue);
            if (infos.Count > 0)
            {
                CityListInfo info = infos[0];
                SetInfo(info);
                try
                {
                    // Returns true only when the service reports success. An exception is logged
                    // and shown to the user, and the method then returns false.
                    if (CallerFactory<ICityListService>.Instance.UpdateTimeLimitSet(info))
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }

            }
            return false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

        }

        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        private void FrmEditCityListNet_Load(object sender, EventArgs e)
        {
            // Removes the maximize and minimize boxes and fixes the border, matching the border
            // the designer already set.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        private void txtTimeLimitFirst_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Allows the digits 0 to 9 and backspace, (char)8. Any other key is marked handled, so
            // the editor drops it. The boxes can still be emptied, which gives SetInfo empty text
            // to convert.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void txtTimeLimitSecond_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
   
        }

        private void txtTimeLimitReach_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The designer attaches this handler to both txtTimeLimitTake and txtTimeLimitDYDay.
        /// </summary>
        private void txtTimeLimitTake_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void txtTimeLimitTrans_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        
    }
}
