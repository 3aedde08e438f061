/*
 * Loads one record by ID into the fields, checks the coordinate text, and writes the address,
 * position and polygon back with the current user and time. DisplayData fills the shared city
 * field, CheckInput rejects input while it is null, and SaveUpdated uses city without a null
 * check.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点派送区域编辑（TM_CityList，ID 为网点记录编号）：网点地址、坐标和派送区域多边形（“经度,纬度;经度,纬度;…”），记最后修改人和时间
    /// </summary>
    public partial class FrmEditCityDeliverArea : BaseEditForm
    {
        /// <summary>
        /// Null when ID is empty or no record was found; CheckInput then refuses every save.
        /// </summary>
        private CityListInfo city;

        public FrmEditCityDeliverArea()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            btnAdd.Visible = false;
            // An empty ID skips the service lookup and leaves city null.
            city = string.IsNullOrEmpty(ID) ? null : CallerFactory<ICityListService>.Instance.FindByID(ID);
            if (city != null)
            {
                lblStation.Text = city.StationID + " " + city.StationName;
                lblArea.Text = city.AreaName;
                txtAddress.Text = city.Address;
                txtEarthPosition.Text = city.EarthPosition;
                txtDeliverPolyPoints.Text = city.DeliverPolyPoints;
            }
        }

        public override bool CheckInput()
        {
            if (city == null)
            {
                return false;
            }
            // Either field may be empty; otherwise the position needs at least one point and the
            // polygon at least three.
            if (!ValidPoints(txtEarthPosition.Text.Trim(), 1) || !ValidPoints(txtDeliverPolyPoints.Text.Trim(), 3))
            {
                MessageDxUtil.ShowTips("坐标格式不正确：经度,纬度；派送区域至少三个坐标，用分号分隔");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 空串可以；否则每个点为“经度,纬度”，点数不少于 min
        /// </summary>
        private static bool ValidPoints(string text, int min)
        {
            if (text == "")
            {
                return true;
            }
            // Points may be separated by ';' or '|', and empty pieces are dropped, so "1,2;;3,4;"
            // counts as two points.
            string[] points = text.Split(new[] { ';', '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (points.Length < min)
            {
                return false;
            }
            foreach (string point in points)
            {
                string[] xy = point.Split(',');
                double v;
                // "116.4, 39.9" passes after trimming, while "116.4" or "1,2,3" fails; the parsed
                // values are only checked, never kept.
                if (xy.Length != 2 || !double.TryParse(xy[0].Trim(), out v) || !double.TryParse(xy[1].Trim(), out v))
                {
                    return false;
                }
            }
            return true;
        }

        public override bool SaveUpdated()
        {
            city.Address = txtAddress.Text.Trim();
            city.EarthPosition = txtEarthPosition.Text.Trim();
            city.DeliverPolyPoints = txtDeliverPolyPoints.Text.Trim();
            city.LastStationPerson = LoginUserInfo.FullName;
            city.LastStationTime = DateTime.Now;
            // Whatever Update returns is passed back as the save result.
            return CallerFactory<ICityListService>.Instance.Update(city, city.ID);
        }

        private void FrmEditCityDeliverArea_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
