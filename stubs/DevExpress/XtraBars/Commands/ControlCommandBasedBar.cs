// Stand-in for DevExpress.XtraBars.Commands.ControlCommandBasedBar: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    public abstract class ControlCommandBasedBar<TControl, TCommandId> : Bar where TCommandId : struct {
        protected ControlCommandBasedBar() { Text = DefaultText; }
        public abstract string DefaultText { get; }
    }
}
