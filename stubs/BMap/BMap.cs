// Stand-in for BMap.NET (the Baidu-map WinForms controls): BPlaceBox is a plain address text box that keeps
// the typed address (QueryText) and the chosen point as "lng,lat" text (SelLocation); BPlacesBoard and
// BMapControl are empty panels that keep the links the designer sets. There is no map service here, so
// no place search, suggestion board or map tiles. Only the members the code uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BMap.NET
{
    /// <summary>How the map loads.</summary>
    public enum LoadMapMode { OnlyShow, Server, Cache }

    /// <summary>What a click on the map does.</summary>
    public enum MapMode { Normal }
}

namespace BMap.NET.WindowsForm
{
    /// <summary>A point: latitude and longitude.</summary>
    public class LatLngPoint
    {
        public LatLngPoint(double lat, double lng) { Lat = lat; Lng = lng; }
        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    /// <summary>Address input box; QueryText is the address, SelLocation the chosen point ("lng,lat").</summary>
    public class BPlaceBox : UserControl
    {
        readonly TextBox input = new TextBox();

        public BPlaceBox()
        {
            input.Dock = DockStyle.Fill;
            input.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(input);
            SelLocation = "";
        }

        public string QueryText { get { return input.Text; } set { input.Text = value ?? ""; } }
        public string SelLocation { get; set; }
        public Font InputFont { get { return input.Font; } set { input.Font = value; } }
        public string CurrentCity { get; set; }
        public bool Enter2Search { get; set; }
        public bool ShowBPlacesBoard { get; set; }
        public BPlacesBoard BPlacesBoard { get; set; }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            input.Focus();
        }
    }

    /// <summary>Board listing places found for the address box (empty: no place search here).</summary>
    public class BPlacesBoard : UserControl
    {
        public string CurrentCity { get; set; }
        public BMapControl BMapControl { get; set; }
        public Control BDirectionBoard { get; set; }
        public Control BTabControl { get; set; }
    }

    /// <summary>The map (an empty panel: no map tiles here).</summary>
    public class BMapControl : UserControl
    {
        public BMapControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Zoom = 13;
        }

        public string AllCity { get; set; }
        public string HotCity { get; set; }
        public string CityCode { get; set; }
        public string CityName { get; set; }
        public int Zoom { get; set; }
        public LoadMapMode LoadMode { get; set; }
        public MapMode Mode { get; set; }
        public BPlaceBox BPlaceBox { get; set; }
        public BPlacesBoard BPlacesBoard { get; set; }
        public Control BDirectionBoard { get; set; }
        public BMapElements.BPOI SelectedBPOI { get; set; }
        public string SelectedBPOIValue { get; set; }
    }
}

namespace BMap.NET.WindowsForm.BMapElements
{
    /// <summary>A point of interest on the map.</summary>
    public class BPOI
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public int Index { get; set; }
        public LatLngPoint Location { get; set; }
        public string PointType { get; set; }
        public object DataSource { get; set; }
        public string DeliverPolyPoints { get; set; }
        public bool IsCenterLoaction { get; set; }
        public bool IsNearPoint { get; set; }
        public bool SelectButtonVisbile { get; set; }
        public bool Selected { get; set; }
    }
}
