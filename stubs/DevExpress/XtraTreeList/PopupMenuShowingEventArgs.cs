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
    }
}
