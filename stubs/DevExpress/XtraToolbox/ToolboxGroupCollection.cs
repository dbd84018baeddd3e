// Stand-in for DevExpress.XtraToolbox.ToolboxGroupCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxGroupCollection : List<ToolboxGroup>
    {
        public event EventHandler Changed;
        public new void Add(ToolboxGroup group) { group.Items.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); base.Add(group); Changed?.Invoke(this, EventArgs.Empty); }
    }
}
