// Stand-in for DevExpress.XtraTreeList.TreeListFilteringService: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    public class TreeListFilteringService {
        public TreeListFilteringService(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
    }
}
