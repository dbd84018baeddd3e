// Stand-in for DevExpress.XtraBars.Docking.DockingEventHandler: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public delegate void DockingEventHandler(object sender, DockingEventArgs e);
}
