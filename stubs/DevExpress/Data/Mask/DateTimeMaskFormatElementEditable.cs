// Stand-in for DevExpress.Data.Mask.DateTimeMaskFormatElementEditable: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Data.Mask {
    public class DateTimeMaskFormatElementEditable : DateTimeMaskFormatElementNonEditable {
        public DateTimeMaskFormatElementEditable(string mask, DateTimePart part) : base(mask, part) { }
    }
}
