// Stand-in for DevExpress.XtraBars.Docking.DockPanelCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelCollection : List<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { base.AddRange(panels); }
    }
}
