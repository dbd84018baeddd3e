// Stand-in for DevExpress.XtraToolbox.ToolboxGroup: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxGroup
    {
        public ToolboxGroup() { }
        public string Caption { get; set; }
        public ToolboxItemCollection Items { get; } = new ToolboxItemCollection();
        public string Name { get; set; }
    }
}
