// Stand-in for DevExpress.XtraTreeList.ViewInfo.PaintLink: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.ViewInfo {
    using DevExpress.LookAndFeel;
    public class PaintLink {
        public PaintLink(UserLookAndFeel lookAndFeel) { LookAndFeel = lookAndFeel; }
        public UserLookAndFeel LookAndFeel { get; }
    }
}
