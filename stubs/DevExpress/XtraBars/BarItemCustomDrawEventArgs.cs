// Stand-in for DevExpress.XtraBars.BarItemCustomDrawEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemCustomDrawEventArgs : EventArgs
    {
        public BarItemCustomDrawEventArgs(Graphics graphics, Rectangle bounds, BarItemLink link) { Graphics = graphics; Bounds = bounds; Link = link; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public BarItemLink Link { get; }
        public bool Handled { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache => new DevExpress.Utils.Drawing.GraphicsCache(Graphics);
        public DevExpress.XtraBars.Ribbon.ViewInfo.RibbonItemViewInfo RibbonItemInfo { get; set; }
    }
}
