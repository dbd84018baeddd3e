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
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
    }
}
