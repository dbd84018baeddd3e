// Stand-in for DevExpress.XtraToolbox.ToolboxOptionsView: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxOptionsView
    {
        public int ColumnCount { get; set; } = 1;
        public int ImageToTextDistance { get; set; }
        public ToolboxItemViewMode ItemViewMode { get; set; }
        public bool ShowMenuButton { get; set; } = true;
        public bool ShowSearchPanel { get; set; } = true;
        public bool ShowToolboxCaption { get; set; } = true;
    }
}
