// Stand-in for DevExpress.Utils.HorzAlignment: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public enum HorzAlignment { Default, Near, Center, Far }
}
