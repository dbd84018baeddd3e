// Stand-in for DevExpress.XtraTreeList.TreeListHitTest: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    using DevExpress.XtraTreeList.Internal;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.ViewInfo;
    public class TreeListHitTest : ITreeListHitTest {
        public Point MousePoint { get; set; }
        public TreeListNode Node { get; set; }
        public RowInfo RowInfo { get; set; }
    }
}
