// Stand-in for DevExpress.Data.Mask.DateTimeMaskFormatElement_H24: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Data.Mask {
    public class DateTimeMaskFormatElement_H24 : DateTimeMaskFormatElementEditable {
        public DateTimeMaskFormatElement_H24(string mask) : base(mask, DateTimePart.Time) { }
    }
}
