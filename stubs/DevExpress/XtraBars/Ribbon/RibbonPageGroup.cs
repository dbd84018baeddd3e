// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageGroup: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); }
        public string Name { get; set; }
        /// <summary>
        /// Never shown here, where only a separator marks each group; DevExpress draws a caption
        /// for each group.
        /// </summary>
        public virtual string Text { get; set; }
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }
        public int MergeOrder { get; set; }
    }
}
