// Stand-in for DevExpress.XtraBars.Ribbon.ShowPageHeadersMode: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Ribbon {
    public enum ShowPageHeadersMode { Default, Show, Hide }
}
