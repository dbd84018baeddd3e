// Stand-in for DevExpress.XtraTreeList.TreeListOptionsPrint: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    public class TreeListOptionsPrint : BaseTreeListOptions {
        public bool UsePrintStyles { get; set; } = true;
    }
}
