// Stand-in for DevExpress.XtraBars.Ribbon.InDropDownGallery: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class InDropDownGallery
    {
        public Size ImageSize { get; set; }
        public DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode ItemCheckMode { get; set; }
        public bool ShowItemText { get; set; }
    }
}
