// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Ribbon {
    public class RibbonPageGroupCollection : List<RibbonPageGroup> {
        public void AddRange(RibbonPageGroup[] groups) { base.AddRange(groups); }
    }
}
