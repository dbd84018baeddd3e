// Stand-in for DevExpress.XtraBars.BarSubItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(null); }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public event EventHandler Popup;
        internal void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); }
        public DevExpress.Utils.DefaultBoolean AllowSerializeChildren { get; set; }
    }
}
