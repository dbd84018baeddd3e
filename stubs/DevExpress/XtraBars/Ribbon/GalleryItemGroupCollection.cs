// Stand-in for DevExpress.XtraBars.Ribbon.GalleryItemGroupCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroupCollection : List<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { base.AddRange(groups); }
    }
}
