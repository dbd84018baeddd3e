// Stand-in for DevExpress.XtraTreeList.Internal.ExpandAnimator: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Internal {
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.ViewInfo;
    /// <summary>Runs one expand or collapse animation at a time.</summary>
    public class ExpandAnimator {
        protected virtual CollapseAnimation CreateCollapseAnimation() { return new CollapseAnimation(); }
        protected virtual ExpandAnimation CreateExpandAnimation() { return new ExpandAnimation(); }
        public ExpandAnimationBase CurrentAnimation { get; private set; }
        public bool InAnimation { get { return CurrentAnimation != null; } }
    }
}
