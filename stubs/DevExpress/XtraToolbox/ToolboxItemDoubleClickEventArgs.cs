// Stand-in for DevExpress.XtraToolbox.ToolboxItemDoubleClickEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxItemDoubleClickEventArgs : EventArgs
    {
        public ToolboxItemDoubleClickEventArgs(ToolboxItem item) { Item = item; }
        public ToolboxItem Item { get; }
    }
}
