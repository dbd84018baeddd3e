// Stand-in for DevExpress.XtraBars.Ribbon.GalleryItemCustomDrawEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemCustomDrawEventArgs : EventArgs
    {
        /// <summary>
        /// Nothing sets these here, so they keep default values; DevExpress fills them for each
        /// drawn item.
        /// </summary>
        public GraphicsCache Cache { get; }
        public GalleryItem Item { get; }
        public object ItemInfo { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
}
