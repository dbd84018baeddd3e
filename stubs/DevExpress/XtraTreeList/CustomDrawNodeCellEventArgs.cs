// Stand-in for DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    /// <summary>
    /// Carries no members in this stub, unlike DevExpress, whose arguments describe the cell being
    /// drawn.
    /// </summary>
    public class CustomDrawNodeCellEventArgs : EventArgs {
    }
}
