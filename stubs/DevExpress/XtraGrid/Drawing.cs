// Stand-in for DevExpress XtraGrid (WinForms): drawing and hit-test objects of the grid (header/indicator info,
// painters, cell info, hit info). Painting is done by the DataGridView the GridView uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>A column header being drawn. Clearing InnerElements leaves only the background to DrawObject.</summary>
    public class GridColumnInfoArgs
    {
        internal DataGridViewCellPaintingEventArgs PaintArgs;
        public GridColumnInfoArgs(GridColumn column, Rectangle bounds, string caption)
        {
            Column = column; Bounds = bounds; Caption = caption;
            InnerElements = new List<object> { caption };
        }
        public GridColumn Column { get; private set; }
        public Rectangle Bounds { get; set; }
        public string Caption { get; set; }
        public List<object> InnerElements { get; private set; }
    }

    public class HeaderObjectPainter
    {
        /// <summary>Draws the header: background, and the caption unless InnerElements was cleared.</summary>
        public virtual void DrawObject(GridColumnInfoArgs info)
        {
            DataGridViewCellPaintingEventArgs pe = info.PaintArgs;
            if (pe == null) return;
            pe.PaintBackground(pe.ClipBounds, false);
            if (info.InnerElements.Count > 0) pe.PaintContent(pe.ClipBounds);
        }
    }

    public class IndicatorObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(bool isRowIndicator) { IsRowIndicator = isRowIndicator; }
        public bool IsRowIndicator { get; private set; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of the grid (see GridView.CalcHitInfo).</summary>
    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public bool InRowCell { get; internal set; }
        public bool InColumn { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
    }

    /// <summary>Editor state of a cell: the text to highlight in it.</summary>
    public class GridCellEditViewInfo
    {
        public string MatchedString { get; set; }
        public bool MatchedStringUseContains { get; set; }
        public string DisplayText { get; set; }
    }

    public class GridCellInfo
    {
        internal DataGridViewCellPaintingEventArgs PaintArgs;
        public GridCellInfo(int rowHandle, GridColumn column, Rectangle bounds, object cellValue, string displayText)
        {
            RowHandle = rowHandle; Column = column; Bounds = bounds; CellValue = cellValue;
            ViewInfo = new GridCellEditViewInfo { DisplayText = displayText };
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public Rectangle Bounds { get; private set; }
        public object CellValue { get; private set; }
        public GridCellEditViewInfo ViewInfo { get; private set; }
        public GridRowCellState State { get; set; }
    }

    public class GridViewInfo
    {
        public GridViewInfo(GridView view) { View = view; }
        public GridView View { get; private set; }
        /// <summary>Recomputes the cell's look; the look here comes from the DataGridView cell style.</summary>
        public virtual void UpdateCellAppearance(GridCellInfo cell) { if (cell != null) cell.State &= ~GridRowCellState.Dirty; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class GridViewDrawArgs
    {
        public GridViewDrawArgs(Graphics graphics, GridViewInfo viewInfo, Rectangle bounds) { Graphics = graphics; ViewInfo = viewInfo; Bounds = bounds; }
        public Graphics Graphics { get; private set; }
        public GridViewInfo ViewInfo { get; private set; }
        public Rectangle Bounds { get; private set; }
    }

    /// <summary>Draws the cells of a GridView. DrawRowCell draws one data cell and highlights
    /// ViewInfo.MatchedString in its text (at the start, or anywhere when MatchedStringUseContains).</summary>
    public class GridPainter : BaseViewPainter
    {
        public GridPainter(GridView view) : base(view) { }
        public new GridView View { get { return (GridView)base.View; } }

        internal void DrawCell(GridViewDrawArgs e, GridCellInfo cell) { DrawRowCell(e, cell); }

        protected virtual void DrawRowCell(GridViewDrawArgs e, GridCellInfo cell)
        {
            DataGridViewCellPaintingEventArgs pe = cell.PaintArgs;
            if (pe == null) return;
            string text = cell.ViewInfo.DisplayText ?? "";
            string match = cell.ViewInfo.MatchedString;
            int at = string.IsNullOrEmpty(match) ? -1 : cell.ViewInfo.MatchedStringUseContains
                ? text.IndexOf(match, StringComparison.CurrentCultureIgnoreCase)
                : (text.StartsWith(match, StringComparison.CurrentCultureIgnoreCase) ? 0 : -1);
            if (at < 0 || !(pe.FormattedValue is string))
            {
                // a cell font set by the code (RowCellStyle, e.g. Tahoma 11): Mono's cell draws no text when the line (CJK
                // fallback font) is taller than the cell, so the text is drawn here
                Font own = pe.CellStyle.Font;
                if (text == "" || !(pe.FormattedValue is string) || own == null || own.Equals(View.Host.Grid.Font)) { pe.Paint(pe.ClipBounds, DataGridViewPaintParts.All); return; }
                pe.Paint(pe.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                bool sel = (pe.State & DataGridViewElementStates.Selected) != 0;
                TextRenderer.DrawText(pe.Graphics, text, own, Rectangle.Inflate(pe.CellBounds, -2, 0), sel ? pe.CellStyle.SelectionForeColor : pe.CellStyle.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                return;
            }
            pe.Paint(pe.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Rectangle r = Rectangle.Inflate(pe.CellBounds, -2, 0);
            Font font = pe.CellStyle.Font ?? Control.DefaultFont;
            TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
            int x0 = TextRenderer.MeasureText(pe.Graphics, text.Substring(0, at), font, r.Size, flags).Width;
            int w = TextRenderer.MeasureText(pe.Graphics, text.Substring(at, match.Length), font, r.Size, flags).Width;
            if (at == 0) x0 = 0;
            Rectangle hl = new Rectangle(r.X + x0, r.Y + 2, Math.Min(w, Math.Max(0, r.Width - x0)), r.Height - 4);
            pe.Graphics.FillRectangle(Brushes.Gold, hl);
            bool selected = (pe.State & DataGridViewElementStates.Selected) != 0;
            TextRenderer.DrawText(pe.Graphics, text, font, r, selected ? pe.CellStyle.SelectionForeColor : pe.CellStyle.ForeColor, flags | TextFormatFlags.EndEllipsis);
        }
    }
}
