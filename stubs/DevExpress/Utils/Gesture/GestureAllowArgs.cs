// Stand-in for DevExpress.Utils.Gesture.GestureAllowArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Gesture {
    public class GestureAllowArgs {
        public GID GID { get; set; }
        public int AllowID { get; set; }
        public static readonly GestureAllowArgs Pan = new GestureAllowArgs { GID = GID.PAN, AllowID = 1 };
        public static readonly GestureAllowArgs PressAndTap = new GestureAllowArgs { GID = GID.PRESSANDTAP, AllowID = 1 };
        public static readonly GestureAllowArgs[] None = new GestureAllowArgs[0];
    }
}
