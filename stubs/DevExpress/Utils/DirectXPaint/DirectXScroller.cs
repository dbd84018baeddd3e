// Stand-in for DevExpress.Utils.DirectXPaint.DirectXScroller: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.DirectXPaint {
    public class DirectXScroller {
        public Point Offset { get; set; }
        public Rectangle ScrollableBounds { get; set; }
        public Rectangle InvalidateRect { get; set; }
        public Rectangle ExtraDirtyRect { get; set; }
    }
}
