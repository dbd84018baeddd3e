// Stand-in for DevExpress.XtraBars.DockingProperties: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class DockingProperties
    {
        public DevExpress.XtraBars.Docking2010.Views.DockingViewStyle ViewStyle { get; set; }
    }
}
