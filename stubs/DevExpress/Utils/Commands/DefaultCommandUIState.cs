// Stand-in for DevExpress.Utils.Commands.DefaultCommandUIState: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Commands {
    public class DefaultCommandUIState : ICommandUIState {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool Checked { get; set; }
        public object EditValue { get; set; }
    }
}
