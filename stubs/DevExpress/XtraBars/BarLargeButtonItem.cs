// Stand-in for DevExpress.XtraBars.BarLargeButtonItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarLargeButtonItem : BarButtonItem
    {
        public System.Drawing.Size MinSize { get; set; }
    }
}
