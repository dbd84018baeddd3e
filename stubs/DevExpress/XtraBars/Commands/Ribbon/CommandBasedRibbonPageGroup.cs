// Stand-in for DevExpress.XtraBars.Commands.Ribbon.CommandBasedRibbonPageGroup: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands.Ribbon {
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    public abstract class CommandBasedRibbonPageGroup : RibbonPageGroup {
        protected CommandBasedRibbonPageGroup() { Text = DefaultText; }
        public abstract string DefaultText { get; }
    }
}
