// Stand-in for DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbar: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Ribbon {
    public class RibbonQuickAccessToolbar {
        public bool ShowCustomizeItem { get; set; } = true;
    }
}
