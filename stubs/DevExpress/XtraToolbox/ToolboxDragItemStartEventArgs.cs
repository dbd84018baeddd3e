// Stand-in for DevExpress.XtraToolbox.ToolboxDragItemStartEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxDragItemStartEventArgs : CancelEventArgs
    {
        public ToolboxDragItemStartEventArgs(ToolboxItem item) { Item = item; }
        public ToolboxItem Item { get; }
        public Image Image { get; set; }
    }
}
