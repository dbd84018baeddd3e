// Stand-in for DevExpress.XtraTreeList.ViewInfo.RowInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.ViewInfo {
    using DevExpress.Utils;
    using DevExpress.XtraTreeList.Nodes;
    public class RowInfo {
        public RowInfo(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public Rectangle Bounds { get; set; }
        public TreeListRowState RowState { get; set; }
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
        public int VisibleIndex { get; set; }
    public int Level { get; set; }
    public TreeNodeCellState CellState { get; set; }
    }
}
