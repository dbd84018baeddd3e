// Stand-in for DevExpress.XtraEditors.RangeControlRange: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors {
    public class RangeControlRange {
        public RangeControlRange() { }
        public RangeControlRange(object minimum, object maximum) { Minimum = minimum; Maximum = maximum; }
        public object Minimum { get; set; }
        public object Maximum { get; set; }
    }
}
