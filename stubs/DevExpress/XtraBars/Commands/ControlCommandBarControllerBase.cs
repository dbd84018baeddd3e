// Stand-in for DevExpress.XtraBars.Commands.ControlCommandBarControllerBase: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    public abstract class ControlCommandBarControllerBase<TControl, TCommandId> : Component where TCommandId : struct {
        public TControl Control { get; set; }
        public List<BarItem> BarItems { get; } = new List<BarItem>();
        public void AddBarItem(BarItem item) {
            BarItems.Add(item);
            (item as ICommandBarItem)?.SetControl(Control);
        }
    }
}
