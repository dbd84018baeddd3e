// Stand-in for DevExpress.XtraPrinting.GraphicsUnitConverter: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraPrinting {
    using System.Drawing.Printing;
    /// <summary>Converts sizes and margins between units given as units per inch (e.g. 100 for hundredths of an inch, 96 for device-independent pixels).</summary>
    public static class GraphicsUnitConverter {
        public static float Convert(float value, float fromDpi, float toDpi) { return value * toDpi / fromDpi; }
        public static SizeF Convert(SizeF size, float fromDpi, float toDpi) { return new SizeF(Convert(size.Width, fromDpi, toDpi), Convert(size.Height, fromDpi, toDpi)); }
        public static Margins Convert(Margins margins, float fromDpi, float toDpi) {
            return new Margins(Round(margins.Left, fromDpi, toDpi), Round(margins.Right, fromDpi, toDpi), Round(margins.Top, fromDpi, toDpi), Round(margins.Bottom, fromDpi, toDpi));
        }
        static int Round(int value, float fromDpi, float toDpi) { return (int)Math.Round(Convert(value, fromDpi, toDpi)); }
    }
}
