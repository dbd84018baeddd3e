// Stand-in for DevExpress.Utils.Commands.ICommandUIState: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Commands {
    public interface ICommandUIState {
        bool Enabled { get; set; }
        bool Visible { get; set; }
        bool Checked { get; set; }
        object EditValue { get; set; }
    }
}
