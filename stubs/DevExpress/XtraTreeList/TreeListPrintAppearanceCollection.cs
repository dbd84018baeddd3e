// Stand-in for DevExpress.XtraTreeList.TreeListPrintAppearanceCollection: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    public class TreeListPrintAppearanceCollection : TreeListAppearanceCollection {
        public TreeListPrintAppearanceCollection(TreeList treeList) : base(treeList) { }
    }
}
