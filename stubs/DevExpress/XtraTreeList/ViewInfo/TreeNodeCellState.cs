// Stand-in for DevExpress.XtraTreeList.ViewInfo.TreeNodeCellState: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.ViewInfo {
    [Flags]
    public enum TreeNodeCellState { Dummy = 0, Even = 1, Odd = 2, Filter = 16 }
}
