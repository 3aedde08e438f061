// Stand-in for DevExpress XtraGrid (WinForms): GridView options, enums and event arguments.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public abstract class GridOptionsBase
    {
        internal GridView View;
        protected void Changed() { View?.OnOptionsChanged(); }
    }

    public class GridOptionsView : GridOptionsBase
    {
        bool showFooter, columnAutoWidth = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; Changed(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed(); } }
    }

    public class GridOptionsBehavior : GridOptionsBase
    {
        bool editable = true;
        public bool Editable { get { return editable; } set { editable = value; Changed(); } }
        public bool AutoPopulateColumns { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsSelection : GridOptionsBase
    {
        bool multiSelect;
        GridMultiSelectMode mode;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed(); } }
        public GridMultiSelectMode MultiSelectMode { get { return mode; } set { mode = value; Changed(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsCustomization : GridOptionsBase
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Row indicator cell being drawn; a handler sets Info.DisplayText (e.g. the row number).</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GridColumn column, Graphics graphics, Rectangle bounds, GridColumnInfoArgs info, HeaderObjectPainter painter)
        { Column = column; Graphics = graphics; Bounds = bounds; Info = info; Painter = painter; }
        public GridColumn Column { get; private set; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public GridColumnInfoArgs Info { get; private set; }
        public HeaderObjectPainter Painter { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    /// <summary>Asks which editor a cell uses; setting RepositoryItem changes it for that cell.</summary>
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item, object cellValue)
        { RowHandle = rowHandle; Column = column; RepositoryItem = item; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}
