// Stand-in for DevExpress.Data.Mask.DateTimeMaskFormatElementNonEditable: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Data.Mask {
    public class DateTimeMaskFormatElementNonEditable : DateTimeMaskFormatElement {
        public DateTimeMaskFormatElementNonEditable(string mask, DateTimePart part) : base(mask) { DateTimePart = part; }
        public DateTimePart DateTimePart { get; }
    }
}
