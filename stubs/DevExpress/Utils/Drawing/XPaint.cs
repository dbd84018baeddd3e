// Stand-in for DevExpress.Utils.Drawing.XPaint: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
    using System.Drawing.Imaging;
    public static class XPaint {
        /// <summary>A matrix that turns the color from into the color to (scaling each channel).</summary>
        public static ColorMatrix GetColorMatrix(Color from, Color to) {
            float Ratio(byte a, byte b) { return a == 0 ? 1f : b / (float)a; }
            var m = new ColorMatrix();
            m.Matrix00 = Ratio(from.R, to.R);
            m.Matrix11 = Ratio(from.G, to.G);
            m.Matrix22 = Ratio(from.B, to.B);
            return m;
        }
    }
}
