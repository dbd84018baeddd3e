// Stand-in for DevExpress.XtraBars.Ribbon.GalleryItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public GalleryItem() { }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public BarItemAppearances AppearanceCaption { get; } = new BarItemAppearances();
    }
}
