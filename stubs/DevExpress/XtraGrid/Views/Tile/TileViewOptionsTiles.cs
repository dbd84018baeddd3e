// Stand-in for DevExpress.XtraGrid.Views.Tile.TileViewOptionsTiles: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewOptionsTiles
    {
        public bool AllowItemHover { get; set; }
        public bool AllowPressAnimation { get; set; } = true;
        public HighlightFocusedTileStyle HighlightFocusedTileStyle { get; set; }
        public bool HighlightFocusedTileOnGridLoad { get; set; }
        public Size ItemSize { get; set; } = new Size(248, 124);
        public Orientation Orientation { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public DevExpress.Utils.VertAlignment VerticalContentAlignment { get; set; }
        public DevExpress.Utils.HorzAlignment HorizontalContentAlignment { get; set; }
        public Padding ItemPadding { get; set; }
        public Padding Padding { get; set; }
        public int IndentBetweenItems { get; set; }
        public int IndentBetweenGroups { get; set; }
        public bool ShowGroupText { get; set; } = true;
        /// <summary>
        /// LayoutMode starts as List here, because this stub enum has only that member. In
        /// DevExpress, TileViewLayoutMode also has Default and Kanban members, and the default is
        /// Default.
        /// </summary>
        public TileViewLayoutMode LayoutMode { get; set; }
        public System.Windows.Forms.Padding GroupTextPadding { get; set; }
    }
}
