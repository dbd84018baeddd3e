// Stand-in for DevExpress.Data.Mask.DateTimeMaskFormatElementLiteral: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Data.Mask {
    public class DateTimeMaskFormatElementLiteral : DateTimeMaskFormatElement {
        public DateTimeMaskFormatElementLiteral(string literal) : base(literal) { }
    }
}
