// Stand-in for DevExpress.XtraBars.Commands.ControlCommandBarCreator: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Commands.Ribbon;
    /// <summary>Says which bar, ribbon page and page group a set of command items goes to, and makes them.</summary>
    public abstract class ControlCommandBarCreator {
        public abstract Type SupportedBarType { get; }
        public abstract Bar CreateBar();
        public abstract Type SupportedRibbonPageType { get; }
        public abstract CommandBasedRibbonPage CreateRibbonPageInstance();
        public abstract Type SupportedRibbonPageGroupType { get; }
        public abstract CommandBasedRibbonPageGroup CreateRibbonPageGroupInstance();
        public abstract CommandBasedBarItemBuilder CreateBarItemBuilder();
    }
}
