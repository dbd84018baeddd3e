// Stand-in for DevExpress.Utils.Commands.Command: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Commands {
    /// <summary>A user command: a caption, a description, and Execute, which updates a UI state and then runs the command.</summary>
    public abstract class Command {
        public abstract string MenuCaption { get; }
        public abstract string Description { get; }
        public virtual string ImageName { get { return string.Empty; } }
        public virtual ICommandUIState CreateDefaultCommandUIState() { return new DefaultCommandUIState(); }
        public virtual void UpdateUIState(ICommandUIState state) { }
        public abstract void ForceExecute(ICommandUIState state);
        public void Execute() {
            ICommandUIState state = CreateDefaultCommandUIState();
            UpdateUIState(state);
            if(state.Enabled && state.Visible) ForceExecute(state);
        }
    }
}
