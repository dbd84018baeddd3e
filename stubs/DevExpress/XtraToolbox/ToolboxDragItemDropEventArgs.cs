// Stand-in for DevExpress.XtraToolbox.ToolboxDragItemDropEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxDragItemDropEventArgs : EventArgs
    {
        public ToolboxDragItemDropEventArgs(ToolboxItem item, Control target) { Item = item; Target = target; }
        public ToolboxItem Item { get; }
        public Control Target { get; }
    }
}
