// Stand-in for DevExpress.XtraEditors.TileItemElementImageOptions: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TileItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size SvgImageSize { get; set; }
        public Image Image { get; set; }
        public DevExpress.Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public TileItemElementImageBorderMode ImageBorder { get; set; }
    }
}
