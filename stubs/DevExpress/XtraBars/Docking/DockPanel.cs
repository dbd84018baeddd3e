// Stand-in for DevExpress.XtraBars.Docking.DockPanel: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Docking {
    public class DockPanel : Panel {
        public DockManager DockManager { get; set; }
    }
}
