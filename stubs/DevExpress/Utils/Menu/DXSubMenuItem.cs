// Stand-in for DevExpress.Utils.Menu.DXSubMenuItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Menu {
    public class DXSubMenuItem : DXMenuItem {
        public DXSubMenuItem() { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }
}
