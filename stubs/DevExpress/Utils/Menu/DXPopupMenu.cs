// Stand-in for DevExpress.Utils.Menu.DXPopupMenu: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Menu {
    using DevExpress.Utils.DPI;
    /// <summary>A popup menu shown through a WinForms context menu.</summary>
    public class DXPopupMenu : DXSubMenuItem, IDisposable {
        ScaleHelper scaleHelper;
        public DXPopupMenu() { }
        public DXPopupMenu(ScaleHelper scaleHelper) { this.scaleHelper = scaleHelper; }
        public void EnsureMenuDPI(ScaleHelper scaleHelper) { this.scaleHelper = scaleHelper; }
        /// <summary>
        /// Only top-level items are shown, in a WinForms ContextMenuStrip; DevExpress also opens
        /// nested sub menus.
        /// </summary>
        public void ShowPopup(Control control, Point position) {
            var menu = new ContextMenuStrip();
            foreach(DXMenuItem item in Items) {
                var current = item;
                menu.Items.Add(new ToolStripMenuItem(item.Caption, null, (s, e) => current.PerformClick()) { Enabled = item.Enabled });
            }
            menu.Show(control, position);
        }
        public void Dispose() { Items.Clear(); }
    }
}
