// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageCategory: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Ribbon {
    public class RibbonPageCategory : Component {
        public virtual string Text { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
    }
}
