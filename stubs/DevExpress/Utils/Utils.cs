// Stand-in for DevExpress DevExpress.Utils (WinForms): enums, KeyShortcut, FormatInfo and the
// AppearanceObject that editors, layout items, tabs and grids carry. Looks are kept, not painted,
// except where an owner applies them (labels, editors).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>A keyboard shortcut (e.g. the key that closes a popup).</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public override string ToString() { return Key.ToString(); }
    }

    /// <summary>Display/edit format: FormatType + FormatString applied to a value.</summary>
    public class FormatInfo
    {
        public event EventHandler Changed;
        FormatType formatType;
        string formatString = "";
        public FormatType FormatType { get { return formatType; } set { formatType = value; OnChanged(); } }
        public string FormatString { get { return formatString; } set { formatString = value ?? ""; OnChanged(); } }
        public bool IsEmpty { get { return formatType == FormatType.None && formatString.Length == 0; } }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>The text of a value under this format ("" for null/DBNull).</summary>
        public virtual string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return "";
            if (formatString.Length == 0) return Convert.ToString(val, CultureInfo.CurrentCulture);
            try
            {
                if (formatType == FormatType.DateTime && !(val is DateTime))
                {
                    DateTime d;
                    if (val is string && DateTime.TryParse((string)val, out d)) val = d;
                }
                else if (formatType == FormatType.Numeric && val is string)
                {
                    decimal d;
                    if (decimal.TryParse((string)val, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) val = d;
                }
                IFormattable f = val as IFormattable;
                if (formatString.IndexOf('{') >= 0) return string.Format(CultureInfo.CurrentCulture, formatString, val);
                if (f != null) return f.ToString(formatString, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(val, CultureInfo.CurrentCulture);
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours, font and text options of a visual element; Changed tells the owner.</summary>
    public class AppearanceObject
    {
        public event EventHandler Changed;
        Font font; Color foreColor, backColor, backColor2;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Copies the set colours and font onto a WinForms control.</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty && backColor.A == 255) c.BackColor = backColor;
        }

        internal ContentAlignment ToContentAlignment()
        {
            int h = TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = TextOptions.VAlignment == VertAlignment.Top ? 0 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Wraps a Graphics for painters.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; private set; }
        /// <summary>
        /// Dispose does nothing in this stub, whereas DevExpress's GraphicsCache releases the pens,
        /// brushes and fonts it has cached.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>What a painter draws: a view info, a cache and the bounds.</summary>
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(object viewInfo, GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public object ViewInfo { get; private set; }
        public GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; private set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
    }
}
