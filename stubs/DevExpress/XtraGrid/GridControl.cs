// Stand-in for DevExpress.XtraGrid.GridControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the main view's rows in a plain DataGridView.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView table;
        object dataSource;
        string dataMember;
        BaseView mainView;
        int updating;
        public GridControl()
        {
            table = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None, MultiSelect = true
            };
            table.CellValueNeeded += (s, e) => e.Value = (mainView as ColumnView)?.GetCellValueForDisplay(e.RowIndex, e.ColumnIndex);
            table.CellValuePushed += (s, e) => (mainView as ColumnView)?.SetCellValueFromGrid(e.RowIndex, e.ColumnIndex, e.Value);
            table.CurrentCellChanged += (s, e) => { if (updating == 0 && table.CurrentCell != null) (mainView as ColumnView)?.SetFocusedRowFromGrid(table.CurrentCell.RowIndex); };
            table.SelectionChanged += (s, e) => { if (updating == 0) (mainView as ColumnView)?.OnGridSelectionChanged(); };
            table.CellFormatting += (s, e) =>
        {
            if (!(mainView is DevExpress.XtraGrid.Views.Tile.TileView tile) || e.RowIndex < 0) return;
            Color[] colors;
            try { colors = tile.RowColors(e.RowIndex); } catch (Exception) { return; }
            if (colors == null) return;
            if (!colors[0].IsEmpty) e.CellStyle.BackColor = colors[0];
            if (!colors[1].IsEmpty) e.CellStyle.ForeColor = colors[1];
        };
        int dragRow = -1;
        Point dragStart = Point.Empty;
        table.AllowDrop = true;
        table.MouseDown += (s, e) => { dragRow = (mainView as DevExpress.XtraGrid.Views.Tile.TileView)?.AllowDragRows == true ? RowAt(e.Location) : -1; dragStart = e.Location; };
        table.MouseMove += (s, e) =>
        {
            if (dragRow < 0 || e.Button != MouseButtons.Left) return;
            if (Math.Abs(e.X - dragStart.X) < SystemInformation.DragSize.Width && Math.Abs(e.Y - dragStart.Y) < SystemInformation.DragSize.Height) return;
            int row = dragRow;
            dragRow = -1;
            table.DoDragDrop(row, DragDropEffects.Move);
        };
        table.DragOver += (s, e) => e.Effect = e.Data.GetDataPresent(typeof(int)) ? DragDropEffects.Move : DragDropEffects.None;
        table.DragDrop += (s, e) =>
        {
            var tile = mainView as DevExpress.XtraGrid.Views.Tile.TileView;
            if (tile == null || !e.Data.GetDataPresent(typeof(int))) return;
            int from = (int)e.Data.GetData(typeof(int)), to = RowAt(table.PointToClient(new Point(e.X, e.Y)));
            if (to < 0 || !tile.MoveRow(from, to)) return;
            RefreshDataSource();
            tile.RaiseItemDrop(from, to);
        };
        table.CellClick += (s, e) => { if (e.RowIndex >= 0) mainView?.OnRowClick(e.RowIndex); };
        table.ColumnHeaderMouseClick += (s, e) =>
        {
            // A header click sorts by that column (again: the other way round), as the DevExpress grid does.
            var view = mainView as ColumnView;
            var cols = view?.GetShownColumns();
            if (cols == null || e.ColumnIndex < 0 || e.ColumnIndex >= cols.Count || !cols[e.ColumnIndex].OptionsColumn.AllowSort) return;
            var c = cols[e.ColumnIndex];
            var old = view.SortInfo.Find(x => x.Column == c);
            var order = old != null && old.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            // Any earlier sort is always replaced, and a sort is never cleared here, unlike the
            // DevExpress grid, where Shift+click adds a column to the sort and Ctrl+click removes
            // it.
            view.SortInfo.ClearAndAddRange(new[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(c, order) });
        };
            table.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) mainView?.OnRowDoubleClick(e.RowIndex); OnDoubleClick(EventArgs.Empty); };
            table.MouseDown += (s, e) => { mainView?.OnMouseDown(e); OnMouseDown(e); };
            table.MouseUp += (s, e) => { mainView?.OnMouseUp(e); OnMouseUp(e); };
            table.MouseClick += (s, e) => OnMouseClick(e);
            table.MouseMove += (s, e) => OnMouseMove(e);
            table.KeyDown += (s, e) => { mainView?.OnKeyDown(e); OnKeyDown(e); };
            Controls.Add(table);
        }
        public object DataSource { get { return dataSource; } set { if (dataSource is IBindingList o) o.ListChanged -= OnListChanged; dataSource = value; if (value is IBindingList n) n.ListChanged += OnListChanged; RefreshDataSource(); } }
        void OnListChanged(object sender, ListChangedEventArgs e) { if (updating == 0) RefreshDataSource(); }
        /// <summary>The rows of the data source as a list (empty when there is none).</summary>
        public IList GetDataList() { return (dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember ?? string.Empty) as IList) ?? new object[0]; }
        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } RefreshDataSource(); }
        }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>Reads the data source again and shows the main view's columns and rows.</summary>
        public void RefreshDataSource()
        {
            if (updating > 0) return;
            updating++;
            try
            {
                var view = mainView as ColumnView;
                view?.Reload();
                var cols = view?.GetShownColumns() ?? new List<DevExpress.XtraGrid.Columns.GridColumn>();
                table.Columns.Clear();
                foreach (var c in cols)
                {
                    DataGridViewColumn dc = c.IsImageColumn() ? (DataGridViewColumn)new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                        : c.IsCheckColumn() ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.ReadOnly = !(view?.Editable ?? false) || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || c.IsImageColumn();
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    var sort = view.SortInfo.Find(x => x.Column == c);
                    if (sort != null) dc.HeaderCell.SortGlyphDirection = sort.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
                    dc.HeaderText = c.GetCaption();
                    if (c.Width > 0) dc.Width = c.Width;
                    table.Columns.Add(dc);
                }
                table.ReadOnly = !(view?.Editable ?? false);
            table.MultiSelect = (view as DevExpress.XtraGrid.Views.Grid.GridView)?.OptionsSelection.MultiSelect ?? (view as DevExpress.XtraGrid.Views.Tile.TileView)?.OptionsSelection.MultiSelect ?? false;
                // Only data rows are shown, one table row per row handle; with grouped columns
                // DevExpress adds group rows with negative handles, which this stub never shows.
                table.RowCount = cols.Count == 0 ? 0 : (view?.RowCount ?? 0);
                if (view != null && view.FocusedRowHandle >= 0 && view.FocusedRowHandle < table.RowCount && cols.Count > 0)
                    table.CurrentCell = table.Rows[view.FocusedRowHandle].Cells[0];
                table.Invalidate();
            }
            finally { updating--; }
        }
        internal void ShowFocusedRow(int rowHandle)
        {
            if (updating > 0 || rowHandle < 0 || rowHandle >= table.RowCount || table.ColumnCount == 0) return;
            updating++;
            try { table.CurrentCell = table.Rows[rowHandle].Cells[0]; } finally { updating--; }
        }
        internal int[] GetGridSelectedRows() { var l = new List<int>(); foreach (DataGridViewRow r in table.SelectedRows) l.Add(r.Index); l.Sort(); return l.ToArray(); }
        internal void SetGridRowSelected(int rowHandle, bool selected) { if (rowHandle >= 0 && rowHandle < table.RowCount) { updating++; try { table.Rows[rowHandle].Selected = selected; } finally { updating--; } } }
        internal int RowAt(Point p) { var h = table.HitTest(p.X, p.Y); return h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader ? h.RowIndex : -1; }
        internal DevExpress.XtraGrid.Columns.GridColumn ColumnAt(Point p) { var h = table.HitTest(p.X, p.Y); var cols = (mainView as ColumnView)?.GetShownColumns(); return cols != null && h.ColumnIndex >= 0 && h.ColumnIndex < cols.Count ? cols[h.ColumnIndex] : null; }
        internal void InvalidateRows() { table.Invalidate(); }
        /// <summary>Paints the table too: on screen it covers this control, but mono's DrawToBitmap paints no child controls, and a grid drawn into a bitmap (its print) must show its rows.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!table.Visible || table.Width <= 0 || table.Height <= 0) return;
            using (var image = new Bitmap(table.Width, table.Height))
            {
                table.DrawToBitmap(image, new Rectangle(Point.Empty, table.Size));
                e.Graphics.DrawImage(image, table.Location);
            }
        }
        /// <summary>Makes the table's handle with the grid's: mono's DataGridView moves its current cell to the first row when its handle is made, which must not undo a row focused after the grid's Handle was read (as the ribbon's pickers do when they open).</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            updating++;
            try { table.Handle.ToInt64(); } finally { updating--; }
            ShowFocusedRow((mainView as ColumnView)?.FocusedRowHandle ?? -1);
        }
        public void BeginInit() { updating++; }
        public void EndInit() { if (updating > 0) updating--; RefreshDataSource(); }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        /// <summary>
        /// Neither PaintEx nor ProcessGridKey is ever raised in this stub, unlike DevExpress, which
        /// raises them while painting and on key presses in the grid.
        /// </summary>
        public event PaintExEventHandler PaintEx;
        public event System.Windows.Forms.KeyEventHandler ProcessGridKey;
        public void ForceInitialize() { RefreshDataSource(); }
        public const int NewItemRowHandle = -2147483647;
    }
}
