// Stand-in for DevExpress.XtraTreeList.TreeListRowState: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    [Flags]
    public enum TreeListRowState { None = 0, HasFocus = 4 }
}
