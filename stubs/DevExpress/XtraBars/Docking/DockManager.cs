// Stand-in for DevExpress.XtraBars.Docking.DockManager: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Docking {
    public class DockManager : Component {
        public ContainerControl Form { get; set; }
    }
}
