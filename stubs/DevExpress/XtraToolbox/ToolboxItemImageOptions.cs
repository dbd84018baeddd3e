// Stand-in for DevExpress.XtraToolbox.ToolboxItemImageOptions: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxItemImageOptions
    {
        public Image Image { get; set; }
    }
}
