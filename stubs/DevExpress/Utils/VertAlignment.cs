// Stand-in for DevExpress.Utils.VertAlignment: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public enum VertAlignment { Default, Top, Center, Bottom }
}
