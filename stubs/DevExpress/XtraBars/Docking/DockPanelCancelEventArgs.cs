// Stand-in for DevExpress.XtraBars.Docking.DockPanelCancelEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Lacks the Cancel property of the DevExpress class, so this cannot cancel anything.
    /// </summary>
    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel) { }
    }
}
