// Stand-in for DevExpress.XtraEditors.TileItemElement: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class TileItemElement
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileItemElementAppearances Appearance { get; } = new TileItemElementAppearances();
        public int Height { get; set; }
        public int Width { get; set; }
        public int MaxWidth { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool ImageVisible { get; set; } = true;
        public Point TextLocation { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
    }
}
