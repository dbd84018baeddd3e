// Stand-in for DevExpress.Utils.Drawing.ObjectState: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
    [Flags]
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2 }
}
