// Stand-in for DevExpress.XtraTreeList.ViewInfo.TreeListEmbeddedLookAndFeel: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.ViewInfo {
    using DevExpress.LookAndFeel;
    public class TreeListEmbeddedLookAndFeel : UserLookAndFeel {
        public TreeListEmbeddedLookAndFeel(TreeList treeList) : base(treeList) { ParentLookAndFeel = treeList?.LookAndFeel; }
    }
}
