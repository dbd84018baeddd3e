// Stand-in for DevExpress.XtraTreeList.PopupMenuShowingEventArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    using DevExpress.Utils.Menu;
    public class PopupMenuShowingEventArgs : EventArgs {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, Point point) { Menu = menu; Point = point; }
        public DXPopupMenu Menu { get; set; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
}
