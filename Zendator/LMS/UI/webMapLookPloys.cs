/*
 * Loads the valid stations whose AreaName starts with the given area, turns each station's polygon
 * and position text into longitude/latitude points, and paints them scaled onto a panel. Load
 * fills the shared polygons and positions lists once. Every Paint then reads both lists to build
 * one bounding box, so areas and dots share one scale. Resizing only invalidates the panel, and
 * the next Paint recomputes the scale for the new size.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 地区内各网点派送区域一览：取地区（AreaName 以所给名称开头）内有派送区域的有效网点，
    /// 把各网点的区域多边形（“经度,纬度;…”）按经纬度范围画在面板上，并标出网点名称和坐标点
    /// </summary>
    public partial class webMapLookPloys : BaseForm
    {
        private readonly string area;
        private readonly List<KeyValuePair<string, PointF[]>> polygons = new List<KeyValuePair<string, PointF[]>>();
        private readonly List<KeyValuePair<string, PointF>> positions = new List<KeyValuePair<string, PointF>>();

        public webMapLookPloys(string area)
        {
            this.area = area;
            InitializeComponent();
            pnlMap.BackColor = Color.White;
            pnlMap.Paint += pnlMap_Paint;
            // Without this, a resized panel would keep a drawing scaled for its old size.
            pnlMap.Resize += (s, e) => pnlMap.Invalidate();
        }

        private void webMapLookPloys_Load(object sender, EventArgs e)
        {
            lblArea.Text = area;
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("AreaName", area, SqlOperator.LikeStartAt);
            condition.AddCondition("IsValid", "1", SqlOperator.Equal);
            List<object> values = new List<object>();
            DataTable dt = CallerFactory<ICityListService>.Instance.FindToDataTableByValues(condition.BuildConditionByValues(values), values.ToArray());
            foreach (DataRow row in dt.Rows)
            {
                string name = row["StationName"].ToString();
                PointF[] polygon = Parse(row["DeliverPolyPoints"].ToString());
                // Fewer than three points cannot enclose an area, so such a row adds no polygon
                // but may still add a position.
                if (polygon.Length >= 3)
                {
                    polygons.Add(new KeyValuePair<string, PointF[]>(name, polygon));
                }
                PointF[] position = Parse(row["EarthPosition"].ToString());
                // A position counts only when its text parses to exactly one point; empty or
                // multi-point text is dropped.
                if (position.Length == 1)
                {
                    positions.Add(new KeyValuePair<string, PointF>(name, position[0]));
                }
            }
            // This counts stations with a drawable polygon, not stations with a position.
            lblCount.Text = polygons.Count.ToString();
            if (polygons.Count == 0)
            {
                MessageDxUtil.ShowTips("该地区没有设置派送区域的网点");
            }
        }

        /// <summary>
        /// Splits on ';' or '|' and keeps only parts with exactly two numeric values, X as
        /// longitude and Y as latitude. Null or empty text gives an empty array, and bad parts are
        /// skipped. Example: "120.1,30.2;bad;120.3,30.4" yields two points.
        /// </summary>
        private static PointF[] Parse(string text)
        {
            List<PointF> points = new List<PointF>();
            foreach (string part in (text ?? "").Split(new[] { ';', '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] xy = part.Split(',');
                float lng, lat;
                if (xy.Length == 2 && float.TryParse(xy[0].Trim(), out lng) && float.TryParse(xy[1].Trim(), out lat))
                {
                    points.Add(new PointF(lng, lat));
                }
            }
            return points.ToArray();
        }

        private void pnlMap_Paint(object sender, PaintEventArgs e)
        {
            List<PointF> all = new List<PointF>();
            polygons.ForEach(p => all.AddRange(p.Value));
            positions.ForEach(p => all.Add(p.Value));
            // With nothing loaded, the bounds would stay at their sentinel values, so painting
            // stops here.
            if (all.Count == 0)
            {
                return;
            }
            float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
            foreach (PointF p in all)
            {
                minX = Math.Min(minX, p.X); maxX = Math.Max(maxX, p.X);
                minY = Math.Min(minY, p.Y); maxY = Math.Max(maxY, p.Y);
            }
            float margin = 20;
            // One scale for both axes keeps shapes undistorted. The 1e-6f floor avoids dividing by
            // zero when all points share an X or a Y, as with a single position. Example: a
            // 400x300 panel with spans 0.5 and 0.25 gives min(360/0.5, 260/0.25) = 720.
            float scale = Math.Min((pnlMap.Width - 2 * margin) / Math.Max(maxX - minX, 1e-6f), (pnlMap.Height - 2 * margin) / Math.Max(maxY - minY, 1e-6f));
            // Latitude grows upward but screen Y grows downward, so Y is measured up from the
            // bottom margin.
            Func<PointF, PointF> map = p => new PointF(margin + (p.X - minX) * scale, pnlMap.Height - margin - (p.Y - minY) * scale);
            Color[] colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Teal };
            for (int i = 0; i < polygons.Count; i++)
            {
                PointF[] screen = Array.ConvertAll(polygons[i].Value, p => map(p));
                // Colors repeat after six polygons, so the seventh reuses the first.
                Color color = colors[i % colors.Length];
                using (Brush fill = new SolidBrush(Color.FromArgb(50, color)))
                using (Pen pen = new Pen(color, 2))
                {
                    e.Graphics.FillPolygon(fill, screen);
                    e.Graphics.DrawPolygon(pen, screen);
                }
                float cx = 0, cy = 0;
                foreach (PointF p in screen) { cx += p.X; cy += p.Y; }
                // The name is drawn at the mean of the screen vertices, which can fall outside a
                // concave shape.
                e.Graphics.DrawString(polygons[i].Key, Font, Brushes.Black, cx / screen.Length, cy / screen.Length);
            }
            foreach (KeyValuePair<string, PointF> position in positions)
            {
                PointF p = map(position.Value);
                e.Graphics.FillEllipse(Brushes.Red, p.X - 3, p.Y - 3, 6, 6);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
