// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Rows of the grid's data source in the order of SortInfo; a row handle is a position in that order.</summary>
    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = -2147483648;
        List<int> order = new List<int>();
        IList list = new object[0];
        int focused = InvalidRowHandle;
        readonly HashSet<int> selected = new HashSet<int>();
        protected ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        /// <summary>
        /// Always false in this stub, so the shown table stays read-only unless a derived view
        /// overrides it; a DevExpress view is editable by default, following
        /// OptionsBehavior.Editable.
        /// </summary>
        public override bool Editable => false;
        PropertyDescriptorCollection itemProperties;
        internal void Reload()
        {
            var focusedRow = IsValidRowHandle(focused) && order[focused] < list.Count ? list[order[focused]] : null;
            list = GridControl?.GetDataList() ?? new object[0];
            itemProperties = (list as ITypedList)?.GetItemProperties(null);
            if (Columns.Count == 0 && GridControl?.DataSource != null)
                foreach (PropertyDescriptor p in itemProperties ?? TypeDescriptor.GetProperties(ListBindingHelper.GetListItemType(list)))
                    if (p.IsBrowsable) Columns.AddVisible(p.Name, p.DisplayName);
            order = new List<int>();
            for (int i = 0; i < list.Count; i++) order.Add(i);
            var sorts = new List<GridColumnSortInfo>();
            // Grouped columns only lead the sort here; DevExpress also inserts group rows with
            // negative handles, so its RowCount and row handles differ from this stub's once
            // columns are grouped.
            var grouped = Columns.FindAll(c => c.GroupIndex >= 0);
            grouped.Sort((a, b) => a.GroupIndex.CompareTo(b.GroupIndex));
            foreach (var g in grouped) sorts.Add(new GridColumnSortInfo(g, g.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? g.SortOrder : DevExpress.Data.ColumnSortOrder.Ascending));
            foreach (var si in SortInfo) if (!sorts.Exists(x => x.Column == si.Column)) sorts.Add(si);
            foreach (var c in Columns) if (c.SortOrder != DevExpress.Data.ColumnSortOrder.None && !sorts.Exists(s => s.Column == c)) sorts.Add(new GridColumnSortInfo(c, c.SortOrder));
            if (sorts.Count > 0)
            {
                var keyed = order.ToArray();
                Array.Sort(keyed, (a, b) =>
                {
                    foreach (var s in sorts)
                    {
                        int r;
                        if (CustomColumnSort != null && s.Column.SortMode == ColumnSortMode.Custom)
                        {
                            var e = new CustomColumnSortEventArgs(s.Column, GetListValue(a, s.Column), GetListValue(b, s.Column), a, b);
                            CustomColumnSort(this, e);
                            r = e.Handled ? e.Result : Comparer.Default.Compare(e.Value1, e.Value2);
                        }
                        else if (s.Column.SortMode == ColumnSortMode.DisplayText) r = string.Compare(FormatValue(a, s.Column), FormatValue(b, s.Column), StringComparison.CurrentCulture);
                        else r = CompareValues(GetListValue(a, s.Column), GetListValue(b, s.Column));
                        if (r != 0) return s.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.CompareTo(b);
                });
                order = new List<int>(keyed);
            }
            selected.RemoveWhere(h => h >= order.Count);
            int keep = focusedRow == null ? -1 : order.FindIndex(i => ReferenceEquals(list[i], focusedRow));
            if (order.Count == 0) SetFocused(InvalidRowHandle);
            else if (keep >= 0) SetFocused(keep);
            else if (focused < 0 || focused >= order.Count) SetFocused(0);
        }
        static int CompareValues(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            try { return Comparer.Default.Compare(a, b); } catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }
        internal List<GridColumn> GetShownColumns() { var l = Columns.FindAll(c => c.Visible); l.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex)); return l; }
        public int RowCount => order.Count;
        /// <summary>Moves a row's object in the data source list to the place of another row.</summary>
        internal bool MoveRow(int fromHandle, int toHandle)
        {
            if (!IsValidRowHandle(fromHandle) || !IsValidRowHandle(toHandle) || fromHandle == toHandle || list.IsReadOnly || list.IsFixedSize) return false;
            int from = order[fromHandle], to = order[toHandle];
            var row = list[from];
            list.RemoveAt(from);
            list.Insert(to, row);
            return true;
        }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < order.Count; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? order[rowHandle] : -1; }
        public int GetRowHandle(int dataSourceIndex) { int i = order.IndexOf(dataSourceIndex); return i < 0 ? InvalidRowHandle : i; }
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[order[rowHandle]] : null; }
        public object GetFocusedRow() { return GetRow(focused); }
        public int FocusedRowHandle { get { return focused; } set { if (IsValidRowHandle(value) || value == InvalidRowHandle) { SetFocused(value); GridControl?.ShowFocusedRow(value); } } }
        void SetFocused(int value)
        {
            if (focused == value) return;
            int old = focused;
            focused = value;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, value));
        }
        internal void SetFocusedRowFromGrid(int rowHandle) { SetFocused(rowHandle); }
        internal void OnGridSelectionChanged()
        {
            selected.Clear();
            if (GridControl != null) foreach (var h in GridControl.GetGridSelectedRows()) selected.Add(h);
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
        }
        public int[] GetSelectedRows()
        {
            var l = new List<int>(selected);
            if (l.Count == 0 && IsValidRowHandle(focused)) l.Add(focused);
            l.Sort();
            return l.ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>
        /// No SelectionChanged is raised here, since the table's selection change is muted while
        /// updating; DevExpress raises SelectionChanged when SelectRow selects a row.
        /// </summary>
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) { selected.Add(rowHandle); GridControl?.SetGridRowSelected(rowHandle, true); } }
        public void RefreshRow(int rowHandle) { GridControl?.InvalidateRows(); }
        public void FocusInvalidRow() { FocusedRowHandle = InvalidRowHandle; }
        public void MoveBy(int delta) { if (order.Count > 0) FocusedRowHandle = Math.Max(0, Math.Min(order.Count - 1, focused + delta)); }
        object GetListValue(int listIndex, GridColumn column)
        {
            if (listIndex < 0 || listIndex >= list.Count || column == null) return null;
            var row = list[listIndex];
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound || CustomUnboundColumnData != null && !HasProperty(row, column.FieldName))
            {
                var e = new CustomColumnDataEventArgs(column, listIndex, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return GetMemberValue(row, column.FieldName);
        }
        bool HasProperty(object row, string name) { return row != null && !string.IsNullOrEmpty(name) && (itemProperties?[name] ?? TypeDescriptor.GetProperties(row)[name]) != null; }
        internal object GetMemberValue(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            if (row is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(name) ? (drv[name] is DBNull ? null : drv[name]) : null;
            return (itemProperties?[name] ?? TypeDescriptor.GetProperties(row)[name])?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return IsValidRowHandle(rowHandle) ? GetListValue(order[rowHandle], column) : null; }
        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            var row = list[order[rowHandle]];
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound) { CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, order[rowHandle], row, value, false)); }
            else { var p = TypeDescriptor.GetProperties(row)[column.FieldName]; if (p != null && !p.IsReadOnly) p.SetValue(row, value); }
            RefreshRow(rowHandle);
        }
        string FormatValue(int listIndex, GridColumn column) { return column.FormatValue(GetListValue(listIndex, column)); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (!IsValidRowHandle(rowHandle)) return string.Empty;
            var value = GetListValue(order[rowHandle], column);
            var e = new CustomColumnDisplayTextEventArgs(column, value, column.FormatValue(value), rowHandle, order[rowHandle]);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
        internal object GetCellValueForDisplay(int rowHandle, int shownColumn)
        {
            var cols = GetShownColumns();
            if (shownColumn < 0 || shownColumn >= cols.Count) return null;
            var c = cols[shownColumn];
            if (c.IsImageColumn()) return DevExpress.XtraEditors.PictureEdit.ToImage(GetRowCellValue(rowHandle, c));
            if (c.IsCheckColumn()) return GetRowCellValue(rowHandle, c) is bool b && b;
            return GetRowCellDisplayText(rowHandle, c);
        }
        public GridColumn FocusedColumn { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridOptionsFind OptionsFind { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsFind();
        /// <summary>Writes a value typed into the shown table back to the row, converted to the field's type.</summary>
        internal void SetCellValueFromGrid(int rowHandle, int shownColumn, object value)
        {
            var cols = GetShownColumns();
            if (shownColumn < 0 || shownColumn >= cols.Count || !IsValidRowHandle(rowHandle)) return;
            var c = cols[shownColumn];
            var p = TypeDescriptor.GetProperties(list[order[rowHandle]])[c.FieldName ?? string.Empty];
            if (p != null && value != null && !p.PropertyType.IsInstanceOfType(value))
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                try { value = string.IsNullOrEmpty(value as string) && t != typeof(string) ? null : TypeDescriptor.GetConverter(t).ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value); }
                catch (Exception) { return; }
            }
            SetRowCellValue(rowHandle, c, value);
        }
        public object DataSource => GridControl?.DataSource;
        public void DeleteSelectedRows() { var rows = GetSelectedRows(); var l = list; var items = new List<object>(); foreach (var h in rows) items.Add(GetRow(h)); foreach (var o in items) if (o != null && !l.IsReadOnly && !l.IsFixedSize) l.Remove(o); selected.Clear(); GridControl?.RefreshDataSource(); }
        public void MoveNext() { MoveBy(1); }
        public int LocateByValue(string fieldName, object value) { for (int h = 0; h < order.Count; h++) { var v = GetRowCellValue(h, fieldName); if (Equals(v, value) || v != null && value != null && v.ToString() == value.ToString()) return h; } return InvalidRowHandle; }
        public void MakeRowVisible(int rowHandle) { GridControl?.ShowFocusedRow(rowHandle); }
        /// <summary>
        /// Copies only the cells' display texts, with no header line, and reads no OptionsClipboard
        /// setting; DevExpress by default copies the column captions as a first line too.
        /// </summary>
        public void CopyToClipboard() { var sb = new System.Text.StringBuilder(); var cols = GetShownColumns(); foreach (var h in GetSelectedRows()) { var cells = new List<string>(); foreach (var c in cols) cells.Add(GetRowCellDisplayText(h, c)); sb.AppendLine(string.Join("\t", cells)); } if (sb.Length > 0) Clipboard.SetText(sb.ToString()); }
    }
}
