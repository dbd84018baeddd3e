// Stand-in for DevExpress.XtraToolbox.ToolboxDragItemMoveEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxDragItemMoveEventArgs : EventArgs
    {
        public ToolboxDragItemMoveEventArgs(ToolboxItem item) { Item = item; }
        public ToolboxItem Item { get; }
        public Point Location { get; set; }
        public DragDropEffects DragDropEffects { get; set; }
    }
}
