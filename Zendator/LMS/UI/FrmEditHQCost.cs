/*
 * Loads one cost record, shows its eleven cost values, checks them and writes them back. When
 * isZZStation is "1" the record is a station row; otherwise it is a district row with the _Sub
 * fields. Show, CheckInput and SaveUpdated all walk the editors in the order Edits() returns, so
 * index i means the same cost field in all three. DisplayData sets either city or subCity, and the
 * other two methods act on whichever one is set. Saving resets the audit state to 0 and stamps the
 * current user and time.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 分拣中心成本价编辑：isZZStation 为 "1" 时 ID 是网点（TM_CityList），否则是区县（TM_SubCity，_Sub 字段）；
    /// 保存后成本价回到未审核，记修改人和时间
    /// </summary>
    public partial class FrmEditHQCost : BaseEditForm
    {
        /// <summary>
        /// Only the exact value "1" selects the station lookup; any other value, including the
        /// empty default, uses the district record.
        /// </summary>
        public string isZZStation = "";
        /// <summary>
        /// DisplayData sets at most one of these two; SaveUpdated picks its target by which one is
        /// non-null.
        /// </summary>
        private CityListInfo city;
        private SubCityInfo subCity;

        public FrmEditHQCost()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            // This is hidden before the early returns, so the button stays hidden even when no
            // record loads.
            btnAdd.Visible = false;
            // With no ID, or when the lookup returns null, both city and subCity stay null and
            // CheckInput will return false.
            if (string.IsNullOrEmpty(ID))
            {
                return;
            }
            if (isZZStation == "1")
            {
                city = CallerFactory<ICityListService>.Instance.FindByID(ID);
                if (city == null)
                {
                    return;
                }
                lblStation.Text = city.StationName;
                // An audit state of 1 shows as audited and 0 as unaudited; any other value leaves
                // the label empty.
                lblState.Text = city.HQCostAuditState == 1 ? "已审核" : city.HQCostAuditState == 0 ? "未审核" : "";
                // The arguments must follow the same order as Edits(), because Show writes
                // values[i] into edits[i].
                Show(city.HQMFee, city.ECentRatio, city.HQStartPrice, city.HQWeightPrice, city.HQBulkPrice, city.HQUnloadSPriceKG, city.HQUnloadFeeKG,
                    city.HQUnloadFeeM3, city.HQLoadSPriceKG, city.HQLoadFeeKG, city.HQLoadFeeM3);
            }
            else
            {
                subCity = CallerFactory<ISubCityService>.Instance.FindByID(ID);
                if (subCity == null)
                {
                    return;
                }
                lblStation.Text = subCity.SubCityName;
                lblState.Text = subCity.HQCostAuditState_Sub == 1 ? "已审核" : subCity.HQCostAuditState_Sub == 0 ? "未审核" : "";
                Show(subCity.HQMFee_Sub, subCity.ECentRatio_Sub, subCity.HQStartPrice_Sub, subCity.HQWeightPrice_Sub, subCity.HQBulkPrice_Sub, subCity.HQUnloadSPriceKG_Sub,
                    subCity.HQUnloadFeeKG_Sub, subCity.HQUnloadFeeM3_Sub, subCity.HQLoadSPriceKG_Sub, subCity.HQLoadFeeKG_Sub, subCity.HQLoadFeeM3_Sub);
            }
        }

        /// <summary>
        /// Each value is written with up to four decimals and no trailing zeros, so 12.5000m shows
        /// as "12.5" and 3m shows as "3". There must be at least as many values as editors, or the
        /// indexing throws.
        /// </summary>
        private void Show(params decimal[] values)
        {
            DevExpress.XtraEditors.TextEdit[] edits = Edits();
            for (int i = 0; i < edits.Length; i++)
            {
                edits[i].Text = values[i].ToString("0.####");
            }
        }

        /// <summary>
        /// A new array is built on every call, and its order is the mapping shared by display,
        /// validation and saving; reordering it shifts which entity field each index reaches.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit[] Edits()
        {
            return new[] { txtHQMFee, txtECentRatio, txtHQStartPrice, txtHQWeightPrice, txtHQBulkPrice, txtHQUnloadSPriceKG, txtHQUnloadFeeKG,
                txtHQUnloadFeeM3, txtHQLoadSPriceKG, txtHQLoadFeeKG, txtHQLoadFeeM3 };
        }

        public override bool CheckInput()
        {
            foreach (DevExpress.XtraEditors.TextEdit edit in Edits())
            {
                decimal value;
                // Blank text counts as 0; non-numeric text or a negative value such as -1 stops
                // the check at the first bad editor and focuses it.
                if (!decimal.TryParse(edit.Text.Trim() == "" ? "0" : edit.Text.Trim(), out value) || value < 0)
                {
                    MessageDxUtil.ShowTips("请输入正确的数值");
                    edit.Focus();
                    return false;
                }
            }
            // Even when every number is valid, this returns false if nothing was loaded, since
            // SaveUpdated assumes city or subCity is set.
            return city != null || subCity != null;
        }

        public override bool SaveUpdated()
        {
            // v[i] comes from the i-th editor, with 0 passed as the default for text that does not
            // convert.
            decimal[] v = Array.ConvertAll(Edits(), edit => edit.Text.Trim().ToDecimal(0));
            if (city != null)
            {
                city.HQMFee = v[0]; city.ECentRatio = v[1]; city.HQStartPrice = v[2]; city.HQWeightPrice = v[3]; city.HQBulkPrice = v[4];
                city.HQUnloadSPriceKG = v[5]; city.HQUnloadFeeKG = v[6]; city.HQUnloadFeeM3 = v[7]; city.HQLoadSPriceKG = v[8]; city.HQLoadFeeKG = v[9]; city.HQLoadFeeM3 = v[10];
                // Any edit sends the cost back to unaudited (0); AddOper and AddDate take the
                // current user and the local time.
                city.HQCostAuditState = 0;
                city.AddOper = LoginUserInfo.FullName;
                city.AddDate = DateTime.Now;
                return CallerFactory<ICityListService>.Instance.Update(city, city.ID);
            }
            // This path is reached only when city is null, so it relies on subCity having been
            // loaded.
            subCity.HQMFee_Sub = v[0]; subCity.ECentRatio_Sub = v[1]; subCity.HQStartPrice_Sub = v[2]; subCity.HQWeightPrice_Sub = v[3]; subCity.HQBulkPrice_Sub = v[4];
            subCity.HQUnloadSPriceKG_Sub = v[5]; subCity.HQUnloadFeeKG_Sub = v[6]; subCity.HQUnloadFeeM3_Sub = v[7]; subCity.HQLoadSPriceKG_Sub = v[8]; subCity.HQLoadFeeKG_Sub = v[9]; subCity.HQLoadFeeM3_Sub = v[10];
            subCity.HQCostAuditState_Sub = 0;
            subCity.AddOper_Sub = LoginUserInfo.FullName;
            subCity.AddDate_Sub = DateTime.Now;
            return CallerFactory<ISubCityService>.Instance.Update(subCity, subCity.ID);
        }

        /// <summary>
        /// Locks the window size: no maximize or minimize button and a border that cannot be
        /// resized.
        /// </summary>
        private void FrmEditHQCost_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
