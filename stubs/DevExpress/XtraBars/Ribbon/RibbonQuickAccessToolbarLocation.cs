// Stand-in for DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Ribbon {
    public enum RibbonQuickAccessToolbarLocation { Default, Above }
}
