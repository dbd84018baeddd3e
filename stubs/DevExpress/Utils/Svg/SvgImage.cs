// Stand-in for DevExpress.Utils.Svg.SvgImage: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Svg {
    public class SvgImage {
        public static SvgImage FromStream(System.IO.Stream stream) { return new SvgImage(); }
    }
}
