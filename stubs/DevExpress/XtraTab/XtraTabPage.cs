// Stand-in for DevExpress.XtraTab.XtraTabPage: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public bool AllowTouchScroll { get; set; }
    }
}
