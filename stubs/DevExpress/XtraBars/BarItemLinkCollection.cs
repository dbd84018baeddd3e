// Stand-in for DevExpress.XtraBars.BarItemLinkCollection: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only Add and Clear raise Changed here; inherited List methods such as Remove or Insert
    /// change the links silently, where the DevExpress collection reports every change.
    /// </summary>
    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLinkCollection() : this(null) { }
        public BarItemLinkCollection(object owner) { Owner = owner; }
        public object Owner { get; }
        public event EventHandler Changed;
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = BarItemLink.Create(item, beginGroup); base.Add(l); Changed?.Invoke(this, EventArgs.Empty); return l; }
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}
