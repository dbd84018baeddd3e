// Stand-in for DevExpress.Utils.Gesture.GestureArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Gesture {
    public class GestureArgs {
    }
}
