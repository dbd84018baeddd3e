// Stand-in for DevExpress.XtraBars.StandaloneBarDockControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class StandaloneBarDockControl : BarDockControl
    {
        public StandaloneBarDockControl() { DockStyle = BarDockStyle.Standalone; }
    }
}
