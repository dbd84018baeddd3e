// Stand-in for DevExpress.XtraBars.Docking.DockingEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockingEventArgs : DockPanelEventArgs
    {
        public DockingEventArgs(DockPanel panel) : base(panel) { }
        public bool Cancel { get; set; }
    }
}
