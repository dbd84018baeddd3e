// Stand-in for DevExpress.Utils.ControlExtensions: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public static class ControlExtensions {
        public static bool FormIsCreated(this Control control) {
            Form form = control?.FindForm();
            return form != null && form.IsHandleCreated;
        }
    }
}
