// Stand-in for DevExpress.XtraBars.Docking.DockPanelOptions: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelOptions
    {
        public bool ShowMaximizeButton { get; set; } = true;
    }
}
