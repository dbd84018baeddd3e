// Stand-in for DevExpress.XtraEditors.Controls.ScrollArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.Controls {
    public class ScrollArgs {
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int Value { get; set; }
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 1;
    }
}
