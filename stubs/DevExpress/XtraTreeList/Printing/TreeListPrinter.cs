// Stand-in for DevExpress.XtraTreeList.Printing.TreeListPrinter: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Printing {
    public class TreeListPrinter {
        TreeListPrintAppearanceCollection printAppearance;
        public TreeListPrinter(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
        public TreeListPrintAppearanceCollection PrintAppearance { get { return printAppearance ?? (printAppearance = CreatePrintAppearance(TreeList)); } }
        protected virtual TreeListPrintAppearanceCollection CreatePrintAppearance(TreeList treeList) { return new TreeListPrintAppearanceCollection(treeList); }
    }
}
