// Stand-in for DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands.Ribbon {
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    public abstract class ControlCommandBasedRibbonPageCategory<TControl, TCommandId> : RibbonPageCategory where TCommandId : struct {
        protected ControlCommandBasedRibbonPageCategory() { Text = DefaultText; }
        public abstract string DefaultText { get; }
        protected abstract TCommandId EmptyCommandId { get; }
    }
}
