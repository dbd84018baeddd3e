// Stand-in for DevExpress.XtraTreeList.Columns.TreeListColumn: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Columns {
    public class TreeListColumn : Component {
        public string FieldName { get; set; }
    }
}
