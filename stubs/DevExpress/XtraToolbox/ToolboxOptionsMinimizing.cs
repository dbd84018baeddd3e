// Stand-in for DevExpress.XtraToolbox.ToolboxOptionsMinimizing: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxOptionsMinimizing
    {
        public bool AllowMinimizing { get; set; } = true;
        public int ColumnCount { get; set; }
    }
}
