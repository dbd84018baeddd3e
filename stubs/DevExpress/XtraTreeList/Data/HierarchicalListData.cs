// Stand-in for DevExpress.XtraTreeList.Data.HierarchicalListData: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Data {
    public class HierarchicalListData : TreeListData {
        public HierarchicalListData(TreeList treeList, IList list) : base(treeList, list) { }
        protected override DataColumnInfoCollection CreateColumns() { return new HierarchicalListDataColumnInfoCollection(this); }
    }
}
