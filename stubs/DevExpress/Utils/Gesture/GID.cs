// Stand-in for DevExpress.Utils.Gesture.GID: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Gesture {
    public enum GID { BEGIN = 1, END = 2, ZOOM = 3, PAN = 4, ROTATE = 5, TWOFINGERTAP = 6, PRESSANDTAP = 7 }
}
