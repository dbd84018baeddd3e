// Stand-in for DevExpress.Utils.SuperToolTip: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public class SuperToolTip {
        public List<object> Items { get; } = new List<object>();
    }
}
