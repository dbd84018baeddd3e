// Stand-in for DevExpress.XtraGrid.Columns.GridColumn: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        bool visible;
        int visibleIndex = -1;
        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Showing a hidden column sets index 0 without renumbering others, unlike the grid, which
        /// puts it after the visible columns.
        /// </summary>
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; if (!value) visibleIndex = -1; } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; } }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        public string FieldNameSortGroup { get; set; }
        public FixedStyle Fixed { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
        internal bool IsImageColumn() { return ColumnEdit is RepositoryItemPictureEdit; }
        internal bool IsCheckColumn() { return ColumnEdit is RepositoryItemCheckEdit || UnboundType == DevExpress.Data.UnboundColumnType.Boolean; }
        internal string FormatValue(object value)
        {
            if (value == null) return string.Empty;
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) { var fs = DisplayFormat.FormatString; return fs.Contains("{") ? string.Format(fs, value) : value is IFormattable f ? f.ToString(fs, null) : value.ToString(); }
            if (ColumnEdit != null) return ColumnEdit.FormatEditValue(value);
            return value is DateTime d ? d.ToShortDateString() : value.ToString();
        }
        public string ToolTip { get; set; }
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
    }
}
