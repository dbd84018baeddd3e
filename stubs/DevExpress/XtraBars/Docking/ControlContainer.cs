// Stand-in for DevExpress.XtraBars.Docking.ControlContainer: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
        public DockPanel Panel { get { return Parent as DockPanel; } }
    }
}
