// Stand-in for DevExpress.XtraBars.Commands.ControlCommandBarSubItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    public abstract class ControlCommandBarSubItem<TControl, TCommandId> : BarSubItem, ICommandBarItem where TCommandId : struct {
        protected abstract TCommandId CommandId { get; }
        public TControl Control { get; set; }
        void ICommandBarItem.SetControl(object control) {
            Control = (TControl)control;
            foreach(LinkPersistInfo link in LinksPersistInfo) (link.Item as ICommandBarItem)?.SetControl(control);
        }
    }
}
