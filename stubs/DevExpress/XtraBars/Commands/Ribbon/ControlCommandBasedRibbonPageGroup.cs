// Stand-in for DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageGroup: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands.Ribbon {
    using DevExpress.XtraBars;
    public abstract class ControlCommandBasedRibbonPageGroup<TControl, TCommandId> : CommandBasedRibbonPageGroup where TCommandId : struct {
        protected abstract TCommandId EmptyCommandId { get; }
    }
}
