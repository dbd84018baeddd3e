// Stand-in for DevExpress.Utils.DefaultBoolean: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
}
