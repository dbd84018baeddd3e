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
        /// <summary>
        /// Graphics and Bounds are never set in this stub, so they stay null and empty, unlike
        /// DevExpress, which passes the surface and area to draw on.
        /// </summary>
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache => new DevExpress.Utils.Drawing.GraphicsCache(Graphics);
        public DevExpress.XtraBars.Ribbon.ViewInfo.RibbonItemViewInfo RibbonItemInfo { get; set; }
    }
}
