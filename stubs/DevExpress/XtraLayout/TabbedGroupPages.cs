// Stand-in for DevExpress.XtraLayout.TabbedGroupPages: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class TabbedGroupPages : List<LayoutGroup>
    {
        readonly TabbedGroup owner;
        public TabbedGroupPages(TabbedGroup owner) { this.owner = owner; }
        public new void Add(LayoutGroup page) { page.Container = owner; base.Add(page); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) if (i is LayoutGroup g) Add(g); }
    }
}
