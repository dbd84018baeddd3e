// Stand-in for DevExpress.XtraTreeList.Data.HierarchicalListDataColumnInfoCollection: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Data {
    public class HierarchicalListDataColumnInfoCollection : DataColumnInfoCollection {
        public HierarchicalListDataColumnInfoCollection(HierarchicalListData data) : base(data) { }
    }
}
