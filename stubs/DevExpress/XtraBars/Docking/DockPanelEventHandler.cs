// Stand-in for DevExpress.XtraBars.Docking.DockPanelEventHandler: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
}
