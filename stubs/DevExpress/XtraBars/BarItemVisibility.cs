// Stand-in for DevExpress.XtraBars.BarItemVisibility: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars {
    public enum BarItemVisibility { Always, Never }
}
