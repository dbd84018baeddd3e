// Stand-in for DevExpress.Utils.Drawing.ObjectInfoArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
    public class ObjectInfoArgs {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
    }
}
