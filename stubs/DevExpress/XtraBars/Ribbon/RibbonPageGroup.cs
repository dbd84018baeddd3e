// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageGroup: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Ribbon {
    public class RibbonPageGroup : Component {
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public virtual string Text { get; set; }
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool Visible { get; set; } = true;
        public int MergeOrder { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
    }
}
