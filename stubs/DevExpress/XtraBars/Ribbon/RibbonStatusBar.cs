// Stand-in for DevExpress.XtraBars.Ribbon.RibbonStatusBar: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : Control
    {
        StatusStrip strip;
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; ItemLinks = new BarItemLinkCollection(this); }
        public RibbonStatusBar(RibbonControl ribbon) : this() { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        /// <summary>
        /// Item links appear only after Build replaces the StatusStrip; DevExpress updates the
        /// status bar itself as links change.
        /// </summary>
        internal void Build()
        {
            if (strip != null) Controls.Remove(strip);
            strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
            BarStrips.Fill(strip.Items, ItemLinks);
            Controls.Add(strip);
        }
    }
}
