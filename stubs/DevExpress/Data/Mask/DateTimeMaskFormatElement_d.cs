// Stand-in for DevExpress.Data.Mask.DateTimeMaskFormatElement_d: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Data.Mask {
    public class DateTimeMaskFormatElement_d : DateTimeMaskFormatElementEditable {
        public DateTimeMaskFormatElement_d(string mask) : base(mask, DateTimePart.Date) { }
    }
}
