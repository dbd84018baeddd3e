// Stand-in for DevExpress.Data.Mask.DateTimeMaskFormatElement: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Data.Mask {
    /// <summary>One piece of a date-time format: a literal or a run of one format letter.</summary>
    public abstract class DateTimeMaskFormatElement {
        protected DateTimeMaskFormatElement(string mask) { Mask = mask; }
        public string Mask { get; }
    }
}
