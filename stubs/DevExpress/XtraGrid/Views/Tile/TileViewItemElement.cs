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
    public class TileViewItemElement
    {
        public TileViewColumn Column { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileItemElementAppearances Appearance { get; } = new TileItemElementAppearances();
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ZIndex { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public int MaxWidth { get; set; }
        public bool StretchHorizontal { get; set; }
        public bool StretchVertical { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool ImageVisible { get; set; } = true;
        public Point TextLocation { get; set; }
        public int AnchorElementIndex { get; set; } = -1;
        public DevExpress.Utils.AnchorAlignment AnchorAlignment { get; set; }
        public int AnchorIndent { get; set; }
        public Point AnchorOffset { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
    }
}
