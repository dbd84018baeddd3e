// Stand-in for DevExpress.XtraBars.Commands.ControlCommandBarButtonItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    using DevExpress.Utils.Commands;
    public abstract class ControlCommandBarButtonItem<TControl, TCommandId> : BarButtonItem, ICommandBarItem where TCommandId : struct {
        protected abstract TCommandId CommandId { get; }
        public TControl Control { get; set; }
        void ICommandBarItem.SetControl(object control) { Control = (TControl)control; }
        /// <summary>
        /// Unlike the library, no caption, image or enabled state comes from the command.
        /// </summary>
        protected override void OnClick(BarItemLink link) { (Control as ICommandAwareControl<TCommandId>)?.CreateCommand(CommandId)?.Execute(); base.OnClick(link); }
    }
}
