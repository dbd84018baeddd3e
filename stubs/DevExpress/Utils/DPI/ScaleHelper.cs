// Stand-in for DevExpress.Utils.DPI.ScaleHelper: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.DPI {
    public class ScaleHelper {
        public ScaleHelper() : this(1f) { }
        public ScaleHelper(float factor) { Factor = factor; }
        public float Factor { get; }
    public float ScaleFactorHorz { get { return Factor; } }
        public int ScaleVertical(int value) { return (int)Math.Round(value * Factor); }
        public int ScaleHorizontal(int value) { return (int)Math.Round(value * Factor); }
    }
}
