// Stand-in for DevExpress.XtraBars.BarSubItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    using DevExpress.XtraBars.Commands;
    public class BarSubItem : BarCustomContainerItem, IBarSubItem
    {
        public void AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); }
        void IBarSubItem.AddBarItem(BarItem item) { AddItem(item); }
        public MenuDrawMode MenuDrawMode { get; set; }
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public event EventHandler Popup;
        internal void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); }
        public DevExpress.Utils.DefaultBoolean AllowSerializeChildren { get; set; }
    }
}
