// Stand-in for DevExpress.Skins.SkinOffset: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public class SkinOffset {
        public Point Offset { get; set; }
    }
}
