// Stand-in for DevExpress.XtraBars.BarSubItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars {
    using DevExpress.XtraBars.Commands;
    public class BarSubItem : BarCustomContainerItem, IBarSubItem {
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        void IBarSubItem.AddBarItem(BarItem item) { AddItem(item); }
        public event EventHandler Popup;
        internal void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); }
        public DevExpress.Utils.DefaultBoolean AllowSerializeChildren { get; set; }
    }
}
