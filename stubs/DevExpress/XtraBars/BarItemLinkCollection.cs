// Stand-in for DevExpress.XtraBars.BarItemLinkCollection: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars {
    public class BarItemLinkCollection : List<BarItem> {
        public new BarItem Add(BarItem item) { base.Add(item); return item; }
        public BarItem Add(BarItem item, bool beginGroup) { return Add(item); }
    }
}
