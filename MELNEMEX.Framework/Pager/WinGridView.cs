using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// 通用列表控件：表格（gridControl1/gridView1）加右键菜单（新建、编辑、删除、刷新、导出Excel、打印），
    /// 支持列别名、显示列及顺序、勾选列、行号
    /// </summary>
    public class WinGridView : UserControl
    {
        /// <summary>
        /// 表格控件（位于本控件左上角，本控件坐标即表格坐标）
        /// </summary>
        public GridControl gridControl1;

        /// <summary>
        /// 表格视图
        /// </summary>
        public GridView gridView1;

        protected ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menu_Add, menu_Edit, menu_Delete, menu_Refresh, menu_Export, menu_Print;
        private readonly ToolStripSeparator menu_Separator = new ToolStripSeparator();
        private readonly GridCheckMarksSelection selection;
        private Dictionary<string, string> columnNameAlias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private bool showCheckBox, showLineNumber;
        private object dataSource;

        public event EventHandler OnAddNew;
        public event EventHandler OnEditSelected;
        public event EventHandler OnDeleteSelected;
        public event EventHandler OnRefresh;

        /// <summary>
        /// 导出前触发，调用方可在此设置AllToExport（导出全部数据而不只当前显示的）
        /// </summary>
        public event EventHandler OnStartExport;
        public event EventHandler OnGridViewMouseDoubleClick;
        public event EventHandler OnGridViewMouseClick;
        public event GridCheckMarksSelection.SelectionChangedEventHandler OnCheckBoxSelectionChanged;

        public WinGridView()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(gridControl1);
            gridControl1 = new GridControl { Dock = DockStyle.Fill, Name = "gridControl1" };
            gridView1 = new GridView { Name = "gridView1" };
            gridControl1.MainView = gridView1;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsSelection.MultiSelect = true;
            // 先于调用方订阅：数据源变化后先设置列，调用方的处理再调整
            gridView1.DataSourceChanged += GridView1_DataSourceChanged;
            gridView1.CustomDrawRowIndicator += GridView1_CustomDrawRowIndicator;
            gridView1.DoubleClick += GridView1_DoubleClick;
            gridView1.Click += (s, e) => OnGridViewMouseClick?.Invoke(this, e);
            selection = new GridCheckMarksSelection(gridView1);
            selection.SelectionChanged += (s, e) => OnCheckBoxSelectionChanged?.Invoke(this, e);
            InitMenu();
            Controls.Add(gridControl1);
            ShowAddMenu = ShowEditMenu = ShowDeleteMenu = ShowExportButton = true;
            BestFitColumnWith = true;
            Size = new Size(540, 300);
        }

        #region 属性

        /// <summary>
        /// 表格视图（与gridView1相同）
        /// </summary>
        [Browsable(false)]
        public GridView GridView1
        {
            get { return gridView1; }
        }

        /// <summary>
        /// 外观（字体等应用到表格）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// 数据源：DataTable、DataView或列表（如SortableBindingList）
        /// </summary>
        public virtual object DataSource
        {
            get { return dataSource; }
            set
            {
                // 勾选列非自动生成，换数据源时先移除，以便表格按新数据源生成列，绑定后再加到末尾；
                // 同一数据源再次设置时只刷新行
                if (!ReferenceEquals(value, dataSource))
                {
                    selection.DetachColumn();
                }
                UpperColumnNames(value as DataTable ?? (value as DataView)?.Table);
                dataSource = value;
                gridControl1.DataSource = value;
            }
        }

        /// <summary>
        /// 表格的字段名为大写：窗体按大写字段名取列和格式化显示（e.Column.FieldName == "STATE"、Columns["DeclareMoney".ToUpper()]）
        /// </summary>
        private static void UpperColumnNames(DataTable table)
        {
            if (table == null || !table.ExtendedProperties.ContainsKey("UpperFieldNames")) return; // 只有 SqlTable 一类方法的结果（BaseDALSQL.UpperFieldNames）
            foreach (DataColumn column in table.Columns)
            {
                string upper = column.ColumnName.ToUpperInvariant();
                if (upper != column.ColumnName && table.Columns[upper] == column) column.ColumnName = upper;
            }
        }

        /// <summary>
        /// 显示的列及顺序，逗号分隔的字段名；为空时显示全部
        /// </summary>
        public string DisplayColumns { get; set; }

        /// <summary>
        /// 字段名到列标题的对照
        /// </summary>
        public Dictionary<string, string> ColumnNameAlias
        {
            get { return columnNameAlias; }
            set
            {
                columnNameAlias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (value != null)
                {
                    foreach (KeyValuePair<string, string> pair in value)
                    {
                        columnNameAlias[pair.Key] = pair.Value;
                    }
                }
                ApplyColumns();
            }
        }

        /// <summary>
        /// 打印、导出的标题
        /// </summary>
        public string PrintTitle { get; set; }

        /// <summary>
        /// 附加到右键菜单末尾的菜单
        /// </summary>
        public ContextMenuStrip AppendedMenu { get; set; }

        public bool ShowAddMenu { get; set; }
        public bool ShowEditMenu { get; set; }
        public bool ShowDeleteMenu { get; set; }

        /// <summary>
        /// 是否显示导出、打印菜单
        /// </summary>
        public bool ShowExportButton { get; set; }

        /// <summary>
        /// 绑定数据后是否自动调整列宽
        /// </summary>
        public bool BestFitColumnWith { get; set; }

        /// <summary>
        /// 是否在行头显示行号
        /// </summary>
        public bool ShowLineNumber
        {
            get { return showLineNumber; }
            set
            {
                showLineNumber = value;
                if (value && gridView1.IndicatorWidth < 45)
                {
                    gridView1.IndicatorWidth = 45;
                }
            }
        }

        /// <summary>
        /// 保存列表设置用的键（如窗体名）
        /// </summary>
        public string Form_RegeditKey { get; set; }

        /// <summary>
        /// 导出全部时使用的数据（在OnStartExport中设置，导出后清空）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable AllToExport { get; set; }

        /// <summary>
        /// 是否显示勾选列
        /// </summary>
        public bool ShowCheckBox
        {
            get { return showCheckBox; }
            set
            {
                showCheckBox = value;
                if (!value)
                {
                    selection.DetachColumn();
                }
                else if (gridControl1.DataSource != null)
                {
                    selection.AttachColumn();
                }
            }
        }

        #endregion

        /// <summary>
        /// 设置字段的列标题
        /// </summary>
        public void AddColumnAlias(string key, string alias)
        {
            columnNameAlias[key] = alias;
            GridColumn column = gridView1.Columns.ColumnByFieldName(key);
            if (column != null && column != selection.CheckMarkColumn)
            {
                column.Caption = alias;
            }
        }

        /// <summary>
        /// 已勾选行的行号
        /// </summary>
        public List<int> GetCheckedRows()
        {
            return selection.GetCheckedRows();
        }

        /// <summary>
        /// 绑定一个只有列（DisplayColumns）没有行的空表，以显示列头
        /// </summary>
        public void BindEmptyData()
        {
            DataTable table = new DataTable();
            foreach (string field in SplitColumns(DisplayColumns))
            {
                if (!table.Columns.Contains(field))
                {
                    table.Columns.Add(field);
                }
            }
            DataSource = table;
        }

        #region 列设置

        private static List<string> SplitColumns(string columns)
        {
            return (columns ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }

        private void GridView1_DataSourceChanged(object sender, EventArgs e)
        {
            ApplyColumns();
            if (showCheckBox)
            {
                selection.AttachColumn();
            }
            if (BestFitColumnWith)
            {
                gridView1.BestFitColumns();
            }
        }

        /// <summary>
        /// 按别名设置列标题，按DisplayColumns设置显示的列及顺序（所列字段都不存在时显示全部）
        /// </summary>
        private void ApplyColumns()
        {
            List<string> display = SplitColumns(DisplayColumns);
            List<GridColumn> columns = gridView1.Columns.Cast<GridColumn>().Where(c => c != selection.CheckMarkColumn).ToList();
            bool filter = display.Count > 0 && columns.Any(c => display.Contains(c.FieldName, StringComparer.OrdinalIgnoreCase));
            gridView1.BeginUpdate();
            try
            {
                foreach (GridColumn column in columns)
                {
                    string alias;
                    if (columnNameAlias.TryGetValue(column.FieldName, out alias))
                    {
                        column.Caption = alias;
                    }
                    if (filter)
                    {
                        int index = display.FindIndex(s => string.Equals(s, column.FieldName, StringComparison.OrdinalIgnoreCase));
                        column.Visible = index >= 0;
                    }
                    else
                    {
                        column.Visible = true;
                    }
                }
                if (filter)
                {
                    int visibleIndex = selection.CheckMarkColumn == null ? 0 : 1;
                    foreach (string field in display)
                    {
                        GridColumn column = gridView1.Columns.ColumnByFieldName(field);
                        if (column != null && column != selection.CheckMarkColumn && column.Visible)
                        {
                            column.VisibleIndex = visibleIndex++;
                        }
                    }
                }
            }
            finally
            {
                gridView1.EndUpdate();
            }
        }

        private void GridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (showLineNumber && e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        #endregion

        #region 菜单

        private void InitMenu()
        {
            contextMenuStrip1 = new ContextMenuStrip();
            menu_Add = new ToolStripMenuItem("新建(&N)", null, (s, e) => OnAddNew?.Invoke(this, e));
            menu_Edit = new ToolStripMenuItem("编辑选定项(&E)", null, (s, e) => OnEditSelected?.Invoke(this, e));
            menu_Delete = new ToolStripMenuItem("删除选定项(&D)", null, (s, e) => OnDeleteSelected?.Invoke(this, e));
            menu_Refresh = new ToolStripMenuItem("刷新列表(&R)", null, (s, e) => OnRefresh?.Invoke(this, e));
            menu_Export = new ToolStripMenuItem("导出Excel(&O)", null, (s, e) => ExportExcel());
            menu_Print = new ToolStripMenuItem("打印列表(&P)", null, (s, e) => PrintDGV.Print_GridView(gridView1, PrintTitle));
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { menu_Add, menu_Edit, menu_Delete, menu_Refresh, menu_Export, menu_Print });
            contextMenuStrip1.Opening += ContextMenuStrip1_Opening;
            gridControl1.ContextMenuStrip = contextMenuStrip1;
        }

        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // 附加菜单的项在打开时移到本菜单（附加菜单之后再加的项下次打开时移入）
            if (AppendedMenu != null && AppendedMenu.Items.Count > 0)
            {
                if (!contextMenuStrip1.Items.Contains(menu_Separator))
                {
                    contextMenuStrip1.Items.Add(menu_Separator);
                }
                contextMenuStrip1.Items.AddRange(AppendedMenu.Items.Cast<ToolStripItem>().ToArray());
            }
            menu_Add.Visible = ShowAddMenu && OnAddNew != null;
            menu_Edit.Visible = ShowEditMenu && OnEditSelected != null;
            menu_Delete.Visible = ShowDeleteMenu && OnDeleteSelected != null;
            menu_Refresh.Visible = OnRefresh != null;
            menu_Export.Visible = menu_Print.Visible = ShowExportButton;
            bool appended = contextMenuStrip1.Items.Contains(menu_Separator);
            e.Cancel = !(menu_Add.Visible || menu_Edit.Visible || menu_Delete.Visible || menu_Refresh.Visible || ShowExportButton || appended);
        }

        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            if (OnGridViewMouseDoubleClick != null)
            {
                OnGridViewMouseDoubleClick(this, e);
                return;
            }
            GridHitInfo hit = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));
            if (hit.InRowCell && hit.Column != selection.CheckMarkColumn && OnEditSelected != null)
            {
                OnEditSelected(this, e);
            }
        }

        /// <summary>
        /// 导出Excel：先触发OnStartExport，有AllToExport时导出它（按显示的列及标题），否则导出表格当前显示的内容
        /// </summary>
        private void ExportExcel()
        {
            OnStartExport?.Invoke(this, EventArgs.Empty);
            DataTable table = AllToExport != null ? GetExportTable(AllToExport) : GetGridTable();
            AllToExport = null;
            string title = string.IsNullOrEmpty(PrintTitle) ? "导出数据" : PrintTitle;
            string file = FileDialogHelper.SaveExcel(title + ".xls");
            if (string.IsNullOrEmpty(file))
            {
                return;
            }
            string error;
            if (AsposeExcelTools.DataTableToExcel2(table, file, out error))
            {
                MessageDxUtil.ShowTips("导出成功：" + file);
            }
            else
            {
                MessageDxUtil.ShowError("导出失败：" + error);
            }
        }

        private List<GridColumn> ExportColumns()
        {
            return gridView1.Columns.Where(c => c.Visible && c != selection.CheckMarkColumn).OrderBy(c => c.VisibleIndex).ToList();
        }

        private DataTable GetExportTable(DataTable source)
        {
            List<DataColumn> columns = new List<DataColumn>();
            foreach (GridColumn column in ExportColumns())
            {
                if (source.Columns.Contains(column.FieldName))
                {
                    columns.Add(source.Columns[column.FieldName]);
                }
            }
            if (columns.Count == 0)
            {
                columns = source.Columns.Cast<DataColumn>().ToList();
            }
            DataTable table = new DataTable();
            foreach (DataColumn column in columns)
            {
                string alias;
                string caption = columnNameAlias.TryGetValue(column.ColumnName, out alias) ? alias : column.ColumnName;
                while (table.Columns.Contains(caption))
                {
                    caption += "_";
                }
                table.Columns.Add(caption, column.DataType);
            }
            foreach (DataRow row in source.Rows)
            {
                table.Rows.Add(columns.Select(c => row[c]).ToArray());
            }
            return table;
        }

        /// <summary>
        /// 表格当前显示的内容（列标题、单元格显示文本）
        /// </summary>
        internal DataTable GetGridTable()
        {
            List<GridColumn> columns = ExportColumns();
            DataTable table = new DataTable();
            foreach (GridColumn column in columns)
            {
                string caption = column.Caption;
                while (table.Columns.Contains(caption))
                {
                    caption += "_";
                }
                table.Columns.Add(caption);
            }
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                table.Rows.Add(columns.Select(c => (object)gridView1.GetRowCellDisplayText(i, c)).ToArray());
            }
            return table;
        }

        #endregion
    }
}
