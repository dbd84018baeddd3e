// Stand-in for DevExpress.XtraEditors.RangeControlRangeEventArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors {
    public class RangeControlRangeEventArgs : EventArgs {
        public RangeControlRange Range { get; set; }
    }
}
