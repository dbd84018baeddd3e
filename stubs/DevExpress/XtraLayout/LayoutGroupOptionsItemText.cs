// Stand-in for DevExpress.XtraLayout.LayoutGroupOptionsItemText: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutGroupOptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
    }
}
