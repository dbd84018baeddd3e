// Stand-in for DevExpress.XtraGrid.Views.Tile.TileViewItemElement: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemElement : TileItemElement
    {
        public GridColumn Column { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ZIndex { get; set; }
        public bool StretchHorizontal { get; set; }
        public bool StretchVertical { get; set; }
        public int AnchorElementIndex { get; set; } = -1;
        public DevExpress.Utils.AnchorAlignment AnchorAlignment { get; set; }
        public int AnchorIndent { get; set; }
        public Point AnchorOffset { get; set; }
    }
}
