// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPage: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage : Component
    {
        public RibbonPage() { }
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public int MergeOrder { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
    }
}
