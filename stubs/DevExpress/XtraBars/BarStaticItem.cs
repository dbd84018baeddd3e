// Stand-in for DevExpress.XtraBars.BarStaticItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public int Width { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
    }
}
