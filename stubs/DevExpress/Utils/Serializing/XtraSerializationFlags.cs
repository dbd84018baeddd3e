// Stand-in for DevExpress.Utils.Serializing.XtraSerializationFlags: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Serializing {
    [Flags]
    public enum XtraSerializationFlags { None = 0, Cached = 2, AutoScaleY = 8 }
}
