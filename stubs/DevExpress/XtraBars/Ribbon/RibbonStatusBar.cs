// Stand-in for DevExpress.XtraBars.Ribbon.RibbonStatusBar: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Ribbon {
    using DevExpress.XtraBars;
    public class RibbonStatusBar : Control {
        public RibbonStatusBar() { }
        public RibbonStatusBar(RibbonControl ribbon) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
}
