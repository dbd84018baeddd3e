// Stand-in for DevExpress.XtraGrid.Views.Tile.TileView: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileView : ColumnView
    {
        public TileView() { }
        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewOptionsView OptionsView { get; } = new TileViewOptionsView();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public TileViewOptionsDragDrop OptionsDragDrop { get; } = new TileViewOptionsDragDrop();
        public TileViewColumns ColumnSet { get; } = new TileViewColumns();
        public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();
        public TableDefinitionCollection<TableColumnDefinition> TileColumns { get; } = new TableDefinitionCollection<TableColumnDefinition>();
        public TableDefinitionCollection<TableRowDefinition> TileRows { get; } = new TableDefinitionCollection<TableRowDefinition>();
        public TableDefinitionCollection<TableSpan> TileSpans { get; } = new TableDefinitionCollection<TableSpan>();
        public ItemTemplateCollection Templates { get; } = new ItemTemplateCollection();
        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemDoubleClick;
        public event TileViewItemClickEventHandler ItemRightClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;
        public event TileViewCustomItemTemplateEventHandler CustomItemTemplate;
        public event ItemDropEventHandler ItemDrop;
        TileViewItem ItemOf(int rowHandle)
        {
            var item = new TileViewItem(this, rowHandle);
            // A Template that a handler sets here is ignored by this stub, while the real TileView
            // lays the tile out with it.
            CustomItemTemplate?.Invoke(this, new TileViewCustomItemTemplateEventArgs(rowHandle, Templates));
            ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(rowHandle, item));
            return item;
        }
        /// <summary>The colours ItemCustomize gives a row's tile (empty when it sets none).</summary>
        internal Color[] RowColors(int rowHandle)
        {
            if (ItemCustomize == null) return null;
            var a = ItemOf(rowHandle).AppearanceItem.Normal;
            return new[] { a.BackColor, a.ForeColor };
        }
        internal bool AllowDragRows => OptionsDragDrop.AllowDrag;
        internal void RaiseItemDrop(int prevRowHandle, int newRowHandle) { ItemDrop?.Invoke(this, new ItemDropEventArgs(prevRowHandle, newRowHandle)); }
        internal override void OnRowClick(int rowHandle) { ItemClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(this, rowHandle))); base.OnRowClick(rowHandle); }
        internal override void OnRowDoubleClick(int rowHandle) { ItemDoubleClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(this, rowHandle))); base.OnRowDoubleClick(rowHandle); }
        internal override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && GridControl != null) { int row = GridControl.RowAt(e.Location); if (row >= 0) ItemRightClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(this, row))); }
        }
        public TileViewHitInfo CalcHitInfo(Point point) { int row = GridControl?.RowAt(point) ?? -1; return new TileViewHitInfo(row < 0 ? InvalidRowHandle : row, row < 0 ? null : new TileViewItem(this, row), point); }
        public int Position { get; set; }
    }
}
