// Stand-in for DevExpress.XtraEditors.SimpleButtonImageOptions: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        /// <summary>
        /// SimpleButton here shows Image only, never SvgImage, unlike DevExpress.
        /// </summary>
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
    }
}
