// Stand-in for DevExpress.Data.Mask.DateTimeMaskManagerHelper: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Data.Mask {
    public static class DateTimeMaskManagerHelper {
        public static IEnumerable<DateTimeMaskFormatElement> GetFormatInfo(DateTimeMaskManager manager) { return manager.Elements; }
    }
}
