// Stand-in for DevExpress.Utils.Menu.DXMenuItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Menu {
    public class DXMenuItem {
        public DXMenuItem() { }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }
}
