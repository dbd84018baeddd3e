// Stand-in for DevExpress.XtraLayout.LayoutGroupItemCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        readonly LayoutGroup owner;
        public LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
        public new void Add(BaseLayoutItem item) { item.Parent = owner; item.Container = owner; base.Add(item); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }
}
