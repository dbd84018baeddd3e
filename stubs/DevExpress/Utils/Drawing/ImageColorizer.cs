// Stand-in for DevExpress.Utils.Drawing.ImageColorizer: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
    public static class ImageColorizer {
        public static System.Drawing.Imaging.ColorMatrix GetOpacityColorMatrix(float opacity) {
            return new System.Drawing.Imaging.ColorMatrix { Matrix33 = opacity };
        }
    }
}
