// Stand-in for DevExpress.XtraToolbox.ToolboxItemCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxItemCollection : List<ToolboxItem>
    {
        public event EventHandler Changed;
        public new void Add(ToolboxItem item) { base.Add(item); Changed?.Invoke(this, EventArgs.Empty); }
        public new bool Remove(ToolboxItem item) { var r = base.Remove(item); Changed?.Invoke(this, EventArgs.Empty); return r; }
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}
