// Stand-in for DevExpress.XtraBars.Docking.DockingOptions: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockingOptions
    {
        public int CustomResizeZoneThickness { get; set; }
        public bool FloatOnDblClick { get; set; } = true;
    }
}
