// Stand-in for DevExpress.XtraBars.LinksInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars {
    public class LinksInfo : List<LinkPersistInfo> {
        public void AddRange(LinkPersistInfo[] links) { base.AddRange(links); }
    }
}
