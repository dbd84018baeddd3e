// Stand-in for DevExpress.XtraBars.Commands.ControlCommandBarCheckItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    using DevExpress.Utils.Commands;
    public abstract class ControlCommandBarCheckItem<TControl, TCommandId> : BarCheckItem, ICommandBarItem where TCommandId : struct {
        protected abstract TCommandId CommandId { get; }
        public TControl Control { get; set; }
        void ICommandBarItem.SetControl(object control) { Control = (TControl)control; }
        /// <summary>Runs the command with the check state before the click, then takes the state the command leaves.</summary>
        protected override void OnClick(BarItemLink link) {
            Command command = (Control as ICommandAwareControl<TCommandId>)?.CreateCommand(CommandId);
            if(command == null) { base.OnClick(link); return; }
            var state = new DefaultCommandUIState { Checked = Checked };
            command.ForceExecute(state);
            command.UpdateUIState(state);
            Checked = state.Checked;
        }
    }
}
