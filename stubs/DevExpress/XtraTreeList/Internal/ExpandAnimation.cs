// Stand-in for DevExpress.XtraTreeList.Internal.ExpandAnimation: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Internal {
    public class ExpandAnimation : ExpandAnimationBase {
        public override void Draw(DevExpress.Utils.Drawing.GraphicsCache cache) { }
    }
}
