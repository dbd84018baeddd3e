// Stand-in for DevExpress.Utils.Gesture.GID: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Gesture {
    public enum GID { PAN = 4, PRESSANDTAP = 7 }
}
