// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView() { }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ViewPrintOptionsBase OptionsPrint { get; } = new ViewPrintOptionsBase();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsClipboard OptionsClipboard { get; } = new ColumnViewOptionsClipboard();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        public string PreviewFieldName { get; set; }
        public int PreviewIndent { get; set; }
        public int LevelIndent { get; set; }
        public int GroupRowHeight { get; set; }
        public string GroupFormat { get; set; }
        public int FooterPanelHeight { get; set; }
        public int FixedLineWidth { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int RowHeight { get; set; }
        public int ViewCaptionHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public event GroupLevelStyleEventHandler GroupLevelStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event InitNewRowEventHandler InitNewRow;
        public event ClipboardRowPastingEventHandler ClipboardRowPasting;
        public event RowClickEventHandler RowClick;
        internal override void OnRowClick(int rowHandle) { RowClick?.Invoke(this, new RowClickEventArgs(rowHandle)); base.OnRowClick(rowHandle); }
        internal override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || GridControl == null) return;
            var hit = CalcHitInfo(e.Location);
            var args = new PopupMenuShowingEventArgs(hit, e.Location);
            PopupMenuShowing?.Invoke(this, args);
        }
        public ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            int row = GridControl?.RowAt(point) ?? -1;
            return new ViewInfo.GridHitInfo(row < 0 ? InvalidRowHandle : row, GridControl?.ColumnAt(point), point);
        }
        /// <summary>
        /// Always true and does nothing here, while DevExpress saves the active editor's value
        /// first.
        /// </summary>
        public bool PostEditor() { return true; }
        /// <summary>
        /// Always true here without validating or saving the row, unlike DevExpress.
        /// </summary>
        public bool UpdateCurrentRow() { return true; }
        public int GroupCount { get; set; }
        public string NewItemRowText { get; set; }
        public void PasteFromClipboard() { if (!Clipboard.ContainsText()) return; var cols = GetShownColumns(); int h = FocusedRowHandle; foreach (var line in Clipboard.GetText().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)) { if (!IsValidRowHandle(h)) break; var e = new ClipboardRowPastingEventArgs { RowHandle = h }; var cells = line.Split('\t'); for (int i = 0; i < cells.Length && i < cols.Count; i++) e.Values[cols[i]] = cells[i]; ClipboardRowPasting?.Invoke(this, e); if (!e.Cancel) foreach (var kv in e.Values) SetRowCellValue(h, (DevExpress.XtraGrid.Columns.GridColumn)kv.Key, kv.Value); h++; } }
        /// <summary>
        /// Pairs every shown column with each selected row, even in cell-select mode, where
        /// DevExpress gives only the selected cells.
        /// </summary>
        public GridCell[] GetSelectedCells() { var l = new List<GridCell>(); var cols = GetShownColumns(); foreach (var h in GetSelectedRows()) foreach (var c in cols) l.Add(new GridCell(h, c)); return l.ToArray(); }
        /// <summary>
        /// Empty here, while DevExpress opens the Customization Form.
        /// </summary>
        public void ShowCustomization() { }
        public void HideCustomization() { }
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        /// <summary>
        /// Builds a fresh object holding only the first shown column, not the view's actual layout.
        /// </summary>
        public ViewInfo.GridViewInfo GetViewInfo() { var i = new ViewInfo.GridViewInfo(); var cols = GetShownColumns(); i.ColumnsInfo.FirstColumnInfo = cols.Count > 0 ? new ViewInfo.GridColumnInfoArgs(cols[0]) : null; return i; }
    }
}
